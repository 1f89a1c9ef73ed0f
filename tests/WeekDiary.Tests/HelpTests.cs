/*
 * Exercises the update check, scanner settings, the image picker and the reports list. Each test
 * first resets the per-user data folder and settings through TestData.Fresh. The update test runs
 * a local server assembly on a background thread, points the ini beside the exe at its port, and
 * reads back the version it serves. The scanner and image tests go through the virtual scanner
 * stub. The reports test writes its own tree file into the fresh folder.
 */
namespace WeekDiary.Tests
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using AppLib;
    using Xunit;

    public class HelpTests
    {
        /// <summary>
        /// Binding to port 0 lets the system choose an unused loopback port; the listener is
        /// stopped right away so that the update server can bind the same number.
        /// </summary>
        private static int FreePort()
        {
            TcpListener L = new TcpListener(IPAddress.Loopback, 0);
            L.Start();
            int Port = ((IPEndPoint)L.LocalEndpoint).Port;
            L.Stop();
            return Port;
        }

        /// <summary>The ini beside the exe points the web site at 127.0.0.1:APort.</summary>
        private static void PointWebSiteAt(int APort)
        {
            // The file is replaced whole and is deleted in the test's finally block, so WebSite is
            // the only setting it holds while the test runs.
            File.WriteAllText(AppLib.Path.IniFile(), "WebSite=http://127.0.0.1:" + APort + "\n");
        }

        [Fact]
        public void UpdateAnswerOfTheServerIsComparedWithTheRunningVersion()
        {
            TestData.Fresh();
            Assert.True(SoftwareDesc.VersionToInt("1.10.0.0") > SoftwareDesc.VersionToInt("1.9.9.9"));
            // Missing parts count as zero, and each part after the first is scaled down by a
            // factor of 100: 1.2 gives 1·1000000 + 2·10000 = 1020000.
            Assert.Equal(1020000, SoftwareDesc.VersionToInt("1.2"));

            string VersionFile = System.IO.Path.GetTempFileName();
            File.WriteAllText(VersionFile, "1.2.0.0\nhttp://127.0.0.1/download.php\n");
            int Port = FreePort();
            // The server assembly's entry point receives the port and the version file path as its
            // command-line arguments. As a background thread, it does not keep the test process
            // alive.
            Thread Server = new Thread(() => Assembly.Load("UpdateServer").EntryPoint.Invoke(null, new object[] { new[] { Port.ToString(), VersionFile } })) { IsBackground = true };
            Server.Start();
            PointWebSiteAt(Port);
            try
            {
                // Pumps messages until the connection check succeeds, which also gives the server
                // thread time to start listening.
                Assert.True(TestData.Pump(() => NetLib.Internet.IsConnected()));
                Update.Data D = Update.Ask();
                Assert.Equal("1.2.0.0", D.Version);
                Assert.Equal("http://127.0.0.1/download.php", D.Url);
                Assert.True(Update.IsNewer(D));

                // The button asks in the background and answers on the UI thread.
                using (Form F = new Form())
                {
                    MiscCtrl.UpdateVersionBtnCtrl Btn = new MiscCtrl.UpdateVersionBtnCtrl();
                    F.Controls.Add(Btn);
                    F.Show();
                    // AfterCheckThread starts at -1, so an AfterCheck event that never fires
                    // cannot match the UI thread id.
                    int UiThread = Thread.CurrentThread.ManagedThreadId, AfterCheckThread = -1;
                    Btn.AfterCheck += (s, e) => AfterCheckThread = Thread.CurrentThread.ManagedThreadId;
                    Btn.Check();
                    // Check returns before the answer arrives, so the loop must be pumped for the
                    // result to come back to this thread.
                    Assert.True(TestData.Pump(() => Btn.VersionChecked));
                    Assert.True(Btn.IsNewVersion);
                    Assert.Equal(UiThread, AfterCheckThread);

                    // Same version served: nothing new.
                    File.WriteAllText(VersionFile, "1.0.0.0\nhttp://127.0.0.1/download.php\n");
                    Assert.False(Update.IsNewer(Update.Ask()));
                }
            }
            finally
            {
                // Removes the ini so that later tests in the process no longer reach this test's
                // port.
                File.Delete(AppLib.Path.IniFile());
                File.Delete(VersionFile);
            }
        }

        [Fact]
        public void ScannerSettingsAreKept()
        {
            TestData.Fresh();
            // Uses the first device the virtual scanner stub reports, so the saved name is one the
            // stub knows.
            ScannerLib.Config.Device = ScannerStub.VirtualScanner.Devices()[0];
            ScannerLib.Config.Resolution = 100;
            ScannerLib.Config.Color = false;
            ScannerLib.Config.Save(SoftwareDesc.SoftName);
            // Every field is changed after Save, so the asserts pass only if Load reads back what
            // was stored under the program name.
            ScannerLib.Config.Device = "";
            ScannerLib.Config.Resolution = 300;
            ScannerLib.Config.Color = true;
            ScannerLib.Config.Load(SoftwareDesc.SoftName);
            Assert.Equal(ScannerStub.VirtualScanner.Devices()[0], ScannerLib.Config.Device);
            Assert.Equal(100, ScannerLib.Config.Resolution);
            Assert.False(ScannerLib.Config.Color);
        }

        [Fact]
        public void SelectImageCtrlShowsAScannedPageAndRaisesImageChanged()
        {
            TestData.Fresh();
            // The page size asserted below is the one a scan produces at this resolution.
            ScannerLib.Config.Resolution = 75;
            using (Form F = new Form())
            using (System.Windows.Forms.Timer Answer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                MiscCtrl.SelectImageCtrl Ctrl = new MiscCtrl.SelectImageCtrl();
                F.Controls.Add(Ctrl);
                F.Show();
                int Changed = 0;
                Ctrl.ImageChanged += (s, e) => Changed++;
                // Answers the scan window with OK as soon as it shows.
                Answer.Tick += (s, e) =>
                {
                    Form Open = System.Windows.Forms.Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.Text == "Numérisation");
                    // The scan window is found by its caption, and pressing its accept button
                    // confirms the scan as a user would.
                    if (Open != null) ((Button)Open.AcceptButton).PerformClick();
                };
                // The timer ticks inside the scan window's modal message loop, so it can answer
                // while the Invoke below is still blocked.
                Answer.Start();
                // The handler is private, so it is reached through reflection, with the control as
                // sender.
                typeof(MiscCtrl.SelectImageCtrl).GetMethod("MenuStrip_Img_Scan_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Ctrl, new object[] { Ctrl, EventArgs.Empty });
                // A single scan must raise ImageChanged exactly once and mark the control as
                // modified.
                Assert.Equal(1, Changed);
                Assert.True(Ctrl.AsMod);
                Assert.Equal(new Size(620, 877), Ctrl.Image.Size);
                // Save as copies the scanned page; a new scan releases the image it replaces.
                Assert.True(File.Exists((string)Ctrl.Tag));
                Image First = Ctrl.Image;
                typeof(MiscCtrl.SelectImageCtrl).GetMethod("MenuStrip_Img_Scan_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Ctrl, new object[] { Ctrl, EventArgs.Empty });
                // Reading Width from a disposed GDI+ image throws ArgumentException, which shows
                // that the replaced image was released.
                Assert.Throws<ArgumentException>(() => First.Width);
                // With no default image, a deleted image leaves the picture empty.
                Ctrl.Image = null;
                // Img_Image is private, so the inner picture box is read through reflection.
                Assert.Null(((PictureBox)typeof(MiscCtrl.SelectImageCtrl).GetField("Img_Image", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Ctrl)).Image);
            }
        }

        [Fact]
        public void ReportsTreeListsItsReportsBesideIt()
        {
            string Dir = TestData.Fresh();
            string Tree = System.IO.Path.Combine(Dir, "ReportsTree.xml");
            // The second report's File names a subfolder, which must be resolved against the tree
            // file's own folder.
            File.WriteAllText(Tree, "<Reports><Report Title=\"Semaine\" File=\"Week.frx\"/><Report Title=\"Mois\" File=\"Sub/Month.frx\"/></Reports>");
            var Reports = ReportLib.FastReportCtrl.ReportsTree.Read(Tree);
            Assert.Equal(2, Reports.Count);
            // Entries keep file order and pair each Title, as key, with its resolved path, as
            // value.
            Assert.Equal("Mois", Reports[1].Key);
            Assert.Equal(System.IO.Path.Combine(Dir, "Sub/Month.frx"), Reports[1].Value);
        }
    }
}
