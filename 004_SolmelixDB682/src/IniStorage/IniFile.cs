/*
 * Reads and writes key=value settings grouped under [section] headers in a text file, re-reading
 * the file on every call, so nothing is cached between calls. A write loads all lines, finds or
 * appends the section, replaces or inserts the key inside it, and rewrites the whole file. Reads
 * fall back to a caller-supplied default when the file, section or key is absent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace IniStorage
{
	/// <summary>
	/// FilePath is handed unchanged to the profile functions on every call.
	/// </summary>
	internal class IniFile
	{
		// Managed equivalents of the kernel32 profile functions (no P/Invoke under Mono): a file of
		// "[section]" headers and "key=value" lines; names compare without case, the first match wins.
		private static Int64 WritePrivateProfileString(String Teil1, String Teil2, String Teil3, String Teil4)
		{
			List<String> lines = File.Exists(Teil4) ? new List<String>(File.ReadAllLines(Teil4)) : new List<String>();
			int section = FindSection(lines, Teil1);
			if (section < 0)
			{
				lines.Add("[" + Teil1 + "]");
				section = lines.Count - 1;
			}
			// The section runs until the next line whose first non-blank character is '[', so a
			// new key lands after the section's last line, not at the end of the file.
			int end = section + 1;
			while (end < lines.Count && !lines[end].TrimStart().StartsWith("[")) end++;
			int line = FindKey(lines, section, end, Teil2);
			if (line >= 0) lines[line] = Teil2 + "=" + Teil3;
			else lines.Insert(end, Teil2 + "=" + Teil3);
			File.WriteAllLines(Teil4, lines.ToArray());
			return 1;
		}

		private static int GetPrivateProfileString(String Teil1, String Teil2, String Teil3,
											StringBuilder Teil4, int Teil5, String Teil6)
		{
			String value = Teil3;
			if (File.Exists(Teil6))
			{
				List<String> lines = new List<String>(File.ReadAllLines(Teil6));
				int section = FindSection(lines, Teil1);
				if (section >= 0)
				{
					int end = section + 1;
					while (end < lines.Count && !lines[end].TrimStart().StartsWith("[")) end++;
					int line = FindKey(lines, section, end, Teil2);
					// Text after the first '=' is trimmed, so the line "Port = 8080 " yields
					// "8080".
					if (line >= 0) value = lines[line].Substring(lines[line].IndexOf('=') + 1).Trim();
				}
			}
			// With the buffer size 255, at most 254 characters are returned, which leaves one slot
			// as the native call does for its terminator.
			if (value.Length > Teil5 - 1) value = value.Substring(0, Teil5 - 1);
			Teil4.Length = 0;
			Teil4.Append(value);
			return value.Length;
		}

		private static int FindSection(List<String> lines, String section)
		{
			for (int i = 0; i < lines.Count; i++)
				if (String.Equals(lines[i].Trim(), "[" + section + "]", StringComparison.OrdinalIgnoreCase)) return i;
			return -1;
		}

		private static int FindKey(List<String> lines, int section, int end, String key)
		{
			for (int i = section + 1; i < end; i++)
			{
				int equals = lines[i].IndexOf('=');
				// Lines without '=', such as blank lines or headers, are skipped, and only the
				// text before the first '=' is compared as the key.
				if (equals >= 0 && String.Equals(lines[i].Substring(0, equals).Trim(), key, StringComparison.OrdinalIgnoreCase)) return i;
			}
			return -1;
		}

		public String FilePath;

		public IniFile(String filePath)
		{
			FilePath = filePath;
		}

		public void WriteValue(String section, String key, Object value)
		{
			WritePrivateProfileString(section, key, value.ToString(), FilePath);
		}

		public String ReadValue(String section, String key)
		{
			return ReadValueOrDefault(section, key, "");
		}

		public String ReadValueOrDefault(String section, String key, String defaultValue)
		{
			StringBuilder buffer = new StringBuilder(255);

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

			// A stored value that is not a whole number throws from Convert.ToInt32 rather than
			// falling back to the default.
			return Convert.ToInt32(buffer.ToString());
		}
	}
}
