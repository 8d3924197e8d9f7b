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
            // The base button painting is drawn first, so the border drawn after it shows on top.
            base.OnPaint(pe);
            // The border follows the full control bounds, whatever area is being repainted.
            ControlPaint.DrawBorder(pe.Graphics, ClientRectangle, ButBorder, penWidth, ButtonBorderStyle.Solid, ButBorder, penWidth, ButtonBorderStyle.Solid, ButBorder, penWidth, ButtonBorderStyle.Solid, ButBorder, penWidth, ButtonBorderStyle.Solid);
        }
    }
}
