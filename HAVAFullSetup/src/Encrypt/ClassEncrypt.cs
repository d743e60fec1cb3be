using System.IO;
using System.Security.Cryptography;

namespace HAVAFullSetup.Encrypt {
	/// <summary>
	/// Password-based file encryption: AES with key and IV derived from the password (PBKDF2) and
	/// a random salt; the file holds the salt, then the encrypted bytes.
	/// </summary>
	public class ClassEncrypt {
		private const int SaltSize = 16;

		public static void EncryptFile(string strSourceFile, string strDestinationFile, string strPassword) {
			byte[] salt = new byte[SaltSize];
			new RNGCryptoServiceProvider().GetBytes(salt);
			byte[] plain = File.ReadAllBytes(strSourceFile);
			byte[] encrypted = CreateAlgorithm(strPassword, salt).CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
			using(FileStream output = File.Create(strDestinationFile)) {
				output.Write(salt, 0, SaltSize);
				output.Write(encrypted, 0, encrypted.Length);
			}
		}

		/// <summary>
		/// A wrong password throws CryptographicException (rarely, it writes unreadable bytes).
		/// </summary>
		public static void DecryptFile(string strSourceFile, string strDestinationFile, string strPassword) {
			byte[] encrypted = File.ReadAllBytes(strSourceFile);
			byte[] salt = new byte[SaltSize];
			System.Array.Copy(encrypted, salt, SaltSize);
			ICryptoTransform decryptor = CreateAlgorithm(strPassword, salt).CreateDecryptor();
			File.WriteAllBytes(strDestinationFile, decryptor.TransformFinalBlock(encrypted, SaltSize, encrypted.Length - SaltSize));
		}

		private static SymmetricAlgorithm CreateAlgorithm(string strPassword, byte[] salt) {
			Rfc2898DeriveBytes keyBytes = new Rfc2898DeriveBytes(strPassword, salt, 10000);
			Aes aes = Aes.Create();
			aes.Key = keyBytes.GetBytes(32);
			aes.IV = keyBytes.GetBytes(16);
			return aes;
		}
	}
}
