using System;
using System.IO;
using System.Resources;
using System.Security.Cryptography;
using System.Windows.Forms;
using HAVAFullSetup.Encrypt;
using HAVAFullSetup.MelnoroMessage;
using Xunit;

namespace HAVAFullSetup.Tests
{
    public class MissingTypesTests
    {
        [Fact]
        public void EncryptedFileComesBackOnlyWithItsPassword()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            string plain = Path.Combine(dir, "config.xml"), encrypted = Path.Combine(dir, "config.enc");
            string decrypted = Path.Combine(dir, "back.xml"), wrong = Path.Combine(dir, "wrong.xml");
            string text = "<melnoro><video><standard>1</standard></video></melnoro>";
            File.WriteAllText(plain, text);

            ClassEncrypt.EncryptFile(plain, encrypted, "right password");
            Assert.DoesNotContain("melnoro", File.ReadAllText(encrypted));
            ClassEncrypt.DecryptFile(encrypted, decrypted, "right password");
            Assert.Equal(File.ReadAllBytes(plain), File.ReadAllBytes(decrypted));

            try { ClassEncrypt.DecryptFile(encrypted, wrong, "wrong password"); }
            catch (CryptographicException) { }
            Assert.False(File.Exists(wrong) && File.ReadAllText(wrong) == text);
            Directory.Delete(dir, true);
        }

        static DialogResult Answer(MelnoroMessageBox.enmButtons buttons, string button)
        {
            using (MelnoroMessageBox box = new MelnoroMessageBox())
            {
                box.Initialize("text", "caption", buttons);
                box.Shown += delegate { ((Button)box.Controls.Find(button, true)[0]).PerformClick(); };
                return box.ShowDialog();
            }
        }

        /// <summary>
        /// The box reads its button texts from StartupPath\Resources (here the test host's
        /// folder); the file is written for the test and removed after.
        /// </summary>
        [Fact]
        public void MessageBoxButtonsReturnTheirResults()
        {
            string dir = Path.Combine(Application.StartupPath, "Resources");
            string file = Path.Combine(dir, "SetupWizardMessageControls.resources");
            bool bDirCreated = !Directory.Exists(dir), bFileCreated = !File.Exists(file);
            Directory.CreateDirectory(dir);
            if (bFileCreated)
                using (ResourceWriter writer = new ResourceWriter(file))
                    foreach (string key in new[] { "btnOk.Text", "btnYes.Text", "btnNo.Text", "btnCancel.Text" })
                        writer.AddResource(key, key);
            try
            {
                Assert.Equal(DialogResult.Yes, Answer(MelnoroMessageBox.enmButtons.enmYesNO, "btnYes"));
                Assert.Equal(DialogResult.No, Answer(MelnoroMessageBox.enmButtons.enmYesNO, "btnNo"));
                Assert.Equal(DialogResult.OK, Answer(MelnoroMessageBox.enmButtons.enmOKCancel, "btnOk"));
                Assert.Equal(DialogResult.Cancel, Answer(MelnoroMessageBox.enmButtons.enmOKCancel, "btnCancel"));
            }
            finally
            {
                if (bFileCreated) File.Delete(file);
                if (bDirCreated) Directory.Delete(dir);
            }
        }
    }
}
