using System;
using System.Drawing;
using System.IO;
using System.Management;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using HAVAFullSetup.MelnoroMessage;
using System.ServiceProcess;
using System.Media;
using Microsoft.Win32;

namespace HAVAFullSetup
{
    /// <summary>
    /// Summary description for Form1.
    /// </summary>
    public partial class Form1 : System.Windows.Forms.Form, IMessageFilter
    {
        /// <summary>
        /// Runs for every message in the application's queue before it is dispatched, so it acts on
        /// keys pressed in any form. Returning true consumes the message; returning false lets
        /// normal handling go on.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == WM_KEYDOWN)
            {
                // Masking with Keys.KeyCode drops the modifier bits, so Shift+Escape or Ctrl+Enter
                // match too.
                Keys keyCode = (Keys)((int)m.WParam & (int)Keys.KeyCode);
                if (keyCode == Keys.Escape)
                {
                    // Form.ActiveForm is null while the application is not in the foreground, and
                    // that null falls to the else branch, which exits.
                    Form bubbleFormESC = Form.ActiveForm;
                    if (bubbleFormESC is MelnoroMessageBox || bubbleFormESC is BigLearningBox || bubbleFormESC is LearningBox)
                    {
                        bubbleFormESC.Close();
                        // The flag is set after the box is closed.
                        m_bCloseDialog = true;
                        return true;
                    }
                    else
                    {
                        ExitApplication();
                        return true;
                    }
                }

                if (keyCode == Keys.Enter)
                {
                    Form bubbleFormEnter = Form.ActiveForm;

                    // When the application is not in the foreground, ActiveForm is null and no
                    // control is taken.
                    Control curControl = (bubbleFormEnter != null) ? bubbleFormEnter.ActiveControl : null;
                    if ((curControl != null) && (curControl.Equals(textBoxVideoPassword) == true))
                    {
                        // Passing a null EventArgs means the handler must not read its arguments.
                        buttonNext_Click(this, null);
                        return true;
                    }
                }

                if (keyCode == Keys.F1)
                {
                    Help.ShowHelp(helpForm, helpProvider1.HelpNamespace,
                        helpProvider1.GetHelpNavigator(this),
                        helpProvider1.GetHelpKeyword(this));
                    // Returning false means F1 also reaches the focused control after the help is
                    // shown.
                    return false;
                }
            }

            return false;
        }

        private string sGetUserSelectedLangFromRegistry()
        {
            return HAVAFullSetup.ResourceReader.sGetUserSelectedLangFromRegistry();
        }

        public void OpenAsAndWaitTillEnd(string file)
        {
            ShellExecuteInfo Info = new ShellExecuteInfo();

            // cbSize must hold the marshalled size of the struct or the shell call fails.
            Info.Size = Marshal.SizeOf(Info);
            Info.Mask = 0x00000040; // SEE_MASK_NOCLOSEPROCESS: the call hands back the process handle
            Info.Verb = "openas";
            Info.File = file;
            Info.Show = (uint)1;

            try //openas dialog is ok
            {
                ShellExecuteEx(ref Info);
                // UInt32.MaxValue is INFINITE, so this thread, and the UI if called from it,
                // blocks until the process ends. Process may be zero when no process was started.
                WaitForSingleObject(Info.Process, UInt32.MaxValue);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
    }
}
