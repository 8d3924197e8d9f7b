using System;
using System.Windows.Forms;

namespace TorriTia
{
    /// <summary>
    /// The panel Form1's Employee button shows. It hosts the workers screen, created once with the
    /// panel, so the screen keeps its state while Form1 switches to other panels and back.
    /// </summary>
    public partial class EmployeePanel : UserControl
    {
        public EmployeePanel()
        {
            InitializeComponent();
        }

        private void EmployeePanel_Load(object sender, EventArgs e)
        {
            pnl_content.Controls.Add(objEmployees);
        }
    }
}
