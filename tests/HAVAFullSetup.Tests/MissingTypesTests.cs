/*
 * Covers the file encryption helper and the program's message box. The encryption test sends a
 * file through EncryptFile and then DecryptFile in a fresh temp folder. The message box test opens
 * the modal dialog and clicks a button from its Shown event, so ShowDialog returns that button's
 * result. The class is in the "Program" xUnit collection, so it never runs alongside the other
 * classes of that collection.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
using HAVAFullSetup.Encrypt;
using HAVAFullSetup.MelnoroMessage;
using Xunit;

namespace HAVAFullSetup.Tests
{
    [Collection("Program")]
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
            // The ciphertext must not contain the marker word, and decrypting it with the same
            // password must give back the exact bytes.
            Assert.DoesNotContain("melnoro", File.ReadAllText(encrypted));
            ClassEncrypt.DecryptFile(encrypted, decrypted, "right password");
            Assert.Equal(File.ReadAllBytes(plain), File.ReadAllBytes(decrypted));

            // A wrong password may throw CryptographicException or may write some output. Either
            // way, the check below only requires that the original text does not come back.
            try { ClassEncrypt.DecryptFile(encrypted, wrong, "wrong password"); }
            catch (CryptographicException) { }
            Assert.False(File.Exists(wrong) && File.ReadAllText(wrong) == text);
            Directory.Delete(dir, true);
        }

        static DialogResult Answer(MelnoroMessageBox.enmButtons buttons, DialogResult click)
        {
            using (MelnoroMessageBox box = new MelnoroMessageBox())
            {
                box.Initialize("text", "caption", buttons);
                // Shown fires once the dialog is up, so the click happens inside the modal loop.
                // The buttons are taken to be the children of the box's second control, and each
                // child is cast to Button.
                box.Shown += delegate
                {
                    foreach (Control control in box.Controls[1].Controls)
                        if (((Button)control).DialogResult == click)
                            ((Button)control).PerformClick();
                };
                return box.ShowDialog();
            }
        }

        [Fact]
        public void MessageBoxButtonsReturnTheirResults()
        {
            Assert.Equal(DialogResult.Yes, Answer(MelnoroMessageBox.enmButtons.enmYesNO, DialogResult.Yes));
            Assert.Equal(DialogResult.No, Answer(MelnoroMessageBox.enmButtons.enmYesNO, DialogResult.No));
            Assert.Equal(DialogResult.OK, Answer(MelnoroMessageBox.enmButtons.enmOKCancel, DialogResult.OK));
            Assert.Equal(DialogResult.Cancel, Answer(MelnoroMessageBox.enmButtons.enmOKCancel, DialogResult.Cancel));
        }
    }
}
