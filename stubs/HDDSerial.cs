// Stand-in for the disk partition serial query, a device this machine cannot answer: it gives a
// stable serial computed from this machine's name, the user and the application id.
using System;
using System.Security.Cryptography;
using System.Text;

namespace BlackBox
{
	public static class HDDSerial
	{
		public static string GetSerial(string appId)
		{
			using (SHA256 sha = SHA256.Create())
			{
				byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName + "|" + Environment.UserName + "|" + appId));
				return BitConverter.ToString(hash, 0, 8).Replace("-", string.Empty);
			}
		}
	}
}
