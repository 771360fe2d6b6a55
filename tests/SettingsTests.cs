// Issue 10: settings, language and sale: the music, voice and subtitle toggles, changing language, the sale panel.
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class SettingsTests : Scene
{
	/// <summary>
	/// Scale of a box's sprite_on mark when the box is on. Off is scale zero, which hides the mark.
	/// </summary>
	static readonly Vector3 On = new Vector3(40, 40, 0), Off = Vector3.zero;

	/// <summary>
	/// Adds a checkbox of type T under UI_Root and fills its public sprite_on field by reflection.
	/// Any type without that field makes GetField return null, so SetValue throws.
	/// </summary>
	static T Box<T>(string name) where T : MonoBehaviour
	{
		var box = Add<T>("UI_Root/" + name);
		typeof(T).GetField("sprite_on").SetValue(box, Make("UI_Root/" + name + "/sprite_on").transform);
		return box;
	}

	/// <summary>
	/// Finds the mark by its child name, so one helper serves every box type.
	/// </summary>
	static Vector3 Mark(MonoBehaviour box) { return box.transform.Find("sprite_on").localScale; }

	/// <summary>
	/// Voice and subtitles are saved as 0, so those boxes start off. Each click then flips one
	/// setting, and its Stuff value, mark scale and PlayerPrefs int all change together.
	/// </summary>
	[Fact]
	public void TogglesFlipTheSettingMoveTheMarkAndSaveIt_MusicComesBackAtTheNewVolume()
	{
		PlayerPrefs.SetInt("volume_voice_INT", 0);
		PlayerPrefs.SetInt("subtitle_INT", 0);
		Application.loadedLevelName = "war_map";
		var player = Add<AudioSource>("MusicPlayer");
		var music_player = player.gameObject.AddComponent<music_player>();
		music_player.warmap_song = new AudioClip();
		var music = Box<checkbox_music>("music");
		var voice = Box<checkbox_voice>("voice");
		var subtitle = Box<checkbox_subtitle>("subtitle");
		Engine.Run(0.5f);
		Assert.True(player.isPlaying);
		Assert.Equal(On, Mark(music));
		Assert.Equal((0f, Off), (Stuff.volume_voice, Mark(voice)));
		Assert.Equal((false, Off), (Stuff.subtitles_on, Mark(subtitle)));

		music.SendMessage("OnClick");
		voice.SendMessage("OnClick");
		subtitle.SendMessage("OnClick");
		// Turning music off stops the player within the click. After 0.5 s its volume reads 0.
		Assert.False(player.isPlaying);
		Assert.Equal((0f, Off, 0), (Stuff.volume_music, Mark(music), PlayerPrefs.GetInt("volume_music_INT")));
		Assert.Equal((1f, On, 1), (Stuff.volume_voice, Mark(voice), PlayerPrefs.GetInt("volume_voice_INT")));
		Assert.Equal((true, On, 1), (Stuff.subtitles_on, Mark(subtitle), PlayerPrefs.GetInt("subtitle_INT")));
		Engine.Run(0.5f);
		Assert.Equal(0f, player.volume);

		// The pause menu's boxes start from Stuff and save the same keys.
		var music_ingame = Box<checkbox_music_ingame>("music_ingame");
		var voice_ingame = Box<checkbox_voice_ingame>("voice_ingame");
		Engine.Frame();
		Assert.Equal((Off, On), (Mark(music_ingame), Mark(voice_ingame)));
		// The pause-menu boxes start from the values the main boxes just set: music off, voice on.
		// Flipping them brings the music back within 0.5 s at volume 1.
		music_ingame.SendMessage("OnClick");
		voice_ingame.SendMessage("OnClick");
		Assert.False(player.isPlaying);
		Assert.Equal((1f, On, 1), (Stuff.volume_music, Mark(music_ingame), PlayerPrefs.GetInt("volume_music_INT")));
		Assert.Equal((0f, Off, 0), (Stuff.volume_voice, Mark(voice_ingame), PlayerPrefs.GetInt("volume_voice_INT")));
		Engine.Run(0.5f);
		Assert.True(player.isPlaying);
		Assert.Equal(1f, player.volume);
	}

	/// <summary>
	/// While mg_player_array[12] is 0, the box turns subtitles on even though subtitle_INT is 0.
	/// Once it is 1, the saved 0 is followed.
	/// </summary>
	[Fact]
	public void PauseMenuSubtitlesStayOnInTheFirstMissionAndFollowTheSettingAfter()
	{
		Stuff.subtitle_INT = 0;
		var first = Box<checkbox_subtitle_ingame>("first");
		Engine.Frame();
		Assert.Equal((true, On), (Stuff.subtitles_on, Mark(first)));
		first.SendMessage("OnClick");
		Assert.Equal((false, Off, 0), (Stuff.subtitles_on, Mark(first), PlayerPrefs.GetInt("subtitle_INT")));

		Stuff.mg_player_array[12] = 1;
		var later = Box<checkbox_subtitle_ingame>("later");
		Engine.Frame();
		Assert.Equal((false, Off), (Stuff.subtitles_on, Mark(later)));
	}

	[Fact]
	public void LanguageButtonStepsThroughTheShippedLanguagesRaisesTheFlagsAndTogglesTheSale()
	{
		// Walks four folders up from the test output to reach Resources/Languages/EN.txt. Each key
		// is the text before the first '=' of its line.
		string english = Path.Combine(AppContext.BaseDirectory, "..", "..", "..", "..", "Resources", "Languages", "EN.txt");
		string[] keys = Array.ConvertAll(File.ReadAllLines(english), line => line.Split('=')[0]);
		try
		{
			var sale = Add<Sale_Control>("UI_Root/Camera/Anchor/Window_Root/Panel_Sale");
			var button = Add<debug_change_language>("UI_Root/button_language");
			button.button_text = Add<UILabel>("UI_Root/button_language/Label");
			button.sale = sale;
			Engine.Frame();
			string seen = "";
			// Seven clicks step through AR EN JA KO RU TH ZH in that order. Every language must
			// translate every English key.
			for (int i = 0; i < 7; i++)
			{
				button.SendMessage("OnClick");
				seen += Stuff.current_language + " ";
				// The language has a text for every key: no bare key is shown.
				Assert.DoesNotContain(keys, key => Language.Get(key) == key);
			}
			Assert.Equal("AR EN JA KO RU TH ZH ", seen);
			Assert.Equal("购买", Language.Get("STORE_BUY"));
			// After the next frame the button label reports ZH with the sale on, the sale panel
			// sits at (170, -20, -20) and every language-changed flag is raised.
			Engine.Frame();
			Assert.Equal("Language: ZH\nsale_today = True", button.button_text.text);
			Assert.Equal(new Vector3(170, -20, -20), sale.transform.localPosition);
			Assert.True(Stuff.user_changed_language && Stuff.language_has_changed && Stuff.language_has_changed_mapicons
				&& Stuff.language_has_changed_equip && Stuff.language_has_changed_missiondescrip && Stuff.language_has_changed_dailydescrip);

			// An eighth click wraps round to AR, turns the sale off and moves the panel away.
			button.SendMessage("OnClick");
			Assert.Equal(("AR", false), (Stuff.current_language, Stuff.sale_today));
			Assert.Equal(new Vector3(-850, 2000, -20), sale.transform.localPosition);
		}
		finally
		{
			// The language is global, and other tests assert English texts, so it is set back to
			// EN even when an assert fails.
			Language.SwitchLanguage("EN");
		}
	}

	/// <summary>
	/// One frame starts the run_45R animation. After LoadLevel, only the object carrying
	/// dont_destroy can still be found.
	/// </summary>
	[Fact]
	public void MenuCharacterRunsAndKeptObjectOutlivesTheSceneChange()
	{
		var runner = Make("UI_Root/runner").AddComponent<exSpriteAnimation>();
		runner.gameObject.AddComponent<menu_playanim>();
		Add<dont_destroy>("keeper");
		Make("scene_only");
		Engine.Frame();
		Assert.True(runner.IsPlaying("run_45R"));

		Application.LoadLevel("war_map");
		Engine.Frame();
		Assert.NotNull(GameObject.Find("keeper"));
		Assert.Null(GameObject.Find("scene_only"));
	}
}
