using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using HAVAFullSetup.MelnoroMessage;
using Xunit;

namespace HAVAFullSetup.Tests
{
    /// <summary>
    /// Puts the program's files where Form1 looks for them (Application.StartupPath is the test
    /// host's folder here, not the test output) and imports the registry settings as the README's
    /// start step does. The copies stay there, so that test runs side by side do not remove each
    /// other's files.
    /// </summary>
    public class ProgramFiles
    {
        public ProgramFiles()
        {
            string from = AppDomain.CurrentDomain.BaseDirectory;
            foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
            {
                string name = file.Substring(from.Length).TrimStart('/');
                if (!(name.StartsWith("Resources/SetupWizard") || name.StartsWith("IR") || name.EndsWith(".bin")))
                    continue;
                string to = Path.Combine(Application.StartupPath, name);
                Directory.CreateDirectory(Path.GetDirectoryName(to));
                File.Copy(file, to, true);
            }
            string settings = Path.Combine(SourceFolder(), "../../HAVAFullSetup/Settings/");
            Process.Start("python3", settings + "import_settings.py " + settings + "HAVA.reg").WaitForExit();
        }

        internal static string SourceFolder([CallerFilePath] string path = "")
        {
            return Path.GetDirectoryName(path);
        }
    }

    [CollectionDefinition("Program")]
    public class ProgramCollection : ICollectionFixture<ProgramFiles> { }

    /// <summary>
    /// Form1 made and shown as Main makes it, on a fresh simulated box, with helpers to click its
    /// buttons, read its controls and answer its message boxes.
    /// </summary>
    public class Wizard : IDisposable
    {
        public readonly Form1 Form;
        public readonly List<string> Messages = new List<string>();
        DialogResult m_Answer = DialogResult.None;
        System.Windows.Forms.Timer m_Timer = new System.Windows.Forms.Timer();

        public Wizard()
        {
            HAVAStubs.SimulatedBox.Reset();
            Form = new Form1();
            m_Timer.Interval = 50;
            m_Timer.Tick += delegate { AnswerBoxes(); };
            m_Timer.Start();
            Form.Show();
            Pump(300);
        }

        public T Get<T>(string name)
        {
            return (T)Field(name).GetValue(Form);
        }

        public void Set(string name, object value)
        {
            Field(name).SetValue(Form, value);
        }

        static FieldInfo Field(string name)
        {
            return typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
        }

        public object Call(string method, params object[] args)
        {
            return typeof(Form1).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Form, args);
        }

        public string Title { get { return Get<Label>("labelTitle").Text; } }

        /// <summary>Clicks as a user does: only an enabled button on a shown page reacts.</summary>
        public void Click(string button)
        {
            Button b = Get<Button>(button);
            Assert.True(b.Enabled && b.Visible, button + " is not clickable");
            b.PerformClick();
            Pump(200);
        }

        /// <summary>Moves a slider as a user does: its Scroll event runs what is wired to it.</summary>
        public void Slide(string trackBar, int value)
        {
            TrackBar bar = Get<TrackBar>(trackBar);
            bar.Value = value;
            typeof(TrackBar).GetMethod("OnScroll", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(bar, new object[] { EventArgs.Empty });
            Pump(50);
        }

        /// <summary>
        /// Logs in to the configured box as a user does from the Welcome page (no update server
        /// answers, so the check ends on str_19), until Advanced is enabled.
        /// </summary>
        public void LogIn()
        {
            HAVAStubs.SimulatedBox.Configured = true;
            foreach (string title in new[] { "str_395", "str_19", "str_221", "str_307" })
            {
                Click("buttonNext");
                Assert.True(WaitFor(() => Title == title));
            }
            Get<TextBox>("textBoxVideoPassword").Text = HAVAStubs.SimulatedBox.Password;
            Click("buttonNext");
            Assert.True(WaitFor(() => Get<Button>("buttonAdvanced").Enabled));
        }

        /// <summary>
        /// The button that message boxes opened from now on are closed with (OK on a box without
        /// it).
        /// </summary>
        public void Answer(DialogResult result)
        {
            m_Answer = result;
        }

        void AnswerBoxes()
        {
            foreach (Form open in new List<Form>(OpenForms()))
            {
                MelnoroMessageBox box = open as MelnoroMessageBox;
                if (box == null || !box.Visible || m_Answer == DialogResult.None)
                    continue;
                foreach (Control control in box.Controls)
                    if (control is Label)
                        Messages.Add(control.Text);
                List<Button> buttons = new List<Button>(Buttons(box));
                (buttons.Find(b => b.DialogResult == m_Answer) ?? buttons.Find(b => b.DialogResult == DialogResult.OK)).PerformClick();
                return;
            }
        }

        internal static IEnumerable<Form> OpenForms()
        {
            foreach (Form form in Application.OpenForms)
                yield return form;
        }

        static IEnumerable<Button> Buttons(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is Button)
                    yield return (Button)control;
                foreach (Button inner in Buttons(control))
                    yield return inner;
            }
        }

        public static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            } while (DateTime.Now < end);
        }

        /// <summary>Pumps messages until the condition holds (worker threads report through them).</summary>
        public bool WaitFor(Func<bool> condition, int ms = 20000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!condition())
            {
                if (DateTime.Now > end)
                    return false;
                Pump(50);
            }
            return true;
        }

        public void Dispose()
        {
            m_Timer.Stop();
            if (!Form.IsDisposed)
            {
                Set("m_bCloseDialog", true);
                Form.Close();
                Form.Dispose();
            }
            Pump(50);
        }
    }
}
