/*
 * Drives the wizard's software and firmware update paths against a real HTTP server run as a
 * separate process. UpdateServer picks a free loopback port, writes its settings lines to a temp
 * file, starts the server under mono and waits until it accepts connections; Serve then points the
 * form's URL fields at it. Each test builds a Wizard, clicks through pages and waits on page
 * titles, label texts or button states, since the checks report back from worker threads. Silent
 * and NoServer replace the server with a port that never answers or refuses connections, which
 * exercises the busy and no-internet states. Firmware tests write image files whose header line
 * decides the outcome and check HAVAStubs.SimulatedBox.FirmwareVersion afterwards.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace HAVAFullSetup.Tests
{
    /// <summary>
    /// The update server stand-in (stubs/UpdateServer) run on a free loopback port with its own
    /// settings lines; killed on Dispose.
    /// </summary>
    public class UpdateServer : IDisposable
    {
        /// <summary>
        /// Ends in a slash, so Serve can append "GetInfo.asmx" for the version checks.
        /// </summary>
        public readonly string Url;
        Process m_Process;

        public UpdateServer(params string[] settings)
        {
            // Binding to port 0 lets the OS choose a free port; the listener is stopped again so
            // the server process can bind that same port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port + "/";
            // Each settings entry goes on its own line, e.g. NothingNewer.Split('|') gives the
            // single line "2.Version=2001015".
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, settings);
            // Resolved from this source file's folder through SourceFolder, so it finds the
            // server's Debug net48 build whatever the test host's working folder is.
            string exe = Path.Combine(ProgramFiles.SourceFolder(), "../../stubs/UpdateServer/bin/Debug/net48/UpdateServer.exe");
            m_Process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + port + " \"" + file + "\"")
                { UseShellExecute = false, RedirectStandardOutput = true });
            // Polls up to 100 times, 100 ms apart (about 10 s); if the server never answers, the
            // constructor still returns and the test fails later at its own WaitFor.
            for (int i = 0; i < 100 && !Answers(port); i++)
                System.Threading.Thread.Sleep(100);
        }

        static bool Answers(int port)
        {
            // A completed connection means the server is listening; a refused one throws
            // SocketException and counts as not ready.
            try { using (new TcpClient("127.0.0.1", port)) return true; }
            catch (SocketException) { return false; }
        }

        /// <summary>Points the wizard's internet check and both version checks at this server.</summary>
        public void Serve(Wizard wizard)
        {
            // The internet check gets the bare base URL, while both version checks ask
            // GetInfo.asmx on the same server.
            wizard.Set("m_strInternetURL", Url);
            wizard.Set("m_strSetupCheckVersionURL", Url + "GetInfo.asmx");
            wizard.Set("m_strFirmwareCheckVersionURL", Url + "GetInfo.asmx");
        }

        public void Dispose()
        {
            // WaitForExit follows the Kill, so the process has fully ended before the next test
            // starts.
            if (!m_Process.HasExited)
                m_Process.Kill();
            m_Process.WaitForExit();
        }
    }

    /// <summary>
    /// The "Program" collection shares the ProgramFiles fixture, and xunit runs the tests of one
    /// collection one after another, which matters because SimulatedBox is static.
    /// </summary>
    [Collection("Program")]
    public class UpdateTests
    {
        /// <summary>
        /// Entries prefixed 1. feed the software check (its version 7.1.0 and PageURL are asserted
        /// below); entries prefixed 2. feed the firmware check.
        /// </summary>
        const string Newer = "1.Version=7.1.0|1.PageURL=http://127.0.0.1/setup|1.Path=http://127.0.0.1/setup.exe|2.Version=2001020|2.PageURL=http://127.0.0.1/fw|2.Path=http://127.0.0.1/fw.img";
        /// <summary>
        /// This has no software entry, and its firmware version equals the box's unchanged version
        /// asserted in FirmwareTabNeedsAGoodImage, so both checks report nothing newer.
        /// </summary>
        const string NothingNewer = "2.Version=2001015";

        /// <summary>Welcome, Skip the software check, detection, log-in: the box found page.</summary>
        static void LogIn(Wizard wizard)
        {
            // Set after the Wizard constructor has reset the box, so the log-in path treats the
            // box as configured and with a password.
            HAVAStubs.SimulatedBox.Configured = true;
            HAVAStubs.SimulatedBox.PasswordSet = true;
            wizard.Click("buttonNext");
            // Skip leaves the software-check page without checking, so no update server is needed
            // for this path.
            wizard.Click("buttonSkip");
            Assert.True(wizard.WaitFor(() => wizard.Title == "str_221"), wizard.Title);
            wizard.Click("buttonNext");
            Assert.True(wizard.WaitFor(() => wizard.Title == "str_307"), wizard.Title);
            wizard.Get<TextBox>("textBoxVideoPassword").Text = "admin";
            wizard.Click("buttonNext");
            Assert.True(wizard.WaitFor(() => wizard.Title == "str_107"), wizard.Title);
        }

        /// <summary>The advanced Update screen, on its Software (0) or Firmware (1) tab.</summary>
        static void OpenUpdateScreen(Wizard wizard, int tab)
        {
            LogIn(wizard);
            wizard.Click("buttonAdvanced");
            wizard.Click("buttonAdvancedUpdate");
            // Confirms that the advanced Update screen is showing before its tab is switched.
            Assert.Equal("str_67", wizard.Get<Label>("labelMessage").Text);
            wizard.Get<TabControl>("tabControlAdvancedFirmwareUpdate").SelectedIndex = tab;
            // Gives the form time to handle the tab change before the test clicks on that tab.
            Wizard.Pump(100);
        }

        /// <summary>A firmware image of the box stand-in in a new temp folder.</summary>
        static string Image(string header)
        {
            // A fresh folder per image keeps runs apart, and the wizard-folder test relies on its
            // image being the only file in that folder.
            string dir = Path.Combine(Path.GetTempPath(), "HAVAUpdateTests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "HAVA.img");
            // One header line, which the tests vary to make an image good or bad, followed by
            // 200000 filler characters.
            File.WriteAllText(file, header + "\n" + new string('x', 200000));
            return file;
        }

        /// <summary>A loopback port that takes connections but never answers: a check stays busy until it stops.</summary>
        static TcpListener Silent(Wizard wizard)
        {
            // The listener is never accepted on: connections wait in its backlog, so an HTTP
            // request stays pending until Stop closes the port.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/";
            wizard.Set("m_strInternetURL", url);
            wizard.Set("m_strSetupCheckVersionURL", url);
            wizard.Set("m_strFirmwareCheckVersionURL", url);
            return listener;
        }

        static void NoServer(Wizard wizard)
        {
            // Stopping at once leaves a closed port: connections are refused and the check fails
            // quickly, as with no internet.
            Silent(wizard).Stop();
        }

        [Fact]
        public void SoftwareCheckOpensThePortAndFindsItUpToDate()
        {
            using (UpdateServer server = new UpdateServer(NothingNewer.Split('|')))
            using (Wizard wizard = new Wizard())
            {
                server.Serve(wizard);
                // A random port between 20000 and 59999, so a firewall rule left by an earlier run
                // is unlikely to make the check pass by itself.
                int port = new Random().Next(20000, 60000);
                wizard.Set("m_iUDPPort", port);
                wizard.Click("buttonNext");
                // The first Next, leaving Welcome, has already opened the firewall port, before
                // the check page (str_395) does anything.
                Assert.True(new DrvInstallCtrl.CDrvrInstallSetupClass().IsFirewallPortOpened(port, true, "WLANSVC"));
                Assert.Equal("str_395", wizard.Title);
                wizard.Click("buttonNext");
                Assert.True(wizard.WaitFor(() => wizard.Title == "str_370"), wizard.Title);
                wizard.Click("buttonNext");
                Assert.True(wizard.WaitFor(() => wizard.Title == "str_107"), wizard.Title);
            }
        }

        [Fact]
        public void SoftwareCheckStopsWithoutTheBoxDrivers()
        {
            using (Wizard wizard = new Wizard())
            {
                // With the HAVARemote driver gone from the simulated list, the first Next stops at
                // str_372 instead of the check page.
                HAVAStubs.SimulatedBox.Drivers.Remove("HAVARemote");
                wizard.Click("buttonNext");
                Assert.Equal("str_372", wizard.Title);
            }
        }

        [Fact]
        public void SoftwareCheckOffersTheNewerVersion()
        {
            using (UpdateServer server = new UpdateServer(Newer.Split('|')))
            using (Wizard wizard = new Wizard())
            {
                server.Serve(wizard);
                wizard.Click("buttonNext");
                // The second Next starts the version check on the str_395 page.
                wizard.Click("buttonNext");
                Assert.True(wizard.WaitFor(() => wizard.Title == "str_382"), wizard.Title);
                string message = wizard.Get<Label>("labelMessage").Text;
                Assert.Contains("7.1.0", message);
                // The message holds the running assembly's version after " : ", next to the
                // offered 7.1.0.
                Assert.Contains(" : " + typeof(Form1).Assembly.GetName().Version, message);
                Assert.Equal("http://127.0.0.1/setup", wizard.Get<LinkLabel>("linkLabelDownLoadFile").Text);
                Assert.True(wizard.Get<LinkLabel>("linkLabelDownLoadFile").Visible);
            }
        }

        [Fact]
        public void SoftwareCheckWithoutInternetRetries()
        {
            using (Wizard wizard = new Wizard())
            {
                // With a closed port, the check ends on str_19; Retry is then tried once a real
                // server answers.
                NoServer(wizard);
                wizard.Click("buttonNext");
                wizard.Click("buttonNext");
                Assert.True(wizard.WaitFor(() => wizard.Title == "str_19"), wizard.Title);
                using (UpdateServer server = new UpdateServer(NothingNewer.Split('|')))
                {
                    server.Serve(wizard);
                    wizard.Click("buttonRetry");
                    Assert.True(wizard.WaitFor(() => wizard.Title == "str_370"), wizard.Title);
                }
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void SkipGoesToDetection(bool whileChecking)
        {
            using (Wizard wizard = new Wizard())
            {
                TcpListener silent = Silent(wizard);
                wizard.Click("buttonNext");
                // When whileChecking is true, the check is started against the silent port and is
                // still busy (str_359) when Skip is clicked.
                if (whileChecking)
                {
                    wizard.Click("buttonNext");
                    Assert.Equal("str_359", wizard.Title);
                }
                wizard.Click("buttonSkip");
                Assert.True(wizard.WaitFor(() => wizard.Title == "str_107"), wizard.Title);
                // Skip must also stop the timer that polls the check, or a late result could
                // change the page.
                Assert.False(wizard.Get<Timer>("timerCheckVersion").Enabled);
                silent.Stop();
            }
        }

        [Fact]
        public void UpdateScreenChecksSoftwareAndFirmware()
        {
            using (Wizard wizard = new Wizard())
            {
                OpenUpdateScreen(wizard, 0);
                // Each case holds the server settings (null for a silent port), the expected
                // software label and the expected firmware label; the firmware text for
                // NothingNewer really ends in a space.
                foreach (string[] c in new string[][] {
                    new string[] { Newer, "str_564", "str_564" },
                    new string[] { NothingNewer, "str_481", "str_480 " },
                    new string[] { null, "str_479", "str_479" } })
                    foreach (bool firmware in new bool[] { false, true })
                    {
                        string button = firmware ? "buttonCheckFirmwareUpdates" : "buttonAdvancedSoftwareVersionCheck";
                        Label result = wizard.Get<Label>(firmware ? "labelAdvancedFirmwareUpdateNewVersionAvailable" : "labelAdvancedSoftwareNewVersion");
                        LinkLabel link = wizard.Get<LinkLabel>(firmware ? "linkLabelFirmwareUpdate" : "linkLabelAdvancedSoftwareLink");
                        wizard.Get<TabControl>("tabControlAdvancedFirmwareUpdate").SelectedIndex = firmware ? 1 : 0;
                        UpdateServer server = c[0] == null ? null : new UpdateServer(c[0].Split('|'));
                        // Only the null case uses a silent port, so the busy state (str_429 with
                        // the button disabled) can be seen before Stop makes the check fail with
                        // str_479.
                        TcpListener silent = server == null ? Silent(wizard) : null;
                        if (server != null)
                            server.Serve(wizard);
                        wizard.Click(button);
                        if (silent != null)
                        {
                            Assert.Equal("str_429", result.Text);
                            Assert.False(wizard.Get<Button>(button).Enabled);
                            silent.Stop();
                        }
                        // The button is enabled again once the check has finished, whatever its
                        // result.
                        Assert.True(wizard.WaitFor(() => wizard.Get<Button>(button).Enabled), result.Text);
                        Assert.Equal(firmware ? c[2] : c[1], result.Text);
                        // The download link is shown only when a newer version is offered.
                        Assert.Equal(c[0] == Newer, link.Visible);
                        // Disposed here rather than by using, because the server is optional per
                        // case.
                        if (server != null)
                            server.Dispose();
                    }
            }
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void FirmwareTabUpdatesTheBoxFromAnImage(bool boxComesBack)
        {
            using (Wizard wizard = new Wizard())
            {
                OpenUpdateScreen(wizard, 1);
                // A 1000 ms reset timeout keeps the wait for the box to come back short.
                wizard.Set("m_iHAVABoxResetTimeout", 1000);
                if (!boxComesBack)
                    wizard.Get<HAVASrvConfigLib.ConfigHAVASrvClass>("m_HAVASrvConfig").UpdateProgressFirmWare += (x, y) => HAVAStubs.SimulatedBox.Up = x < y;
                wizard.Get<Control>("labelFirmwarimage").Text = Image("HAVAFW 3 2 1 30");
                wizard.Click("buttonAdvancedFirmwareUpdate");
                Label status = wizard.Get<Label>("labelAdvancedFirmwareUpdateStatus");
                Assert.True(wizard.WaitFor(() => status.Text == (boxComesBack ? "str_566" : "str_431")), status.Text);
                // 255 is the progress bar's value at the end of the flash.
                Assert.Equal(255, wizard.Get<ProgressBar>("progressBarAdvancedFirmwareUpdate").Value);
                Assert.Equal(2001030u, HAVAStubs.SimulatedBox.FirmwareVersion);
                if (boxComesBack)
                {
                    Assert.EndsWith("1.030-32", wizard.Get<Label>("labelAdvancedFirmwareCurrentVersion").Text);
                    // the box stops answering during the next image: the update fails, not the earlier success again
                    wizard.Get<HAVASrvConfigLib.ConfigHAVASrvClass>("m_HAVASrvConfig").UpdateProgressFirmWare += (x, y) => { if (x == y) throw new System.Runtime.InteropServices.COMException(); };
                    wizard.Get<Control>("labelFirmwarimage").Text = Image("HAVAFW 3 2 1 40");
                    wizard.Click("buttonAdvancedFirmwareUpdate");
                    Assert.True(wizard.WaitFor(() => status.Text == "str_548"), status.Text);
                    Assert.Equal(2001030u, HAVAStubs.SimulatedBox.FirmwareVersion);
                }
                else
                    Assert.True(wizard.WaitFor(() => status.Text == "str_565"), status.Text);
            }
        }

        [Fact]
        public void FirmwareTabNeedsAGoodImage()
        {
            using (Wizard wizard = new Wizard())
            {
                OpenUpdateScreen(wizard, 1);
                // Set before the click, so the message box that opens when no image has been
                // chosen is closed with OK and its text recorded.
                wizard.Answer(DialogResult.OK);
                wizard.Click("buttonAdvancedFirmwareUpdate");
                Assert.Contains("str_364", wizard.Messages);

                Label status = wizard.Get<Label>("labelAdvancedFirmwareUpdateStatus");
                // not an image, and an image of the other hardware's slot (this box takes slot 1)
                foreach (string header in new[] { "not an image", "HAVAFW 2 2 1 30" })
                {
                    wizard.Get<Control>("labelFirmwarimage").Text = Image(header);
                    // Cleared so the wait sees this image's result, not the str_548 left over from
                    // the previous loop pass.
                    status.Text = "";
                    wizard.Click("buttonAdvancedFirmwareUpdate");
                    Assert.True(wizard.WaitFor(() => status.Text == "str_548"), status.Text);
                    // A rejected image turns the status red and leaves the box's version at
                    // 2001015.
                    Assert.Equal(System.Drawing.Color.Red, status.ForeColor);
                    Assert.Equal(2001015u, HAVAStubs.SimulatedBox.FirmwareVersion);
                }
            }
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void WizardUpdatesTheBoxFromTheFirmwareFolder(bool imageKept)
        {
            using (Wizard wizard = new Wizard())
            {
                LogIn(wizard);
                string image = Image("HAVAFW 3 2 1 30");
                // Pointing the firmware folder at the image's folder makes the wizard offer the
                // update page (str_551) after log-in.
                wizard.Set("m_strFirmwareFilesDir", Path.GetDirectoryName(image));
                wizard.Click("buttonNext");
                Assert.True(wizard.WaitFor(() => wizard.Title == "str_551"), wizard.Title);
                if (!imageKept)
                    File.Delete(image);
                wizard.Click("buttonUpdateFirmware");
                Label result = wizard.Get<Label>("labelMessage6");
                if (imageKept)
                {
                    Assert.True(wizard.WaitFor(() => result.Text == "\nstr_557"), result.Text);
                    Assert.Equal(255, wizard.Get<ProgressBar>("progressBarFirmwareUpdate").Value);
                    Assert.Equal(2001030u, HAVAStubs.SimulatedBox.FirmwareVersion);
                    // After a successful update, the wizard moves on from the update page by
                    // itself.
                    Assert.True(wizard.WaitFor(() => wizard.Title != "str_551"), wizard.Title);
                }
                else
                {
                    Assert.True(wizard.WaitFor(() => result.Text == "\nstr_596"), result.Text);
                    Assert.Equal(2001015u, HAVAStubs.SimulatedBox.FirmwareVersion);
                }
            }
        }
    }
}
