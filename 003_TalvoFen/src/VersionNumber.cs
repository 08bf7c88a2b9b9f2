namespace TalvoFen
{
    class VersionNumber
    {
        /// <summary>
        /// Reported as the application's version string; kept as a four-part dotted number.
        /// </summary>
        public const string ApplicationVersionNumber = "1.4.1.2";
        public const string CopyrightYear = "2025";
    }
}
