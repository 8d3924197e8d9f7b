/*
 * A GroupBox that paints itself: OnPaint replaces the default frame with a flat single-colour
 * border and draws the caption over its top edge. InitializeComponent creates the component
 * container, and Dispose releases it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace TorriTia.My_Controls
{
    public class MyGroupBox : System.Windows.Forms.GroupBox
    {
        private System.ComponentModel.IContainer components;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        public MyGroupBox()
        {
            InitializeComponent();
            
        }

        /// <summary>
        /// base.OnPaint is not called, so the stock border never appears. The frame starts half a
        /// font height down, so a 13-pixel font gives a top of 6 and a height of Height-6.
        /// </summary>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
        {
            int penWidth = 1;
            Color BoxBorder = Color.FromArgb(160, 191, 216);
            // A flat one-pixel frame in the header buttons' colour round the whole box, with the
            // caption (if any) drawn over the top edge on the box's own background.
            Rectangle frame = new Rectangle(0, this.Font.Height / 2, this.Width, this.Height - this.Font.Height / 2);
            pe.Graphics.Clear(this.BackColor);
            ControlPaint.DrawBorder(pe.Graphics, frame, BoxBorder, penWidth, ButtonBorderStyle.Solid, BoxBorder, penWidth, ButtonBorderStyle.Solid, BoxBorder, penWidth, ButtonBorderStyle.Solid, BoxBorder, penWidth, ButtonBorderStyle.Solid);
            if (!string.IsNullOrEmpty(this.Text))
            {
                Size textSize = TextRenderer.MeasureText(this.Text, this.Font);
                Rectangle textArea = new Rectangle(6, 0, textSize.Width, textSize.Height);
                // Filling the caption's rectangle hides the border line beneath the text before
                // the text is drawn at x=6.
                using (SolidBrush back = new SolidBrush(this.BackColor))
                    pe.Graphics.FillRectangle(back, textArea);
                TextRenderer.DrawText(pe.Graphics, this.Text, this.Font, textArea, this.ForeColor);
            }
        }
    }
}
