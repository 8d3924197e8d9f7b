using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace TorriTia.My_Controls
{
    public class GroupPanelHeader : System.Windows.Forms.Button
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

        public GroupPanelHeader()
        {
            InitializeComponent();
            
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
        {
            int penWidth = 1;
            Color ButBorder = Color.FromArgb(160, 191, 216);
            // ClipRectangle is only the area being repainted, so the border follows that area
            // rather than the full control bounds.
            ControlPaint.DrawBorder(pe.Graphics, pe.ClipRectangle, ButBorder, penWidth, ButtonBorderStyle.Solid, ButBorder, penWidth, ButtonBorderStyle.Solid, ButBorder, penWidth, ButtonBorderStyle.Solid, ButBorder, penWidth, ButtonBorderStyle.Solid);
            // The border is drawn first, so the base button painting is drawn after it.
            base.OnPaint(pe);
        }
    }
}
