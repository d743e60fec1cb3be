/*
 * Declares a progress callback taking minimum, maximum and current values.
 */
using System.Security.Cryptography;

namespace HAVAFullSetup.Encrypt {
	public delegate void CryptoProgressCallBack(int min, int max, int value);
}
