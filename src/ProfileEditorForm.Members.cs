public sealed partial class ProfileEditorForm
{
    /// <summary>
    /// Reads values of the program's INI settings file, as the Windows profile functions do,
    /// through SharedState.ReadSection so that it also runs where those functions are missing.
    /// </summary>
    private static class IniProfile
    {
        /// <summary>
        /// The whole number at the start of key's value in section of the file at path; defaultValue
        /// when the file, the section or the key is missing, and 0 when the value does not start
        /// with a digit (as GetPrivateProfileInt does).
        /// </summary>
        public static uint GetPrivateProfileInt(string section, string key, int defaultValue, string path)
        {
            string text;
            if (!SharedState.ReadSection(path, section).TryGetValue(key, out text))
                return (uint)defaultValue;
            uint value = 0;
            foreach (char c in text)
            {
                if (c < '0' || c > '9')
                    break;
                value = unchecked(value * 10 + (uint)(c - '0'));
            }
            return value;
        }
    }
}
