/*
 * User control that switches its content panel between two views held as fields, the visitor entry
 * view and the visitor search view. The top picture buttons swap which one sits in pnl_content.
 * The add button is disabled while the entry view is showing, so it can only be clicked from the
 * search view.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TorriTia
{
    public partial class VisitorsPanel : UserControl
    {
        public VisitorsPanel()
        {
            InitializeComponent();
        }

        private void VisitorsPanel_Load(object sender, EventArgs e)
        {
            pnl_content.Controls.Add(objVisitors);
            EnableAddVisitors(false);
        }

        private void EnableAddVisitors(bool Enabled)
        {
            pct_AddVisitors.Enabled = Enabled;
            if (Enabled == true)
                pct_AddVisitors.Image = Properties.Resources.AddVisitor;
            else
                pct_AddVisitors.Image = Properties.Resources.AddVisitor;
        }

        private void pct_AddVisitors_Click(object sender, EventArgs e)
        {
            EnableAddVisitors(false);
            // Clear only detaches the current view, so the same instance is re-added later with
            // its state kept.
            pnl_content.Controls.Clear();
            pnl_content.Controls.Add(objVisitors);
        }

        private void pct_IdentifyVisitors_Click(object sender, EventArgs e)
        {
            EnableAddVisitors(true);
            pnl_content.Controls.Clear();
            pnl_content.Controls.Add(objVisitorSearch);
        }
    }
}
