namespace TalvoFen
{
    class VersionNumber
    {
        public const string ApplicationVersionNumber = "1.4.1.2";
        /// <summary>
        /// Paired with the version number above for the application's version information.
        /// </summary>
        public const string CopyrightYear = "2025";
    }
}
