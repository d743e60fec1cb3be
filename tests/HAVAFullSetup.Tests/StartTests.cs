/*
 * Drives the wizard's first page: the welcome page's title and controls, the exit confirmation,
 * and how the settings dialog responds to the box's connection state. Each test builds its own
 * Wizard and disposes it. Titles and messages are compared as raw strings such as "str_11".
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace HAVAFullSetup.Tests
{
    [Collection("Program")]
    public class StartTests
    {
        [Fact]
        public void StartShowsTheWelcomePage()
        {
            using (Wizard wizard = new Wizard())
            {
                Assert.Equal("str_11", wizard.Title);
                Assert.True(wizard.Get<Label>("labelMessage").Visible);
                Assert.True(wizard.Get<Button>("buttonNext").Enabled);
                Assert.True(wizard.Get<Button>("buttonExit").Enabled);
                Assert.Equal("wizard_name", wizard.Form.Text);
                // Enter while no form of the program is active (no window manager here) is let through
                Message enter = Message.Create(IntPtr.Zero, 0x100, (IntPtr)Keys.Enter, IntPtr.Zero);
                Assert.Null(Form.ActiveForm);
                Assert.False(wizard.Form.PreFilterMessage(ref enter));
            }
        }

        [Fact]
        public void ExitAsksAndOnlyYesEndsTheProgram()
        {
            using (Wizard wizard = new Wizard())
            {
                // Answer sets the reply to the next confirmation. With No the form stays visible.
                // Only after Yes must the form close or hide within the 5000 wait.
                wizard.Answer(DialogResult.No);
                wizard.Click("buttonExit");
                Assert.Contains("str_465", wizard.Messages);
                Assert.True(wizard.Form.Visible);

                wizard.Answer(DialogResult.Yes);
                wizard.Click("buttonExit");
                Assert.True(wizard.WaitFor(() => wizard.Form.IsDisposed || !wizard.Form.Visible, 5000));
            }
        }

        [Fact]
        public void SettingsDialogTellsTheBoxState()
        {
            using (Wizard wizard = new Wizard())
            {
                SettingsDialog.SettingsDialog dialog = wizard.Get<SettingsDialog.SettingsDialog>("m_SettingsDialog");
                CheckBox checkBox = (CheckBox)dialog.Controls.Find("checkBoxCheckHAVA", true)[0];
                // The checkbox follows the connection state: disabled when not connected, enabled
                // when connected. Toggling it must then set the dialog's m_bHAVAConnected field to
                // the new Checked value.
                dialog.HAVAConnected(false);
                Assert.False(checkBox.Enabled);
                dialog.HAVAConnected(true);
                Assert.True(checkBox.Enabled);
                checkBox.Checked = !checkBox.Checked;
                Assert.Equal(checkBox.Checked, dialog.m_bHAVAConnected);
            }
        }
    }
}
