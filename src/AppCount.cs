/// <summary>
/// The language state shared between scripts: the options screen sets both fields to switch
/// language, and LanguageLoader writes the texts and clears LanguageChanged.
/// </summary>
public class AppCount
{
	// 1 English, 2 Spanish, 3 Portuguese.
	public static int LanguageSelected;

	public static bool LanguageChanged;
}
