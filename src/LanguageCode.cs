/// <summary>
/// The languages the game is translated to.
/// </summary>
public enum LanguageCode
{
	en,
	es,
	pr,
	ro,
	jp
}
