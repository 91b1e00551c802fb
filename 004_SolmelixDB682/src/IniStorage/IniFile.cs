using System;
using System.Runtime.InteropServices;
using System.Text;

namespace IniStorage
{
	/// <summary>
	/// FilePath is handed unchanged to the kernel32 profile functions on every call.
	/// </summary>
	internal class IniFile
	{
		[DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
		private static extern Int64 WritePrivateProfileString(String Teil1, String Teil2, String Teil3, String Teil4);

		[DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
		private static extern int GetPrivateProfileString(String Teil1, String Teil2, String Teil3,
											StringBuilder Teil4, int Teil5, String Teil6);

		public String FilePath;

		public IniFile(String filePath)
		{
			FilePath = filePath;
		}

		public void WriteValue(String section, String key, Object value)
		{
			// value must not be null, since ToString is called on it.
			WritePrivateProfileString(section, key, value.ToString(), FilePath);
		}

		public String ReadValue(String section, String key)
		{
			return ReadValueOrDefault(section, key, "");
		}

		public String ReadValueOrDefault(String section, String key, String defaultValue)
		{
			StringBuilder buffer = new StringBuilder(255);

			// The size 255 caps the read; longer entries come back truncated.
			GetPrivateProfileString(section, key, defaultValue, buffer, 255, FilePath);

			return buffer.ToString();
		}

		public Int32 ReadInt(String section, String key)
		{
			return ReadIntOrDefault(section, key, 0);
		}

		public Int32 ReadIntOrDefault(String section, String key, Int32 defaultValue)
		{
			StringBuilder buffer = new StringBuilder(255);

			GetPrivateProfileString(section, key, defaultValue.ToString(), buffer, 255, FilePath);

			// Throws FormatException when the stored text is not a whole number, and
			// OverflowException when it is out of Int32 range; a missing entry yields the
			// fallback's text, so it parses.
			return Convert.ToInt32(buffer.ToString());
		}
	}
}
