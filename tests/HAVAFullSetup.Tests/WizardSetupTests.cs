/*
 * Runs the wizard from its welcome page through the update check, box detection, log-in, wireless
 * join, video input and TV tuner pages against the simulated box. Detect gets past the welcome and
 * update pages; WirelessPage continues for a new box, VideoPage for a configured one, and
 * TunerPage follows on from VideoPage. The SimulatedBox flags set before Detect (Configured,
 * WifiMode, Up, Password) decide which page detection lands on. AcceptWarnings dismisses the
 * WarningBox dialogs that the wireless pages raise, which the wizard's own answers don't cover.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using HAVAStubs;
using Xunit;

namespace HAVAFullSetup.Tests
{
    /// <summary>
    /// xUnit never runs tests of one collection in parallel; both wizard test classes share
    /// "Program" because they use the static SimulatedBox and the application's open forms.
    /// </summary>
    [Collection("Program")]
    public class WizardSetupTests
    {
        /// <summary>Welcome -> Next (update check) -> on to the box search; waits for its page.</summary>
        static void Detect(Wizard wizard)
        {
            wizard.Answer(DialogResult.OK);
            wizard.Click("buttonNext");
            // the update check: Skip while it runs (str_395), Next on its no-internet page (str_19)
            Assert.True(wizard.WaitFor(() => wizard.Title == "str_19" || wizard.Get<Button>("buttonSkip").Enabled));
            wizard.Click(wizard.Title == "str_19" ? "buttonNext" : "buttonSkip");
            // m_Setuplocation is a private enum; once its name is no longer enmCheckingHAVA,
            // detection has finished and a result page is up.
            Assert.True(wizard.WaitFor(() => wizard.Get<object>("m_Setuplocation").ToString() != "enmCheckingHAVA"));
        }

        [Fact]
        public void DetectFindsOneConfiguredBoxAndAsksForItsPassword()
        {
            using (Wizard wizard = new Wizard())
            {
                SimulatedBox.Configured = true;
                // A configured box in WifiMode 2 is found as a single box, which leads straight to
                // the log-in page.
                SimulatedBox.WifiMode = 2;
                Detect(wizard);
                Assert.Equal("str_307", wizard.Title);
            }
        }

        [Fact]
        public void DetectFindsNoBoxAndRetryFindsItOnceItIsOn()
        {
            using (Wizard wizard = new Wizard())
            {
                SimulatedBox.Configured = true;
                SimulatedBox.WifiMode = 2;
                // With the box down, detection ends on str_37; Retry after bringing it up repeats
                // the search and reaches the log-in page.
                SimulatedBox.Up = false;
                Detect(wizard);
                Assert.Equal("str_37", wizard.Title);
                SimulatedBox.Up = true;
                wizard.Click("buttonRetry");
                Assert.True(wizard.WaitFor(() => wizard.Title == "str_307"));
            }
        }

        [Fact]
        public void DetectFindsSeveralBoxesAndNextNeedsAChoice()
        {
            using (Wizard wizard = new Wizard())
            {
                // Without WifiMode 2, detection reports several boxes and shows the choice page
                // str_221.
                SimulatedBox.Configured = true;
                Detect(wizard);
                Assert.Equal("str_221", wizard.Title);
                wizard.Get<RadioButton>("radioButtonConfiguredHAVAs").Checked = true;
                wizard.Get<ComboBox>("comboBoxConfiguredDevices").SelectedIndex = -1;
                wizard.Click("buttonNext");
                Assert.Equal("str_221", wizard.Title);
                // Next with nothing selected stays on the page and turns labelMessage2 red instead
                // of showing a dialog.
                Assert.Equal(System.Drawing.Color.Red, wizard.Get<Label>("labelMessage2").ForeColor);
                wizard.Get<ComboBox>("comboBoxConfiguredDevices").SelectedIndex = 0;
                wizard.Click("buttonNext");
                Assert.True(wizard.WaitFor(() => wizard.Title == "str_307"));
            }
        }

        [Fact]
        public void LogInWithTheRightPasswordConnects()
        {
            using (Wizard wizard = new Wizard())
            {
                SimulatedBox.Configured = true;
                SimulatedBox.WifiMode = 2;
                SimulatedBox.Password = "secret";
                Detect(wizard);
                wizard.Get<TextBox>("textBoxVideoPassword").Text = "secret";
                wizard.Click("buttonNext");
                Assert.Equal("str_107", wizard.Title);
                // A successful log-in stores the password in m_HAVAPassword, the same field
                // AtVideoPage in the device tests sets directly.
                Assert.Equal("secret", wizard.Get<string>("m_HAVAPassword"));
            }
        }

        [Theory]
        [InlineData("wrong")]
        [InlineData("")]
        public void LogInWithAWrongOrEmptyPasswordIsRefused(string password)
        {
            using (Wizard wizard = new Wizard())
            {
                SimulatedBox.Configured = true;
                SimulatedBox.WifiMode = 2;
                Detect(wizard);
                wizard.Get<TextBox>("textBoxVideoPassword").Text = password;
                wizard.Click("buttonNext");
                Assert.Contains("str_103", wizard.Messages);
                Assert.Equal("str_307", wizard.Title);
                // A wrong or empty password gets str_103, the page stays, and the field is cleared
                // for a new attempt.
                Assert.Equal("", wizard.Get<TextBox>("textBoxVideoPassword").Text);
            }
        }

        /// <summary>Closes the wizard's WarningBox dialogs (not answered by Wizard) with OK.</summary>
        static System.Windows.Forms.Timer AcceptWarnings()
        {
            // A Windows Forms timer ticks on the UI thread, so it still fires while a modal dialog
            // runs its own message loop. Setting DialogResult closes that modal form.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms)
                    if (open is MelnoroMessage.WarningBox && open.Visible)
                    {
                        open.DialogResult = DialogResult.OK;
                        // Only one dialog is closed per tick, and the loop over
                        // Application.OpenForms ends before that collection can change.
                        return;
                    }
            };
            timer.Start();
            return timer;
        }

        /// <summary>A new box (its own access point) found and joined: Next on str_107 -> str_132.</summary>
        static void WirelessPage(Wizard wizard)
        {
            // Without Configured, detection finds a new box, which shows str_107 instead of the
            // log-in page.
            Detect(wizard);
            Assert.Equal("str_107", wizard.Title);
            wizard.Click("buttonNext");
            Assert.True(wizard.WaitFor(() => wizard.Title == "str_132"));
        }

        [Theory]
        [InlineData(true, "HomeNet", "WPA", "homepass123", "G", 3, 3)]
        [InlineData(false, "OldRouter", "WEP", "abcde", "A", 1, 1)]
        [InlineData(true, "HomeNet", "WPA", "0123456789abcdef0123456789abcdef0123456789abcdef0123456789abcdef", "G", 3, 3)]
        public void WirelessJoinSendsTheSettingsAndFindsTheBoxOnTheNetwork(bool listed, string ssid, string security, string key, string band, int encMode, int bandCode)
        {
            using (Wizard wizard = new Wizard())
            using (AcceptWarnings())
            {
                WirelessPage(wizard);
                // The simulated network gets the same key the user types, so the box can join it
                // later.
                SimulatedBox.Networks.Find(n => n.Name == ssid).Key = key;
                FillWireless(wizard, listed, ssid, security, key, key);
                wizard.Get<ComboBox>("comboBoxWIFISettings23Band").SelectedItem = band;
                wizard.Click("buttonNext");
                // WEP/WPA are not tried from the PC: the settings go to the box untested and the
                // user joins the PC to the network (str_125), then Next finds the box there.
                Assert.True(wizard.WaitFor(() => wizard.Title == "str_125"));
                Assert.Equal(2, SimulatedBox.WifiMode);
                Assert.Equal(ssid, SimulatedBox.WifiSSID);
                Assert.Equal(encMode, SimulatedBox.WifiEncMode);
                Assert.Equal(key, SimulatedBox.WifiKey);
                // The wizard stores the security choice and band as codes: WPA is 3 and WEP 1;
                // band G is 3 and A is 1. A 64-character key is accepted, while 65 characters are
                // refused (see the rows below).
                Assert.Equal(bandCode, SimulatedBox.WifiBand);
                // Putting the PC on the same SSID lets the next search find the box there and go
                // on to the video page.
                SimulatedBox.PCSSID = ssid;
                wizard.Click("buttonNext");
                Assert.True(wizard.WaitFor(() => wizard.Title == "str_189"));
            }
        }

        [Fact]
        public void WirelessOpenNetworkThatCannotBeTriedHereIsSentFromTheCheckPage()
        {
            using (Wizard wizard = new Wizard())
            using (AcceptWarnings())
            {
                WirelessPage(wizard);
                FillWireless(wizard, true, "CoffeeShop", "None", "", "");
                wizard.Click("buttonNext");
                // The PC-side test needs WMI and ipconfig: it fails here and shows str_163.
                Assert.True(wizard.WaitFor(() => wizard.Title == "str_163" && !wizard.Get<System.Windows.Forms.Timer>("timerCheckVersion").Enabled, 30000));
                // Until Next is pressed on the check page, the box keeps WifiMode 3, so nothing
                // has been sent yet.
                Assert.Equal(3, SimulatedBox.WifiMode);
                wizard.Click("buttonNext");
                Assert.True(wizard.WaitFor(() => wizard.Title == "str_125"));
                Assert.Equal(2, SimulatedBox.WifiMode);
                Assert.Equal("CoffeeShop", SimulatedBox.WifiSSID);
                // An open network is sent as mode 2 with EncMode 0.
                Assert.Equal(0, SimulatedBox.WifiEncMode);
            }
        }

        /// <summary>
        /// Every row is refused on the wireless page. The null row is an empty unlisted SSID,
        /// flagged by a red labelMessage rather than a dialog. The others name their dialog key:
        /// taken SSID, missing key, missing or mismatched confirmation, and a WEP or WPA key of the
        /// wrong length.
        /// </summary>
        [Theory]
        [InlineData(false, "", "None", "", "", null)]
        [InlineData(true, "HomeNet", "None", "", "", "str_174")]
        [InlineData(false, "MyNet", "WEP", "", "", "str_175")]
        [InlineData(false, "MyNet", "WEP", "abcde", "", "str_176")]
        [InlineData(false, "MyNet", "WEP", "abcde", "abcdf", "str_177")]
        [InlineData(false, "MyNet", "WEP", "abcdef", "abcdef", "str_490")]
        [InlineData(false, "MyNet", "WEP", "0123456789ab", "0123456789ab", "str_490")]
        [InlineData(false, "MyNet", "WPA", "homepass123", "homepass124", "str_177")]
        [InlineData(false, "MyNet", "WPA", "short12", "short12", "str_577")]
        [InlineData(false, "MyNet", "WPA", "12345678901234567890123456789012345678901234567890123456789012345", "12345678901234567890123456789012345678901234567890123456789012345", "str_577")]
        public void WirelessWrongInputKeepsThePageAndTheBox(bool listed, string ssid, string security, string key, string confirm, string message)
        {
            using (Wizard wizard = new Wizard())
            using (AcceptWarnings())
            {
                WirelessPage(wizard);
                FillWireless(wizard, listed, ssid, security, key, confirm);
                wizard.Click("buttonNext");
                Assert.Equal("str_132", wizard.Title);
                if (message == null)
                    Assert.Equal(System.Drawing.Color.Red, wizard.Get<Label>("labelMessage").ForeColor);
                else
                    Assert.Contains(message, wizard.Messages);
                // A refusal leaves the box as it was: WifiMode 3 and SSID "HAVA".
                Assert.Equal(3, SimulatedBox.WifiMode);
                Assert.Equal("HAVA", SimulatedBox.WifiSSID);
            }
        }

        static void FillWireless(Wizard wizard, bool listed, string ssid, string security, string key, string confirm)
        {
            if (listed)
                wizard.Get<ComboBox>("comboBoxSSID23").SelectedItem = ssid;
            else
            {
                wizard.Get<RadioButton>("radioButtonSSIDnotListed").Checked = true;
                wizard.Get<TextBox>("textBoxBroadcastSSID").Text = ssid;
            }
            // The WPA radio button breaks the naming pattern; "None" and "WEP" map to
            // radioButtonNone23 and radioButtonWEP23.
            wizard.Get<RadioButton>(security == "WPA" ? "radioButtonWIFISettings23WPA" : "radioButton" + security + "23").Checked = true;
            wizard.Get<TextBox>("textBoxKey23").Text = key;
            wizard.Get<TextBox>("textBoxConfirmKey23").Text = confirm;
        }

        /// <summary>A configured box: detect, log in, Next on str_107 -> the video page str_189.</summary>
        static void VideoPage(Wizard wizard)
        {
            SimulatedBox.Configured = true;
            SimulatedBox.WifiMode = 2;
            Detect(wizard);
            wizard.Get<TextBox>("textBoxVideoPassword").Text = SimulatedBox.Password;
            // The first Next logs in and the second leaves str_107 for the video page.
            wizard.Click("buttonNext");
            wizard.Click("buttonNext");
            Assert.True(wizard.WaitFor(() => wizard.Title == "str_189"));
        }

        [Theory]
        [InlineData("radioButtonInternalTuner", 0, "str_263")]
        [InlineData("radioButtonSVideo", 2, "str_591")]
        [InlineData("radioButtonComponent", 3, "str_591")]
        public void VideoInputSwitchesTheBoxAndLeadsToItsStep(string input, int boxInput, string nextTitle)
        {
            using (Wizard wizard = new Wizard())
            {
                // Errors are logged to a temp file, so the test can check that no "Failed" line
                // was written.
                string log = Path.GetTempFileName();
                wizard.Get<JalleZa.MelnoroErrorLog.MelnoroErorrLog>("m_ErrorLog").LogFilePath = log;
                VideoPage(wizard);
                Assert.Equal(DorviLor.RECMMSTATE.RECSTATE_RUN, wizard.Get<DorviLor.CPelsalixRecorderClass>("m_Recorder").State);
                // the box's inputs as radio buttons, each holding its input number; the box's
                // current input (Composite) is checked
                Assert.Equal("0", wizard.Get<RadioButton>("radioButtonInternalTuner").AccessibleDescription);
                Assert.Equal("1", wizard.Get<RadioButton>("radioButtonComposite").AccessibleDescription);
                Assert.Equal("2", wizard.Get<RadioButton>("radioButtonSVideo").AccessibleDescription);
                Assert.Equal("3", wizard.Get<RadioButton>("radioButtonComponent").AccessibleDescription);
                Assert.True(wizard.Get<RadioButton>("radioButtonComposite").Checked);
                // The box volume is changed before the input switch, so the next check shows the
                // switch sends the wizard's m_iAudioVolume again.
                SimulatedBox.Volume = -5000;
                wizard.Get<RadioButton>(input).Checked = true;
                Wizard.Pump(200);
                Assert.Equal(boxInput, SimulatedBox.CurrentInput);
                Assert.Equal(wizard.Get<int>("m_iAudioVolume"), SimulatedBox.Volume);
                wizard.Click("buttonNext");
                Assert.Equal(nextTitle, wizard.Title);
                // The chosen input is remembered by its radio button's text.
                Assert.Equal(wizard.Get<RadioButton>(input).Text, wizard.Get<string>("m_strHAVAInputsConfigured"));
                Assert.DoesNotContain("Failed", File.ReadAllText(log));
                File.Delete(log);
            }
        }

        [Fact]
        public void VideoMuteSendsTheBoxMinimumWhateverTheInput()
        {
            using (Wizard wizard = new Wizard())
            {
                VideoPage(wizard);
                wizard.Get<CheckBox>("checkBoxMuteAudio").Checked = true;
                // Muting sends -10000 and switching inputs keeps it. Unmuting sends -2000, the
                // unmuted level this test expects.
                Assert.Equal(-10000, SimulatedBox.Volume);
                wizard.Get<RadioButton>("radioButtonSVideo").Checked = true;
                Wizard.Pump(200);
                Assert.Equal(-10000, SimulatedBox.Volume);
                wizard.Get<CheckBox>("checkBoxMuteAudio").Checked = false;
                Assert.Equal(-2000, SimulatedBox.Volume);
            }
        }

        [Fact]
        public void VideoNextWithNoInputAsksForOne()
        {
            using (Wizard wizard = new Wizard())
            {
                VideoPage(wizard);
                wizard.Answer(DialogResult.OK);
                // With Composite unchecked, no input is selected, so Next must ask for one with
                // str_262.
                wizard.Get<RadioButton>("radioButtonComposite").Checked = false;
                wizard.Click("buttonNext");
                Assert.Contains("str_262", wizard.Messages);
                Assert.Equal("str_189", wizard.Title);
            }
        }

        /// <summary>The video page, tuner input, Next: the TV tuner page str_263.</summary>
        static void TunerPage(Wizard wizard)
        {
            VideoPage(wizard);
            wizard.Get<RadioButton>("radioButtonInternalTuner").Checked = true;
            wizard.Click("buttonNext");
            Assert.Equal("str_263", wizard.Title);
        }

        [Fact]
        public void TunerScanFillsTheChannelListAndTheChosenChannelIsTuned()
        {
            using (Wizard wizard = new Wizard())
            {
                TunerPage(wizard);
                Assert.True(wizard.Get<RadioButton>("radioButtonCNCTnInternalTuner").Checked);
                wizard.Click("buttonNext");
                Assert.Equal("str_291", wizard.Title);
                Assert.Equal(-1, SimulatedBox.FixedChannel);
                Assert.Equal("United States", wizard.Get<ComboBox>("comboBoxVideoLocation").Text);
                Assert.Equal("NTSC_M", wizard.Get<ComboBox>("comboBoxTVStandard").Text);
                Assert.True(wizard.Get<RadioButton>("radioButtonAntenna").Checked);

                // the progress bar as each scanned channel is reported
                ProgressBar bar = wizard.Get<ProgressBar>("progressBarScanChannels");
                List<int> progress = new List<int>();
                // ChannelScanned fires once per scanned channel; the handler records the bar's
                // value at each report, so the test can check the bar moved forward.
                wizard.Get<HAVASrvConfigLib.ConfigHAVASrvClass>("m_HAVASrvConfig").ChannelScanned +=
                    delegate (int iMinFreq, int iMaxFreq, ref bool bStop) { progress.Add(bar.Value); };
                wizard.Click("buttonChannelScan");
                // The scan is over when m_ScanStarted is false and Next is enabled again.
                Assert.True(wizard.WaitFor(() => !wizard.Get<bool>("m_ScanStarted") && wizard.Get<Button>("buttonNext").Enabled));
                Assert.True(progress.Count > 10);
                Assert.True(progress[progress.Count - 1] > progress[0]);
                ComboBox channels = wizard.Get<ComboBox>("comboBoxChannelList");
                // The found channels must match AntennaOnAir in both order and values.
                Assert.Equal(SimulatedBox.AntennaOnAir, System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<object>(channels.Items), o => Convert.ToInt32(o)));

                channels.SelectedItem = channels.Items[3];
                // Selecting a channel tunes the box to it straight away.
                Assert.Equal(Convert.ToInt32(channels.Items[3]), SimulatedBox.TVChannel);

                wizard.Get<RadioButton>("radioButtonCable").Checked = true;
                Assert.Equal(1, SimulatedBox.TunerSource);
                // Switching to cable sets TunerSource 1 and lists every channel between the two
                // bounds, inclusive; bounds 2 and 5, for example, give 4 entries.
                Assert.Equal(SimulatedBox.CableChannels[1] - SimulatedBox.CableChannels[0] + 1, channels.Items.Count);
            }
        }

        [Fact]
        public void TunerExternalDeviceIsFixedToItsChannel()
        {
            using (Wizard wizard = new Wizard())
            {
                TunerPage(wizard);
                wizard.Get<RadioButton>("radioButtonExternal").Checked = true;
                wizard.Get<ComboBox>("comboBoxConnectionsChannel").SelectedItem = "3";
                Assert.Equal(3, SimulatedBox.TVChannel);
                wizard.Click("buttonNext");
                // Next on an external device fixes the box to the chosen channel and then goes to
                // the IR device page.
                Assert.Equal(3, SimulatedBox.FixedChannel);
                Assert.Equal("str_591", wizard.Title);
            }
        }
    }
}
