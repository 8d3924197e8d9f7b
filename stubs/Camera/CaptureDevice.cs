// Stands in for the camera device (the video capture source the camera window grabs its frames
// from), which cannot be had here. It draws each frame itself: a moving bar and the clock time, so
// successive frames differ the way a live picture does.
using System;
using System.Drawing;

namespace Camera
{
    public class CaptureDevice
    {
        private const int FrameWidth = 320;
        private const int FrameHeight = 240;
        private int frameNumber;
        private DateTime startedAt;
        private bool running;

        public void Start()
        {
            startedAt = DateTime.Now;
            frameNumber = 0;
            running = true;
        }

        public void Stop()
        {
            running = false;
        }

        /// <summary>
        /// The current frame as a new Bitmap the caller owns; null while the device is stopped.
        /// </summary>
        public Bitmap GrabFrame()
        {
            if (!running)
                return null;
            frameNumber++;
            Bitmap frame = new Bitmap(FrameWidth, FrameHeight);
            using (Graphics g = Graphics.FromImage(frame))
            using (Font font = new Font(FontFamily.GenericSansSerif, 12f))
            {
                g.Clear(Color.FromArgb(40, 60, 80));
                int x = (frameNumber * 8) % FrameWidth;
                g.FillRectangle(Brushes.Orange, x, 0, 16, FrameHeight);
                TimeSpan elapsed = DateTime.Now - startedAt;
                g.DrawString(DateTime.Now.ToString("HH:mm:ss.fff") + "  #" + frameNumber, font, Brushes.White, 8, FrameHeight - 28);
                g.DrawString(elapsed.TotalSeconds.ToString("0.0") + " s", font, Brushes.White, 8, 8);
            }
            return frame;
        }
    }
}
