/*
 * Drives the Advanced Video screen of a logged-in wizard through its tabs and checks the values
 * that reach SimulatedBox: picture and volume sliders, tuner settings and scanning, IR blaster
 * codes, channel tuning, and learning IR patterns. LearningAnswers handles the learning dialogs
 * the way Wizard handles message boxes: a WinForms timer finds the open dialog, records its text
 * and clicks the queued button. It therefore acts only while messages are being pumped, either
 * inside a dialog's own loop or in Wizard's pumping. Each test starts with OpenVideo, whose fresh
 * Wizard resets the box, and Tab and Select pump after each change so the screen's handlers finish
 * before the next step.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using HAVAFullSetup.MelnoroMessage;
using HAVAStubs;
using Microsoft.Win32;
using Xunit;

namespace HAVAFullSetup.Tests
{
    /// <summary>Answers the learning dialogs (LearningBox with the queued buttons, in turn) and keeps their texts.</summary>
    sealed class LearningAnswers : IDisposable
    {
        /// <summary>
        /// Texts of the learning dialogs in the order they were seen, including BigLearningBox
        /// texts, which get no click.
        /// </summary>
        public readonly List<string> Texts = new List<string>();
        /// <summary>
        /// Names of the button fields to click, taken one per LearningBox; Dequeue throws if more
        /// LearningBoxes appear than names were given.
        /// </summary>
        readonly Queue<string> m_Buttons;
        /// <summary>
        /// A WinForms timer ticks on the UI thread, so Reply runs only while messages are pumped.
        /// </summary>
        readonly Timer m_Timer = new Timer();

        public LearningAnswers(params string[] buttons)
        {
            m_Buttons = new Queue<string>(buttons);
            m_Timer.Interval = 50;
            m_Timer.Tick += delegate { Reply(); };
            m_Timer.Start();
        }

        void Reply()
        {
            // Iterates a copy because clicking a button can close a form and change
            // Application.OpenForms while the loop runs.
            foreach (Form form in new List<Form>(Wizard.OpenForms()))
            {
                // Only visible LearningBox or BigLearningBox forms that are not yet tagged are
                // taken; Tag marks a handled dialog so one still open on a later tick is neither
                // recorded nor clicked again.
                if (!form.Visible || !(form is LearningBox || form is BigLearningBox) || form.Tag != null)
                    continue;
                form.Tag = this;
                Texts.Add(((Label)Field(form, "labelMessage")).Text);
                // A BigLearningBox is only recorded; a button is clicked only on a LearningBox.
                if (form is LearningBox)
                    ((Button)Field(form, m_Buttons.Dequeue())).PerformClick();
            }
        }

        static object Field(Form form, string name)
        {
            // Reads a private instance field by name; with a wrong name GetField returns null and
            // the call throws.
            return form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        public void Dispose()
        {
            // Stopping the timer keeps this instance from answering dialogs opened in later steps
            // with its queue.
            m_Timer.Stop();
        }
    }

    /// <summary>The advanced Video screen: input, TV tuner, IR blaster, channel tuning and IR learning tabs.</summary>
    [Collection("Program")]
    public class AdvancedVideoTests
    {
        /// <summary>Logs in to the configured box, opens Advanced and then its Video screen.</summary>
        static Wizard OpenVideo()
        {
            Wizard wizard = new Wizard();
            wizard.LogIn();
            wizard.Click("buttonAdvanced");
            Assert.True(wizard.WaitFor(() => wizard.Title == "str_66"));
            // The Video button is pressed without Click's pump so the first title can be checked
            // at once; the screen's final title appears only once loading ends, hence the WaitFor.
            wizard.Get<Button>("buttonAdvancedVideo").PerformClick();
            Assert.Equal("str_75", wizard.Title);
            Assert.True(wizard.WaitFor(() => wizard.Title == "str_71"));
            return wizard;
        }

        static void Tab(Wizard wizard, string page)
        {
            wizard.Get<TabControl>("tabControlAdvancedVideoSettings").SelectedTab = wizard.Get<TabPage>(page);
            // Pumping lets the tab change handlers and anything they post finish before the test
            // reads or sets controls.
            Wizard.Pump(100);
        }

        static void Select(Wizard wizard, string combo, int index)
        {
            wizard.Get<ComboBox>(combo).SelectedIndex = index;
            Wizard.Pump(100);
        }

        static string HelpText(Wizard wizard)
        {
            return wizard.Get<Label>("labelHelpText").Text;
        }

        [Fact]
        public void InputTabSetsInputPictureVolumeTunerMapAndDefaults()
        {
            using (Wizard wizard = OpenVideo())
            {
                // Slide raises Scroll, which sends each value, and each reaches the box unchanged.
                wizard.Slide("trackBarAdvancedVideoBrightness", 200);
                wizard.Slide("trackBarAdvancedVideoContrast", 50);
                wizard.Slide("trackBarAdvancedVideoSaturation", 60);
                wizard.Slide("trackBarAdvancedVideoHue", 10);
                wizard.Slide("trackBarVolume", -5000);
                Assert.Equal(new[] { 200, 50, 60, 10, -5000 }, new[] { SimulatedBox.Brightness, SimulatedBox.Contrast, SimulatedBox.Saturation, SimulatedBox.Hue, SimulatedBox.Volume });
                // the slider's minimum ticks Mute, which sends the box's minimum
                wizard.Slide("trackBarVolume", -10000);
                Assert.True(wizard.Get<CheckBox>("checkBoxMuteAudio").Checked);
                Assert.Equal(-10000, SimulatedBox.Volume);

                wizard.Click("buttonAdvancedDefault");
                // Default sends 128, 128, 128 and 0 to the box and moves the sliders to match.
                Assert.Equal(new[] { 128, 128, 128, 0 }, new[] { SimulatedBox.Brightness, SimulatedBox.Contrast, SimulatedBox.Saturation, SimulatedBox.Hue });
                Assert.Equal(128, wizard.Get<TrackBar>("trackBarAdvancedVideoBrightness").Value);

                // Ticking Map Tuner sends 1 to the box, and unticking it sends -1.
                wizard.Get<CheckBox>("checkBoxMapTuner").Checked = true;
                Assert.Equal(1, SimulatedBox.TunerMap);
                wizard.Get<CheckBox>("checkBoxMapTuner").Checked = false;
                Assert.Equal(-1, SimulatedBox.TunerMap);

                // Index 2 picks the box's S-Video input, and changing the input leaves the video
                // screen open.
                Select(wizard, "comboBoxVideoInputType", 2);
                Assert.Equal("S-Video", SimulatedBox.Inputs[SimulatedBox.CurrentInput].Name);
                Assert.Equal("str_71", wizard.Title);
            }
        }

        [Fact]
        public void TVTabSetsCountryStandardSourceScansAndFixesAChannel()
        {
            using (Wizard wizard = OpenVideo())
            {
                Select(wizard, "comboBoxVideoInputType", 0);
                Tab(wizard, "tabPageTVTuner");
                // Country index 3 arrives at the box as 44, and format index 4 arrives as 64.
                Select(wizard, "comboBoxAdvancedVideoCountry", 3);
                Assert.Equal(44, SimulatedBox.TunerCountry);
                Select(wizard, "comboBoxAdvancedVideoTVFormat", 4);
                Assert.Equal(64, SimulatedBox.DecoderFormat);
                wizard.Get<RadioButton>("radioButtonAdvancedVideoCable").Checked = true;
                Assert.Equal(1, SimulatedBox.TunerSource);

                // The scan fills the list later, so the test waits until the list holds as many
                // entries as the box's cable list; the fourth entry then tunes the box to the
                // fourth cable channel.
                wizard.Click("buttonAdvancedVideoTabScan");
                Assert.True(wizard.WaitFor(() => wizard.Get<ComboBox>("comboBoxAdvChannelList").Items.Count == SimulatedBox.CableOnAir.Count));
                Select(wizard, "comboBoxAdvChannelList", 3);
                Assert.Equal(SimulatedBox.CableOnAir[3], SimulatedBox.TVChannel);

                // With an external device, index 2 of the fixed channel list sends channel 3, both
                // as the fixed channel and as the current one.
                wizard.Get<RadioButton>("radioButtonExternalDevice").Checked = true;
                Select(wizard, "comboBoxAdvancedVideoFixedToChannel", 2);
                Assert.Equal(3, SimulatedBox.FixedChannel);
                Assert.Equal(3, SimulatedBox.TVChannel);
            }
        }

        [Fact]
        public void IRBlasterTestSendsTheChosenCommandOfTheChosenDeviceAndApplyStoresIt()
        {
            using (Wizard wizard = OpenVideo())
            {
                Tab(wizard, "tabPageAdvancedVideoIRBlaster");
                // Device 1, brand 1 and model 0 lead to code C1000, and testing Power sends key 1
                // to 1:1000 as the box records it.
                Select(wizard, "comboBoxAdvancedVideoDeviceList", 1);
                Select(wizard, "comboBoxAdvancedVideoBrand", 1);
                Select(wizard, "comboBoxAdvancedVideoModel", 0);
                Assert.Equal("C1000", wizard.Get<ComboBox>("comboBoxAdvancedVideoIRCode").Text);
                wizard.Get<ComboBox>("comboBoxAdvancedVideoButtons").SelectedItem = "Power";
                wizard.Click("buttonAdvancedVideoTest");
                Assert.Equal(new[] { "key 1 to 1:1000" }, SimulatedBox.SentIR);

                // Channel tuning stays disabled until Apply stores the IR device for the current
                // input.
                Assert.False(wizard.Get<TabPage>("tabPageIRChannelTunning").Enabled);
                wizard.Click("buttonApply");
                Assert.Equal(1000u, SimulatedBox.IRDevice(SimulatedBox.CurrentInput).DeviceId);
                Assert.True(wizard.Get<TabPage>("tabPageIRChannelTunning").Enabled);
                // chosen by code: only the tag's lowest bit is set
                wizard.Get<RadioButton>("radioButtonAdvSelectbyCode").Checked = true;
                wizard.Click("buttonApply");
                Assert.Equal(1, SimulatedBox.IRDevice(SimulatedBox.CurrentInput).RcTag);
            }
        }

        [Fact]
        public void IRUserCodeDownloadsItsFileAndStoresTheDevice()
        {
            using (Wizard wizard = OpenVideo())
            {
                Tab(wizard, "tabPageAdvancedVideoIRBlaster");
                // User code C1050 downloads 1:1050 and stores device type 1 with id 1050 on input
                // 1, so Test then sends to that device without an Apply.
                wizard.Get<TextBox>("textBoxIRAdvancedUserCode").Text = "C1050";
                wizard.Click("buttonADvancedIRUserCodeUpdate");
                Assert.Contains("1:1050", SimulatedBox.IRDownloaded);
                Assert.Equal(1050u, SimulatedBox.IRDevice(1).DeviceId);
                Assert.Equal(1u, SimulatedBox.IRDevice(1).DeviceType);
                wizard.Get<ComboBox>("comboBoxAdvancedVideoButtons").SelectedItem = "Power";
                wizard.Click("buttonAdvancedVideoTest");
                Assert.Equal(new[] { "key 1 to 1:1050" }, SimulatedBox.SentIR);
            }
        }

        [Fact]
        public void IRUserCodeErrors()
        {
            using (Wizard wizard = OpenVideo())
            {
                Tab(wizard, "tabPageAdvancedVideoIRBlaster");
                // Answered with OK so the box for the empty code closes and its text is collected.
                wizard.Answer(DialogResult.OK);
                wizard.Click("buttonADvancedIRUserCodeUpdate");
                Assert.Equal(new[] { "str_468" }, wizard.Messages);
                // Q123 and C12345 each set the same help text and open no message box; C1099 sets
                // another help text, and none of the three downloads anything.
                foreach (string code in new[] { "Q123", "C12345" })
                {
                    wizard.Get<TextBox>("textBoxIRAdvancedUserCode").Text = code;
                    wizard.Click("buttonADvancedIRUserCodeUpdate");
                    Assert.Equal("str_485", HelpText(wizard));
                }
                wizard.Get<TextBox>("textBoxIRAdvancedUserCode").Text = "C1099";
                wizard.Click("buttonADvancedIRUserCodeUpdate");
                Assert.Equal("str_539", HelpText(wizard));
                Assert.Empty(SimulatedBox.IRDownloaded);
            }
        }

        [Fact]
        public void ChannelTuningTunesWithTheChosenDigitsEnterAndSpeed()
        {
            using (Wizard wizard = OpenVideo())
            {
                Tab(wizard, "tabPageAdvancedVideoIRBlaster");
                wizard.Get<TextBox>("textBoxIRAdvancedUserCode").Text = "C1050";
                wizard.Click("buttonADvancedIRUserCodeUpdate");
                wizard.Click("buttonInfo");
                Assert.True(wizard.WaitFor(() => wizard.Title == "str_66"));
                // After the user code is stored, the video screen is left and reopened before
                // tuning.
                wizard.Click("buttonAdvancedVideo");
                Assert.True(wizard.WaitFor(() => wizard.Title == "str_71"));

                Tab(wizard, "tabPageIRChannelTunning");
                // Padding index 1 sends channel 7 as 07 with enter after it, and the speed
                // slider's 500 becomes the device's key time.
                Select(wizard, "comboBoxAdvancedIPChannelPadding", 1);
                wizard.Get<CheckBox>("checkBoxAdvancedIREnterFollows").Checked = true;
                wizard.Get<TrackBar>("trackBarsScanningSpeed").Value = 500;
                wizard.Get<NumericUpDown>("numericUpDownChannel").Value = 7;
                wizard.Click("buttonAdvancedIRTunning");
                Assert.Equal(new[] { "channel 07 enter to 1:1050 on input 1" }, SimulatedBox.SentIR);
                Assert.Equal(500, SimulatedBox.IRDevice(1).KeyTime);
            }
        }

        static void LearnTab(Wizard wizard)
        {
            Tab(wizard, "tabPageIRLearning");
            // Category 0 with Power selected gives Learn a command to learn; its patterns land in
            // SimulatedBox.Patterns under "20:0".
            Select(wizard, "comboBoxLearningDeviceCategory", 0);
            wizard.Get<ListBox>("listBoxCommands").SelectedItem = "Power";
        }

        [Fact]
        public void IRLearningLearnsTestsRelearnsAcceptsAndClears()
        {
            using (Wizard wizard = OpenVideo())
            {
                LearnTab(wizard);
                Assert.True(wizard.Get<ListBox>("listBoxCommands").Items.Contains("On Demand"));   // the file's last command
                string pattern = SimulatedBox.MakePattern(1);
                // There are five texts but only three buttons, so two of the dialogs were
                // BigLearningBoxes; the buttons are used in order: Test, Learn again, then Accept.
                using (LearningAnswers answers = new LearningAnswers("btnMode3Test", "btnMode3Learn", "btnMode3Accept"))
                {
                    wizard.Click("buttonLearn");
                    Assert.Equal(new[] { "str_598", "str_600", "str_600", "str_598", "str_600" }, answers.Texts);
                }
                // The learned pattern was sent once by Test and stored as key 1 of "20:0" on
                // Accept.
                Assert.Equal(new[] { "pattern " + pattern + " for key 1" }, SimulatedBox.SentIR);
                Assert.Equal(pattern, SimulatedBox.Patterns["20:0"][1]);
                Assert.True(wizard.Get<ListBox>("listBoxLearnedCommands").Items.Contains("Power"));

                wizard.Get<ListBox>("listBoxLearnedCommands").SelectedItem = "Power";
                wizard.Click("buttonLearnTest");
                // Testing the learned command sends once more, making two sends in all.
                Assert.Equal(2, SimulatedBox.SentIR.Count);

                wizard.Get<ListBox>("listBoxCommands").SelectedItem = "Input";
                // Input is accepted at once, so the device now holds two patterns.
                using (new LearningAnswers("btnMode3Accept"))
                    wizard.Click("buttonLearn");
                Assert.Equal(2, SimulatedBox.Patterns["20:0"].Count);

                wizard.Get<ListBox>("listBoxLearnedCommands").SelectedItem = "Power";
                // Clear removes only Power's pattern and puts Power back in the command list;
                // Clear All removes the device's whole entry and empties the learned list.
                wizard.Click("buttonClear");
                Assert.False(SimulatedBox.Patterns["20:0"].ContainsKey(1));
                Assert.True(wizard.Get<ListBox>("listBoxCommands").Items.Contains("Power"));
                wizard.Click("buttonClearAll");
                Assert.False(SimulatedBox.Patterns.ContainsKey("20:0"));
                Assert.Empty(wizard.Get<ListBox>("listBoxLearnedCommands").Items);
            }
        }

        [Fact]
        public void IRLearningTimeoutAndOtherError()
        {
            // LearnTimeout in the current user's registry is set to "1" for this test; finally
            // restores the old value, or removes it if there was none, even when an assertion
            // fails.
            RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\RalratraMultimedia\HAVA");
            object old = key.GetValue("LearnTimeout");
            key.SetValue("LearnTimeout", "1");
            try
            {
                using (Wizard wizard = OpenVideo())
                {
                    LearnTab(wizard);
                    // With the box set to time out, the test waits up to 10 seconds for the
                    // timeout text, answers Cancel, and nothing gets learned.
                    SimulatedBox.LearnTimeout = true;
                    using (LearningAnswers answers = new LearningAnswers("btnMode2Cancel"))
                    {
                        wizard.Click("buttonLearn");
                        Assert.True(wizard.WaitFor(() => answers.Texts.Contains("str_601"), 10000));
                    }
                    Assert.Empty(wizard.Get<ListBox>("listBoxLearnedCommands").Items);

                    SimulatedBox.LearnTimeout = false;
                    using (new LearningAnswers("btnMode3Accept"))
                        wizard.Click("buttonLearn");
                    // Clearing the patterns on the box behind the screen's back makes testing the
                    // still-listed Power open an error dialog, which is answered with its OK
                    // button.
                    SimulatedBox.Patterns.Clear();
                    wizard.Get<ListBox>("listBoxLearnedCommands").SelectedItem = "Power";
                    using (LearningAnswers answers = new LearningAnswers("btnErrorOk"))
                    {
                        wizard.Click("buttonLearnTest");
                        Assert.Equal(new[] { "str_599" }, answers.Texts);
                    }
                }
            }
            finally
            {
                if (old == null) key.DeleteValue("LearnTimeout", false); else key.SetValue("LearnTimeout", old);
                key.Close();
            }
        }
    }
}
