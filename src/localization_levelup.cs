/*
 * Localizes the level-up panel by picking a font from the language code, applying it to all four
 * labels, and filling three of them from localization keys.
 */
using System;
using UnityEngine;

[Serializable]
public class localization_levelup : MonoBehaviour
{
	public UILabel title;

	public UILabel level;

	public UILabel unlocked_items;

	public UILabel next;

	public string _;

	private UIFont selected_font;

	public UIFont english_font;

	public UIFont korean_font;

	public UIFont japanese_font;

	public UIFont russian_font;

	public UIFont thai_font;

	public UIFont chinese_font;

	public UIFont arabic_font;

	public virtual void Start()
	{
		RefreshLanguage();
	}

	public virtual void RefreshLanguage()
	{
		LanguageCode languageCode = Language.CurrentLanguage();
		// Uses the same mapping as the in-game labels: six languages have their own fonts and all
		// others use english_font.
		selected_font = ((languageCode == LanguageCode.KO) ? korean_font : ((languageCode == LanguageCode.JA) ? japanese_font : ((languageCode == LanguageCode.RU) ? russian_font : ((languageCode == LanguageCode.TH) ? thai_font : ((languageCode == LanguageCode.ZH) ? chinese_font : ((languageCode != LanguageCode.AR) ? english_font : arabic_font))))));
		title.font = selected_font;
		level.font = selected_font;
		unlocked_items.font = selected_font;
		next.font = selected_font;
		// level receives the font but no text here.
		title.text = Language.Get("LEVELUP_TITLE");
		unlocked_items.text = Language.Get("LEVELUP_UNLOCK");
		// Shares the INGAME_NEXTBUTTON key with the in-game next buttons.
		next.text = Language.Get("INGAME_NEXTBUTTON");
	}

	public virtual void Main()
	{
	}
}
