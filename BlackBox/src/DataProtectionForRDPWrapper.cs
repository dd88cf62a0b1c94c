using System;
using System.Security.Cryptography;
using System.Text;

namespace DataProtection
{
	/// <summary>
	/// Protects text with the current user's data protection key, as Base64 that fits in a file.
	/// </summary>
	public static class DataProtectionForRDPWrapper
	{
		public static string Encrypt(string text)
		{
			return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(text), null, DataProtectionScope.CurrentUser));
		}

		public static string Decrypt(string text)
		{
			return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(text), null, DataProtectionScope.CurrentUser));
		}
	}
}
