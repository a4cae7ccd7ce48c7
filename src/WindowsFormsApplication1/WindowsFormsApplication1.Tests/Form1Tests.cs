/*
 * Two xUnit tests drive Form1 directly: one shows it and checks its title, size, centred position
 * and two image-bearing pictures; the other points IEXPLORE_LOG at a temp file, clicks the
 * hand-cursor picture and expects the notice URL in that file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication1
{
    public class Form1Tests
    {
        [Fact]
        public void StartShowsTheNoticeWindow()
        {
            using (var form = new Form1())
            {
                form.Show();
                var screen = Screen.PrimaryScreen.Bounds;

                Assert.Equal("Oklahoma Eviction Notice - tenancypapers.example", form.Text);
                Assert.Equal(new Size(800, 670), form.Size);
                // The expected position is centred on the primary screen, so a 1920x1080 screen
                // gives (560, 190).
                Assert.Equal(new Point(screen.Width / 2 - 400, screen.Height / 2 - 350), form.Location);
                Assert.Equal(2, form.Controls.OfType<PictureBox>().Count(pb => pb.Image != null));
            }
        }

        [Fact]
        public void ClickOnTheLinkOpensTheNoticePage()
        {
            var log = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("IEXPLORE_LOG", log);
            using (var form = new Form1())
            {
                form.Show();
                var link = form.Controls.OfType<PictureBox>().Single(pb => pb.Cursor == Cursors.Hand);
                // OnClick is protected, so reflection raises Click without a real mouse event.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(link, new object[] { EventArgs.Empty });

                // Polls at most 50 times at 100 ms, about five seconds, and stops once the log has
                // content.
                for (var i = 0; i < 50 && new FileInfo(log).Length == 0; i++) Thread.Sleep(100);
                Assert.Equal("http://tenancypapers.example/oklahoma-eviction-notice.htm\n", File.ReadAllText(log));
            }
        }
    }
}
