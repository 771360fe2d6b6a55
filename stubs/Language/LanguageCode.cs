// Stand-in for the localization plugin's LanguageCode enum: the codes of the languages
// (the names of the strings files, e.g. EN for Resources/Languages/EN.txt) that the scripts name.
public enum LanguageCode
{
	EN,
	AR,
	JA,
	KO,
	RU,
	TH,
	ZH
}
