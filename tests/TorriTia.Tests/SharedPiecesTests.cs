using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TorriTia;
using TorriTia.App_Code.Utilities;
using Xunit;

namespace TorriTia.Tests
{
    public class SharedPiecesTests
    {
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

        [Theory]
        [InlineData("2023-01-31", "2023-03-01", "0000/01/01")]   // 31 January + 1 month ends on 28 February
        [InlineData("2020-02-29", "2021-03-01", "0001/00/01")]   // from a leap day
        [InlineData("2019-02-28", "2020-03-01 09:30", "0001/00/02")]   // over 29 February, at a time of day
        public void LengthOfServiceIsYearsMonthsDaysWhicheverDateComesFirst(string joined, string now, string expected)
        {
            DateTime a = DateTime.Parse(joined, CultureInfo.InvariantCulture), b = DateTime.Parse(now, CultureInfo.InvariantCulture);
            Assert.Equal(expected, new DateDifference(b, a).ToString());
            Assert.Equal(expected, new DateDifference(a, b).ToString());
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
