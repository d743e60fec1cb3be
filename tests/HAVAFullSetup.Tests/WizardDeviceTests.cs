/*
 * Walks the setup wizard through the pages after the video input by setting its controls and
 * clicking its buttons, then checks the page title and what the simulated box recorded. Each test
 * starts from a chain of static helpers. Each helper calls the one before it, takes one more step
 * and asserts the title it expects, so a broken step fails inside the helper. Box state lives in
 * static SimulatedBox members that every test reads and writes. Each wizard is disposed by its
 * using block.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using HAVAStubs;
using Xunit;

namespace HAVAFullSetup.Tests
{
    /// <summary>The wizard pages after the video input: IR blaster, picture and sound, admin password, remote viewing, Exit.</summary>
    [Collection("Program")]
    public class WizardDeviceTests
    {
        /// <summary>Logged in as the log-in page does (TCP session, box session), then the Video button's page.</summary>
        static Wizard AtVideoPage()
        {
            Wizard wizard = new Wizard();
            // The password field is set directly instead of going through the log-in page, so the
            // TCP connection opened next uses the box's current password.
            wizard.Set("m_HAVAPassword", SimulatedBox.Password);
            Assert.True((bool)wizard.Call("ConnectToHAVATCPIP"));
            // InitHAVASrv is non-public, so it is reached by reflection on Form1 and invoked on
            // wizard.Form; Type.EmptyTypes selects its parameterless overload.
            Assert.True((bool)typeof(Form1).GetMethod("InitHAVASrv", BindingFlags.Instance | BindingFlags.NonPublic, null, Type.EmptyTypes, null).Invoke(wizard.Form, null));
            // VideoTab is called directly, as the Video button would call it, skipping the pages
            // in between.
            wizard.Call("VideoTab");
            Wizard.Pump(200);
            Assert.Equal("str_189", wizard.Title);
            return wizard;
        }

        /// <summary>The composite input chosen on the video page, then Next: the IR device page.</summary>
        static Wizard AtDevicePage()
        {
            Wizard wizard = AtVideoPage();
            // Composite is input 1, which is why the stored device is later read from
            // IRDeviceOfInput[1].
            wizard.Get<RadioButton>("radioButtonComposite").Checked = true;
            wizard.Click("buttonNext");
            Assert.Equal("str_591", wizard.Title);
            return wizard;
        }

        /// <summary>Skip on the IR device page, Next on the Media Center page: picture and sound.</summary>
        static Wizard AtPicturePage()
        {
            Wizard wizard = AtDevicePage();
            wizard.Click("buttonSkip");
            wizard.Click("buttonNext");
            Assert.Equal("str_191", wizard.Title);
            return wizard;
        }

        /// <summary>Next on the picture page: the admin password page.</summary>
        static Wizard AtAdminPage()
        {
            Wizard wizard = AtPicturePage();
            wizard.Click("buttonNext");
            Assert.Equal("str_248", wizard.Title);
            return wizard;
        }

        /// <summary>A new password on the admin page, Next: the remote-viewing page.</summary>
        static Wizard AtRemotePage()
        {
            Wizard wizard = AtAdminPage();
            // The same seven characters go in both fields: three characters and a mismatch are
            // both refused, as the admin tests below show.
            TypePasswords(wizard, "secret1", "secret1");
            wizard.Click("buttonNext");
            Assert.Equal("str_258", wizard.Title);
            return wizard;
        }

        /// <summary>
        /// Selects by item text rather than index, so the lists may change order; the assert names
        /// the missing item and list.
        /// </summary>
        static void Choose(Wizard wizard, string combo, string item)
        {
            ComboBox box = wizard.Get<ComboBox>(combo);
            int index = box.Items.IndexOf(item);
            Assert.True(index >= 0, item + " is not in " + combo);
            box.SelectedIndex = index;
            // Setting SelectedIndex runs the combo's change handlers, which refill dependent lists
            // such as model or IR code; the pump lets any follow-up work finish before the next
            // step.
            Wizard.Pump(100);
        }

        static void TypePasswords(Wizard wizard, string password, string confirmation)
        {
            // Only fills the fields; the checks run when Next is clicked.
            wizard.Get<TextBox>("textBoxAdminAdministrativePassword").Text = password;
            wizard.Get<TextBox>("textBoxAdminConfirmAdministrativepassword").Text = confirmation;
        }

        /// <summary>The Remote button, Next: the box registers; the friendly-name page.</summary>
        static Wizard AtRemoteNamePage(UpdateServer server)
        {
            Wizard wizard = AtRemotePage();
            // The server must be serving before Next, because Next starts the box's registration.
            server.Serve(wizard);
            wizard.Click("buttonNext");
            // str_200 is the page shown while registration runs; the wait ends when it is left,
            // and the next assert rejects any page other than the name page.
            Assert.True(wizard.WaitFor(() => wizard.Title != "str_200"));
            Assert.Equal("str_203", wizard.Title);
            return wizard;
        }

        // ---- IR blaster ----

        [Fact]
        public void IRBlasterTestsDownloadsAndStoresTheDeviceThenTunesAndMapsIt()
        {
            using (Wizard wizard = AtDevicePage())
            {
                // Items are the string keys themselves, so they are chosen by key.
                Choose(wizard, "comboBox2", "str_633");                 // cable box, type C = 1
                Assert.True(wizard.Get<ComboBox>("comboBoxBrand").Items.Contains("Borealis"));
                Choose(wizard, "comboBoxBrand", "Borealis");
                Choose(wizard, "comboBoxModel", "BX-1");
                Assert.Equal("C1000", wizard.Get<ComboBox>("comboBoxIRCode").Text);
                Choose(wizard, "comboBoxIRCommands", "Power");
                wizard.Click("buttonVideoIRTest");
                // Only the newest entry in SentIR is checked, so earlier sends in the run don't
                // matter.
                Assert.Equal("key 1 to 1:1000", SimulatedBox.SentIR[SimulatedBox.SentIR.Count - 1]);

                Choose(wizard, "comboBoxModel", "BX-2");
                // C1050 is not among the box's codes, so choosing it loads the code file and
                // downloads it to the box, recorded as "1:1050" (type 1, id 1050).
                Choose(wizard, "comboBoxIRCode", "C1050");              // not in the box: from C1050_PL.bin
                Assert.Contains("1:1050", SimulatedBox.IRDownloaded);
                Assert.NotEmpty(wizard.Get<ComboBox>("comboBoxIRCommands").Items);

                wizard.Click("buttonNext");
                BoxIRDevice device = SimulatedBox.IRDeviceOfInput[1];
                // Compared as object arrays, so 1u and 1050u must be uint literals: a boxed int
                // never equals a boxed uint.
                Assert.Equal(new object[] { 1u, 1050u, "Borealis", "BX-2" }, new object[] { device.DeviceType, device.DeviceId, device.Brand, device.Model });

                Assert.Equal("str_265", wizard.Title);                   // remote-control settings
                wizard.Get<CheckBox>("checkBoxEnterForScanning").Checked = true;
                wizard.Get<ComboBox>("comboBoxPressMultipleDigits").SelectedIndex = 1;
                wizard.Get<TrackBar>("trackBarIRSpeed").Value = 500;
                wizard.Get<NumericUpDown>("numericUpDown1").Value = 12;
                wizard.Click("buttonRCApply");
                Assert.Equal("channel 12 enter to 1:1050 on input 1", SimulatedBox.SentIR[SimulatedBox.SentIR.Count - 1]);
                // Checked scanning gives Enter 1, combo index 1 is stored as Digits 2, and the
                // slider value 500 becomes KeyTime.
                Assert.Equal(new[] { 1, 2, 500 }, new[] { device.Enter, device.Digits, device.KeyTime });

                wizard.Click("buttonNext");
                Assert.Equal("str_277", wizard.Title);                   // Media Center mapping
                wizard.Get<CheckBox>("checkBoxMAPMCE").Checked = true;
                wizard.Click("buttonNext");
                Assert.Equal(1, SimulatedBox.TunerMap);
                // Mapping done, the wizard lands on the same picture page that AtPicturePage
                // reaches by skipping.
                Assert.Equal("str_191", wizard.Title);
            }
        }

        [Fact]
        public void IRBlasterDeviceWithoutChannelTuningGoesStraightToMediaCenterMapping()
        {
            using (Wizard wizard = AtDevicePage())
            {
                // A type-6 device has no channel tuning, so Next skips the remote-control settings
                // page (str_265).
                Choose(wizard, "comboBox2", "str_635");                 // type Y = 6
                Choose(wizard, "comboBoxBrand", "Discus");
                Choose(wizard, "comboBoxModel", "DS-7");
                wizard.Click("buttonNext");
                Assert.Equal(6u, SimulatedBox.IRDeviceOfInput[1].DeviceType);
                Assert.Equal("str_277", wizard.Title);
            }
        }

        [Fact]
        public void IRBlasterNextWithoutTypeOrBrandWarnsAndStays()
        {
            using (Wizard wizard = AtDevicePage())
            {
                // Answer is set before the clicks that raise a warning, so those clicks don't
                // block waiting for input.
                wizard.Answer(DialogResult.OK);
                // Index -1 clears the type, so Next must refuse.
                wizard.Get<ComboBox>("comboBox2").SelectedIndex = -1;
                wizard.Click("buttonNext");
                Assert.Equal(new[] { "str_187" }, wizard.Messages.ToArray());

                Choose(wizard, "comboBox2", "str_633");
                wizard.Get<ComboBox>("comboBoxBrand").SelectedIndex = -1;
                wizard.Click("buttonNext");
                // Each refusal appends its own key to Messages, and the page never changes.
                Assert.Equal(new[] { "str_187", "str_188" }, wizard.Messages.ToArray());
                Assert.Equal("str_591", wizard.Title);
            }
        }

        [Fact]
        public void IRBlasterCodeNeitherInTheBoxNorInACodeFileIsReported()
        {
            using (Wizard wizard = AtDevicePage())
            {
                // With "1:1000" gone from the box, Acme's default code C1000 can't be loaded, so
                // the help label shows str_539 and no commands are listed.
                SimulatedBox.IRCodes.Remove("1:1000");                 // and there is no C1000_PL.bin
                Choose(wizard, "comboBox2", "str_633");
                Choose(wizard, "comboBoxBrand", "Acme");
                Assert.Equal("C1000", wizard.Get<ComboBox>("comboBoxIRCode").Text);
                Assert.Equal("str_539", wizard.Get<Label>("labelHelpText").Text);
                Assert.Empty(wizard.Get<ComboBox>("comboBoxIRCommands").Items);
            }
        }

        // ---- picture and sound ----

        [Fact]
        public void PictureAndSoundSlidersSetTheBoxAndDefaultRestoresIt()
        {
            using (Wizard wizard = AtPicturePage())
            {
                wizard.Slide("trackBarHue", 100);
                wizard.Slide("trackBarSaturation", 200);
                wizard.Slide("trackBarBrightness", 50);
                wizard.Slide("trackBarContrast", 60);
                // The audio balance slider writes SimulatedBox.Volume, as the array below expects.
                wizard.Slide("trackBarAudioBalance", -5000);
                Assert.Equal(new[] { 100, 200, 50, 60, -5000 }, new[] { SimulatedBox.Hue, SimulatedBox.Saturation, SimulatedBox.Brightness, SimulatedBox.Contrast, SimulatedBox.Volume });

                wizard.Click("buttonDefault");
                // Default resets hue to 0 and the other three to 128; Volume is not part of the
                // reset check.
                Assert.Equal(new[] { 0, 128, 128, 128 }, new[] { SimulatedBox.Hue, SimulatedBox.Saturation, SimulatedBox.Brightness, SimulatedBox.Contrast });
            }
        }

        // ---- admin password ----

        [Fact]
        public void AdminPasswordChangesTheBoxPassword()
        {
            using (Wizard wizard = AtAdminPage())
            {
                TypePasswords(wizard, "secret1", "secret1");
                wizard.Click("buttonNext");
                // Next writes the new password to the box before moving to the remote-viewing
                // page.
                Assert.Equal("secret1", SimulatedBox.Password);
                Assert.Equal("str_258", wizard.Title);
            }
        }

        /// <summary>
        /// Three matching characters give str_197 and leave the field as typed; a mismatch gives
        /// str_199 and clears it. Either way the box password stays "admin", the value each test
        /// starts with.
        /// </summary>
        [Theory]
        [InlineData("abc", "abc", "str_197", "abc")]
        [InlineData("abcd", "abce", "str_199", "")]
        public void AdminPasswordTooShortOrMismatchedIsRefused(string password, string confirmation, string message, string left)
        {
            using (Wizard wizard = AtAdminPage())
            {
                wizard.Answer(DialogResult.OK);
                TypePasswords(wizard, password, confirmation);
                wizard.Click("buttonNext");
                Assert.Equal(new[] { message }, wizard.Messages.ToArray());
                Assert.Equal("str_248", wizard.Title);
                Assert.Equal(left, wizard.Get<TextBox>("textBoxAdminAdministrativePassword").Text);
                Assert.Equal("admin", SimulatedBox.Password);
            }
        }

        [Fact]
        public void AdminPasswordLeftUnchangedKeepsIt()
        {
            using (Wizard wizard = AtPicturePage())
            {
                // Set before Next on the picture page, because the admin page reads it when it
                // opens and only then enables the unchanged check box.
                SimulatedBox.PasswordSet = true;                      // set by a user before: it may stay
                wizard.Click("buttonNext");
                CheckBox unchanged = wizard.Get<CheckBox>("checkBoxAdminLuChanged");
                Assert.True(unchanged.Enabled);
                unchanged.Checked = true;
                TypePasswords(wizard, "other12", "other12");
                wizard.Click("buttonNext");
                Assert.Equal("str_258", wizard.Title);
                // With "unchanged" checked, the typed password is ignored and the box keeps
                // "admin".
                Assert.Equal("admin", SimulatedBox.Password);
            }
        }

        // ---- remote viewing ----

        [Fact]
        public void RemoteViewingRegistersNamesTheBoxAndFinishSavesTheConfiguration()
        {
            // The wizard is disposed before the server, because nested using blocks dispose the
            // inner object first.
            using (UpdateServer server = new UpdateServer())
            using (Wizard wizard = AtRemoteNamePage(server))
            {
                Assert.Equal(SimulatedBox.ID, wizard.Get<TextBox>("textBoxUniqueRemoteID").Text);
                wizard.Get<TextBox>("textBoxremoteFriendlyName").Text = "Attic";
                wizard.Click("buttonNext");
                Assert.Equal("str_209", wizard.Title);
                Assert.Equal("Attic", SimulatedBox.RemoteName);
                // The friendly name is written both as the box's remote name and as its own name.
                Assert.Equal("Attic", SimulatedBox.Name);

                // One second back covers the coarse resolution of file timestamps.
                DateTime before = DateTime.Now.AddSeconds(-1);
                wizard.Answer(DialogResult.No);                       // Finish ends without the Exit question
                wizard.Click("buttonFinish");
                // Finishing may either dispose the form or only hide it, so either one counts.
                Assert.True(wizard.WaitFor(() => wizard.Form.IsDisposed || !wizard.Form.Visible, 5000));
                Assert.Empty(wizard.Messages);
                string dat = Path.Combine(Application.StartupPath, "HAVAConfig.dat");
                // The configuration ends up in HAVAConfig.dat, and no HAVAConfig.xml is left
                // beside it.
                Assert.True(File.GetLastWriteTime(dat) >= before);
                Assert.False(File.Exists(Path.Combine(Application.StartupPath, "HAVAConfig.xml")));
            }
        }

        [Theory]
        [InlineData("Kitchen", "str_471")]
        [InlineData("", "str_469")]
        public void RemoteViewingRefusesATakenOrEmptyName(string name, string message)
        {
            using (UpdateServer server = new UpdateServer())
            using (Wizard wizard = AtRemoteNamePage(server))
            {
                wizard.Answer(DialogResult.OK);
                wizard.Get<TextBox>("textBoxremoteFriendlyName").Text = name;
                wizard.Click("buttonNext");
                // The refusal may show as a message box or in the help label, so both are gathered
                // into one list.
                Assert.Contains(message, new System.Collections.Generic.List<string>(wizard.Messages) { wizard.Get<Label>("labelHelpText").Text });
                Assert.Equal("str_203", wizard.Title);
                // A refused name never reaches the box: RemoteName stays empty.
                Assert.Equal("", SimulatedBox.RemoteName);
            }
        }

        [Fact]
        public void RemoteViewingSkipped()
        {
            using (Wizard wizard = AtRemotePage())
            {
                // Skip bypasses registration and goes straight to str_230.
                wizard.Click("buttonSkip");
                Assert.Equal("str_230", wizard.Title);
            }
        }

        // ---- Exit ----

        [Fact]
        public void ExitFromAWizardPageStopsTheRecorderAndClosesTheTcpSession()
        {
            using (Wizard wizard = AtDevicePage())
            {
                object recorder = wizard.Get<object>("m_Recorder");
                // m_bInit is private, so it is read by reflection on the recorder's runtime type.
                FieldInfo init = recorder.GetType().GetField("m_bInit", BindingFlags.Instance | BindingFlags.NonPublic);
                Assert.True((bool)init.GetValue(recorder));
                Assert.True(SimulatedBox.TcpConnected);

                // Yes answers the exit confirmation (str_465).
                wizard.Answer(DialogResult.Yes);
                wizard.Click("buttonExit");
                Assert.Equal(new[] { "str_465" }, wizard.Messages.ToArray());
                Assert.True(wizard.WaitFor(() => wizard.Form.IsDisposed || !wizard.Form.Visible, 5000));
                // Exit uninitialises the recorder and drops the TCP session before the form goes
                // away.
                Assert.False((bool)init.GetValue(recorder));
                Assert.False(SimulatedBox.TcpConnected);
            }
        }
    }
}
