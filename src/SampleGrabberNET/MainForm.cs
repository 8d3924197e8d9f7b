using System;
using System.Drawing;
using System.Windows.Forms;
using Camera;

namespace SampleGrabberNET
{
    /// <summary>
    /// The camera window: while shown it plays the capture device's live picture in pictureBox,
    /// whose Image the screens copy when they capture a photo. One instance is kept and shown
    /// again, so closing only hides it.
    /// </summary>
    public partial class MainForm : Form
    {
        private PlayState currentState = PlayState.Init;
        private CaptureDevice device = new CaptureDevice();

        public MainForm()
        {
            // Only the window is built here; the device is opened when the window is shown.
            InitializeComponent();
        }

        #region Playing

        private void MainForm_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                if (currentState != PlayState.Running)
                {
                    device.Start();
                    currentState = PlayState.Running;
                    ShowNextFrame();
                    frameTimer.Start();
                }
            }
            else if (currentState == PlayState.Running)
            {
                frameTimer.Stop();
                device.Stop();
                currentState = PlayState.Stopped;
            }
        }

        private void frameTimer_Tick(object sender, EventArgs e)
        {
            ShowNextFrame();
        }

        private void ShowNextFrame()
        {
            Image frame = device.GrabFrame();
            if (frame == null)
                return;
            // The previous frame is disposed only after the picture box shows the new one.
            Image previous = pictureBox.Image;
            pictureBox.Image = frame;
            if (previous != null)
                previous.Dispose();
        }

        #endregion

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The screens show this same instance again, so a close by the user only hides it;
            // the program's own exit closes it for good.
            if (e.CloseReason == CloseReason.UserClosing || e.CloseReason == CloseReason.None)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}
