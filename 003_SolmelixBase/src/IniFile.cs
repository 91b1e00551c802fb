/*
 * Reads and writes key values in one INI file through the Win32 private profile functions; the
 * file path is fixed at construction.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Solmelix.Base
{
    public class IniFile
    {
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string lpApplicationName, string lpKeyName, string lpString, string lpFileName);
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string lpApplicationName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, int nSize, string lpFileName);

        public string _Path;
        public IniFile(string iniPath)
        {
            _Path = iniPath;
        }
        /// <summary>
        /// Stores Value.ToString(), so a null Value throws NullReferenceException before anything
        /// is written.
        /// </summary>
        public void IniWriteValue(string Section, string Key, object Value)
        {
            WritePrivateProfileString(Section, Key, Value.ToString(), _Path);
        }
        public string IniReadString(string Section, string Key)
        {
            return IniReadString(Section, Key, "");
        }
        public string IniReadString(string Section, string Key, string DefaultReturnValue)
        {
            // The buffer holds 255 characters, so longer values come back truncated; a missing key
            // yields DefaultReturnValue.
            StringBuilder stringBuilder = new StringBuilder(255);
            int i = GetPrivateProfileString(Section, Key, DefaultReturnValue, stringBuilder, 255, _Path);
            return stringBuilder.ToString();
        }
        public int IniReadInt32(string Section, string Key)
        {
            return IniReadInt32(Section, Key, 0);
        }
        public int IniReadInt32(string Section, string Key, int DefaultReturnValue)
        {
            StringBuilder stringBuilder = new StringBuilder(255);
            int i = GetPrivateProfileString(Section, Key, DefaultReturnValue.ToString(), stringBuilder, 255, _Path);
            // The default goes in as text, so a missing key returns it; a key that is present but
            // has an empty or non-numeric value makes Convert.ToInt32 throw FormatException.
            return Convert.ToInt32(stringBuilder.ToString());
        }
    }
}
