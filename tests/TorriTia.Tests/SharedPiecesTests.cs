using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using TorriTia;
using Xunit;

namespace TorriTia.Tests
{
    public class SharedPiecesTests
    {
        [Fact]
        public void EveryImageTheScreensNameLoadsAsABitmap()
        {
            var images = typeof(TorriTia.Properties.Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(Bitmap)).ToList();
            Assert.True(images.Count > 60);
            foreach (var p in images)
                Assert.NotNull(p.GetValue(null));
            // ucVisitors' designer reads these two through its ComponentResourceManager.
            var own = new ResourceManager("TorriTia.ucVisitors", typeof(TorriTia.Properties.Resources).Assembly);
            Assert.Equal(new Size(83, 28), Assert.IsType<Bitmap>(own.GetObject("pctSave.Image")).Size);
            Assert.Equal(new Size(103, 28), Assert.IsType<Bitmap>(own.GetObject("pctDelete.Image")).Size);
        }

        [Fact]
        public void CameraWindowShowsChangingFramesThatCaptureCopies()
        {
            var camera = StaticVariables.objCamera;
            camera.Show();
            camera.Activate();
            Pump(() => camera.pictureBox.Image != null);
            Image shown = camera.pictureBox.Image;
            string atCapture = Row(shown);
            var photo = new Bitmap(camera.pictureBox.Image);   // what the screens' Capture does
            Pump(() => camera.pictureBox.Image != shown);
            Assert.NotEqual(atCapture, Row(camera.pictureBox.Image));
            Assert.Equal(atCapture, Row(photo));

            camera.Close();   // hides only: the screens show the same window again
            Assert.False(camera.Visible);
            Assert.False(camera.IsDisposed);
        }

        static void Pump(Func<bool> until)
        {
            for (int i = 0; i < 150 && !until(); i++) { Application.DoEvents(); Thread.Sleep(20); }
            Assert.True(until());
        }

        static string Row(Image image)
        {
            var b = (Bitmap)image;
            return string.Concat(Enumerable.Range(0, b.Width).Select(x => b.GetPixel(x, b.Height / 2).ToArgb().ToString("x")));
        }
    }
}
