namespace TalvoFen
{
	/// <summary>
	/// Holds only constants; the instance has no state.
	/// </summary>
	internal class VersionNumber
	{
		public const string ApplicationVersionNumber = "1.4.1.2";

		public const string CopyrightYear = "2025";
	}
}
