namespace Common.Consts
{
    /// <summary>
    /// String constants.
    /// </summary>
    public static class StringConsts
    {
        /// <summary>
        /// NFC Version
        /// </summary>
        public static readonly string APK_VERSION = "1.2.2.116";
        /// <summary>
        /// VERSION_TEXT
        /// </summary>
        public static readonly string VERSION_TEXT = "SMS Valet NFC Programmer {0}";

        /// <summary>
        /// Gets the NFC version.
        /// </summary>
        /// <returns></returns>
        public static string GetNFCVersion()
        {
            // VERSION_TEXT has one placeholder, so the version string is inserted at {0}; adding
            // another placeholder without another argument throws a FormatException.
            return string.Format(VERSION_TEXT, APK_VERSION);
        }
    }
}
