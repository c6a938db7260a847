namespace GuidelinesAndroid
{
	/// <summary>
	/// The app's language numbers. 1 is English throughout: the stored preference, the fragments
	/// and pdfActivity all read it that way.
	/// </summary>
	public enum Language
	{
		English = 1,
		French = 2
	}
}
