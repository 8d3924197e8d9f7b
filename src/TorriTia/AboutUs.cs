using System;
using System.Windows.Forms;

namespace TorriTia
{
    /// <summary>
    /// The about box Form1 opens from the picture at its bottom.
    /// </summary>
    public partial class AboutUs : Form
    {
        public AboutUs()
        {
            InitializeComponent();
            lblVersion.Text = "Version " + Application.ProductVersion;
        }
    }
}
