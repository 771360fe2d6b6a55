/*
 * Applies the current language to the in-game HUD, mission-end, achievement, pause and settings
 * labels. RefreshLanguage chooses one of seven fonts from the language code, gives that font to
 * every label, then sets label text from localization keys. Start calls it once, and because it is
 * public it can be called again after a language switch.
 */
using System;
using UnityEngine;

[Serializable]
public class localization_ingame : MonoBehaviour
{
	public UILabel buy;

	public UILabel enemy_points;

	public UILabel INGAME_MISSIONCOMPLETE;

	public UILabel INGAME_MISSIONFAILED;

	public UILabel end_location;

	public UILabel end_missiontitle;

	public UILabel end_enemykills;

	public UILabel end_soldiers;

	public UILabel end_headshots;

	public UILabel end_snipers;

	public UILabel end_aircraft;

	public UILabel end_tanks;

	public UILabel end_bosses;

	public UILabel end_xpearned;

	public UILabel end_reward;

	public UILabel end_next;

	public UILabel ach_title;

	public UILabel ach1_descrip;

	public UILabel ach1_title;

	public UILabel ach2_descrip;

	public UILabel ach2_title;

	public UILabel ach3_descrip;

	public UILabel ach3_title;

	public UILabel ach_next;

	public UILabel subtitle;

	public UILabel revive_title;

	public UILabel INGAME_PAUSEMENU_TITLE;

	public UILabel INGAME_PAUSEMENU_LOOKSENS;

	public UILabel INGAME_PAUSEMENU_RESUME;

	public UILabel INGAME_PAUSEMENU_EXIT;

	public UILabel SETTINGS_MUSIC;

	public UILabel SETTINGS_VOICE;

	public UILabel SETTINGS_SUBTITLES;

	public UILabel WATCH_VIDEO;

	public string _;

	private UIFont selected_font;

	/// <summary>
	/// The fonts are chosen by language code in RefreshLanguage; whatever is assigned here for a
	/// language is what every label receives when that language is active.
	/// </summary>
	public UIFont english_font;

	public UIFont korean_font;

	public UIFont japanese_font;

	public UIFont russian_font;

	public UIFont thai_font;

	public UIFont chinese_font;

	public UIFont arabic_font;

	/// <summary>
	/// Runs only once at start, so any later language change needs another RefreshLanguage call.
	/// </summary>
	public virtual void Start()
	{
		RefreshLanguage();
	}

	public virtual void RefreshLanguage()
	{
		// The active language is read once so that the font and all the text use the same code.
		LanguageCode languageCode = Language.CurrentLanguage();
		// Korean, Japanese, Russian, Thai, Chinese and Arabic each get their own font, and any
		// other code, English included, falls back to english_font.
		selected_font = ((languageCode == LanguageCode.KO) ? korean_font : ((languageCode == LanguageCode.JA) ? japanese_font : ((languageCode == LanguageCode.RU) ? russian_font : ((languageCode == LanguageCode.TH) ? thai_font : ((languageCode == LanguageCode.ZH) ? chinese_font : ((languageCode != LanguageCode.AR) ? english_font : arabic_font))))));
		// Every label gets the font, including labels whose text is not set below, such as
		// end_location, end_missiontitle, subtitle and the three achievement title and description
		// pairs.
		buy.font = selected_font;
		enemy_points.font = selected_font;
		INGAME_MISSIONCOMPLETE.font = selected_font;
		INGAME_MISSIONFAILED.font = selected_font;
		end_location.font = selected_font;
		end_missiontitle.font = selected_font;
		end_enemykills.font = selected_font;
		end_soldiers.font = selected_font;
		end_headshots.font = selected_font;
		end_snipers.font = selected_font;
		end_aircraft.font = selected_font;
		end_tanks.font = selected_font;
		end_bosses.font = selected_font;
		end_xpearned.font = selected_font;
		end_reward.font = selected_font;
		end_next.font = selected_font;
		ach_title.font = selected_font;
		ach1_descrip.font = selected_font;
		ach1_title.font = selected_font;
		ach2_descrip.font = selected_font;
		ach2_title.font = selected_font;
		ach3_descrip.font = selected_font;
		ach3_title.font = selected_font;
		ach_next.font = selected_font;
		subtitle.font = selected_font;
		revive_title.font = selected_font;
		INGAME_PAUSEMENU_TITLE.font = selected_font;
		INGAME_PAUSEMENU_LOOKSENS.font = selected_font;
		INGAME_PAUSEMENU_RESUME.font = selected_font;
		INGAME_PAUSEMENU_EXIT.font = selected_font;
		SETTINGS_MUSIC.font = selected_font;
		SETTINGS_VOICE.font = selected_font;
		SETTINGS_SUBTITLES.font = selected_font;
		WATCH_VIDEO.font = selected_font;
		// Text comes from localization keys. The mission-end tally labels reuse the achievement
		// subtitle keys, and end_next and ach_next share INGAME_NEXTBUTTON.
		buy.text = Language.Get("STORE_BUY");
		enemy_points.text = Language.Get("INGAME_ENEMYPOINTS");
		INGAME_MISSIONCOMPLETE.text = Language.Get("INGAME_MISSIONCOMPLETE");
		INGAME_MISSIONFAILED.text = Language.Get("INGAME_MISSIONFAILED");
		end_enemykills.text = Language.Get("ACH_TOTALKILLS_SUBTITLE");
		end_soldiers.text = Language.Get("ACH_SOLDIERKILLS_SUBTITLE");
		end_headshots.text = Language.Get("ACH_HEADSHOTS_SUBTITLE");
		end_snipers.text = Language.Get("ACH_SNIPERKILLS_SUBTITLE");
		end_aircraft.text = Language.Get("ACH_AIRCRAFTDESTROYED_SUBTITLE");
		end_tanks.text = Language.Get("ACH_TANKSDESTROYED_SUBTITLE");
		end_bosses.text = Language.Get("ACH_BOSSKILLS_SUBTITLE");
		end_xpearned.text = Language.Get("INGAME_XPEARNED");
		end_reward.text = Language.Get("INGAME_REWARD");
		end_next.text = Language.Get("INGAME_NEXTBUTTON");
		ach_title.text = Language.Get("ACH_TITLE");
		ach_next.text = Language.Get("INGAME_NEXTBUTTON");
		revive_title.text = Language.Get("REVIVE");
		INGAME_PAUSEMENU_TITLE.text = Language.Get("INGAME_PAUSEMENU_TITLE");
		INGAME_PAUSEMENU_LOOKSENS.text = Language.Get("INGAME_PAUSEMENU_LOOKSENS");
		INGAME_PAUSEMENU_RESUME.text = Language.Get("INGAME_PAUSEMENU_RESUME");
		INGAME_PAUSEMENU_EXIT.text = Language.Get("INGAME_PAUSEMENU_EXIT");
		SETTINGS_MUSIC.text = Language.Get("SETTINGS_MUSIC");
		SETTINGS_VOICE.text = Language.Get("SETTINGS_VOICE");
		SETTINGS_SUBTITLES.text = Language.Get("SETTINGS_SUBTITLES");
		WATCH_VIDEO.text = Language.Get("WATCH_VIDEO");
	}

	public virtual void Main()
	{
	}
}
