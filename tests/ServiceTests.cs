/*
 * Tests of the services around the forms: the screen capture cuts the dragged region out of a
 * screen picture; the query window's announcement comes from a local Python HTTP server reached
 * through the default web proxy, with the contact text shown when nothing answers; and an
 * unhandled thread exception is written to the log file.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;
using static mytx.Tests.Ui;

namespace mytx.Tests
{
    public class ServiceTests : IDisposable
    {
        public void Dispose()
        {
            CloseAll();
        }

        /// <summary>
        /// The selection dragged over the capture window is that region of the screen picture.
        /// Mono's clipboard carries no bitmap, so Capture reports false.
        /// </summary>
        [Fact]
        public void CaptureWindowCutsTheSelectedRegion()
        {
            // A borderless red square covers screen pixels 100 to 199 on both axes.
            Form red = new Form { FormBorderStyle = FormBorderStyle.None, BackColor = Color.Red, StartPosition = FormStartPosition.Manual, Bounds = new Rectangle(100, 100, 100, 100) };
            red.Show();
            // Pumping gives the square time to be painted before the screen is grabbed.
            Pump(500);
            CaptureWindow w = null;
            bool taken = true;
            // Capture waits on its capture window, so onForm performs the drag on it, only once.
            Run(() => taken = new CaptureControl().Capture(), top =>
            {
                if (!(top is CaptureWindow) || w != null) return;
                w = (CaptureWindow)top;
                // The drag runs from (150,150) to (250,230), a region 100 wide and 80 high.
                // Picture pixels (0,0) to (49,49) lie inside the square; picture pixel (60,60) is
                // screen point (210,210), which lies outside it.
                Call(w, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 150, 150, 0));
                Call(w, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 250, 230, 0));
            });
            Assert.False(taken);
            Assert.Equal(new Size(100, 80), w.CapturedPic.Size);
            Assert.Equal(Color.Red.ToArgb(), w.CapturedPic.GetPixel(0, 0).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), w.CapturedPic.GetPixel(49, 49).ToArgb());
            Assert.NotEqual(Color.Red.ToArgb(), w.CapturedPic.GetPixel(60, 60).ToArgb());
        }

        /// <summary>
        /// The query window shows the announcement that the stand-in server gives through the
        /// proxy setting, and the contact text once nothing answers there.
        /// </summary>
        [Fact]
        public void QueryShowsTheAnnouncementOrTheContactText()
        {
            NewData();
            // Binding to port 0 yields a free port, and the listener is stopped so the server can
            // take that port.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            string stubs = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(stubs, "stubs"))) stubs = Path.GetDirectoryName(stubs);
            Process server = Process.Start(new ProcessStartInfo("python3", "stubs/ggserver.py " + port + " 本周公告") { WorkingDirectory = stubs, UseShellExecute = false });
            // The test waits up to about ten seconds, in 100 ms steps, for the server to accept
            // connections.
            for (int i = 0; i < 100 && !Answers(port); i++) System.Threading.Thread.Sleep(100);
            // The default proxy routes the query window's web request to the local server.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
            try
            {
                Assert.Equal("本周公告", QueryAnnouncement());
            }
            finally
            {
                // The server is killed in finally, so it does not outlive a failed assertion.
                server.Kill();
                server.WaitForExit();
            }
            // With the server gone, the request fails and the box falls back to the contact text.
            Assert.StartsWith("联系方式：QQ", QueryAnnouncement());
            WebRequest.DefaultWebProxy = null;
        }

        static bool Answers(int port)
        {
            try
            {
                // Any refused connection is reported as false rather than thrown.
                new TcpClient("127.0.0.1", port).Close();
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        /// <summary>
        /// Opens the query window and waits for the announcement box to change.
        /// </summary>
        static string QueryAnnouncement()
        {
            txquery q = new txquery();
            TextBox gg = Ctl<TextBox>(q, "ggtxt");
            // The text is read before Show, so a change made by the load is noticed.
            string before = gg.Text;
            q.Show();
            // The test polls for up to about five seconds, in 50 ms steps.
            for (int i = 0; i < 100 && gg.Text == before; i++) Pump(50);
            q.Dispose();
            return gg.Text;
        }

        [Fact]
        public void UnhandledErrorIsLoggedOnce()
        {
            string log = Application.StartupPath + "/log.txt";
            // A fresh id keeps lines from earlier runs out of the count.
            string id = Guid.NewGuid().ToString();
            // logErrors installs the handler that Application.OnThreadException then calls.
            Program.logErrors();
            Application.OnThreadException(new Exception(id));
            // The id must appear on exactly one line of the log.
            Assert.Single(File.ReadAllLines(log), l => l.Contains(id));
        }
    }
}
