using System;
using System.Text;

namespace Hex_Converter
{
	/// <summary>
	/// Turns text into the hex digits of its UTF-8 bytes and back.
	/// </summary>
	public class HexConverter
	{
		public string StringToHexadecimal(string text)
		{
			return BitConverter.ToString(Encoding.UTF8.GetBytes(text)).Replace("-", string.Empty);
		}

		public string HexadecimalToString(string hex)
		{
			byte[] bytes = new byte[hex.Length / 2];
			for (int i = 0; i < bytes.Length; i++)
			{
				bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
			}
			return Encoding.UTF8.GetString(bytes);
		}
	}
}
