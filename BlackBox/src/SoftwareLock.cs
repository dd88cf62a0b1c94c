using System.IO;
using System.Windows.Forms;
using DataProtection;
using Hex_Converter;

namespace BlackBox
{
	/// <summary>
	/// Reads and writes the licence file, lic.lic beside the program.
	/// </summary>
	public class SoftwareLock
	{
		public string AppID { get; set; }

		public void SaveStream(string path, string text)
		{
			File.WriteAllText(path, text);
		}

		public string ReadStream(string path)
		{
			return File.ReadAllText(path);
		}

		/// <summary>
		/// True only when lic.lic holds a licence written for this disk serial; false when there
		/// is no licence file.
		/// </summary>
		public bool ReadLicenseFile(string diskSerial)
		{
			string licFilePath = Path.Combine(Application.StartupPath, "lic.lic");
			if (!File.Exists(licFilePath))
			{
				return false;
			}
			string authInfo = new HexConverter().HexadecimalToString(DataProtectionForRDPWrapper.Decrypt(ReadStream(licFilePath)));
			return authInfo.Split('|')[0] == diskSerial;
		}
	}
}
