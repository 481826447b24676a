// Stand-in for the maker's shared library Zendafen.Common, which can't be had: a small working
// replacement with the two members the viewer calls.
using System;
using System.Security.Cryptography;
using System.Text;

namespace Zendafen.Common
{
	public static class MWCrypto
	{
		/// <summary>
		/// The SHA-1 of the text's bytes in the given encoding, as hex digits.
		/// </summary>
		public static string CalculateSHA1(string text, Encoding encoding)
		{
			using (SHA1 sha1 = SHA1.Create()) {
				byte[] hash = sha1.ComputeHash(encoding.GetBytes(text));
				return BitConverter.ToString(hash).Replace("-", "");
			}
		}

		/// <summary>
		/// Unprotects base64 text that ProtectedData protected for the current user (true) or for
		/// the machine (false), and returns it as UTF-8 text.
		/// </summary>
		public static string Decrypt(string text, bool currentUser)
		{
			DataProtectionScope scope = currentUser ? DataProtectionScope.CurrentUser : DataProtectionScope.LocalMachine;
			byte[] data = ProtectedData.Unprotect(Convert.FromBase64String(text), null, scope);
			return Encoding.UTF8.GetString(data);
		}
	}
}
