// Issues 7, 17: the in-mission HUD: ammo label and icons, buying ammo, out of ammo, the back key and pause button, the next-gun tap, localized labels, FPS, money pulse.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

public class HudTests : Scene
{
	const string Cam = "Player/controlfreakA/controlfreakB/Weapon Camera";
	const string Weapon = "NGUI_root/Camera/Anchor/Panel_weapon/";

	/// <summary>
	/// Gun names carry family and level: assault_rifle_C_L1 shows in the icons as
	/// assault_rifle_C_icon_L1.
	/// </summary>
	static GunScript Gun(string name, int ammoLeft, int clips)
	{
		var gun = Add<GunScript>(Cam + "/GunMotion/" + name);
		gun.ammoLeft = ammoLeft;
		gun.clips = clips;
		return gun;
	}

	/// <summary>
	/// Array order is the switching order; the first gun is selected at start, as the first label
	/// check shows.
	/// </summary>
	static PlayerWeapons Weapons(params GunScript[] guns)
	{
		var weapons = Add<PlayerWeapons>(Cam);
		weapons.weapons = Array.ConvertAll(guns, g => g.gameObject);
		return weapons;
	}

	static string Text(string path) { return GameObject.Find(path).GetComponent<UILabel>().text; }

	[Fact]
	public void AmmoLabelShowsTheSelectedGunAndIconsFollowTheSwitch()
	{
		var label = Add<UILabel>(Weapon + "Button_reload/Label_ammo");
		var icon = Add<UISprite>(Weapon + "Button_reload/weapon_icon");
		var second = Add<UISprite>(Weapon + "Button_next_gun/weapon_2nd");
		var sniper = Gun("sniper_50_L2", 7, 20);
		var rifle = Gun("assault_rifle_C_L1", 12, 40);
		sniper.gameObject.AddComponent<weapon_ammo_NGUI>();
		rifle.gameObject.AddComponent<weapon_ammo_NGUI>();
		Weapons(sniper, rifle);
		Engine.Frame();
		// The label reads loaded rounds over clips; the main icon is scaled to 242×56.
		Assert.Equal("7/20", label.text);
		Assert.Equal("sniper_50_icon_L2", icon.spriteName);
		Assert.Equal(new Vector3(242, 56, 0), icon.transform.localScale);

		// After the switch the second slot shows the gun just left, scaled to 100×23.
		sniper.SendMessage("DeselectWeapon");
		rifle.SendMessage("SelectWeapon");
		Engine.Frame();
		Assert.Equal("12/40", label.text);
		Assert.Equal("assault_rifle_C_icon_L1", icon.spriteName);
		Assert.Equal("sniper_50_icon_L2", second.spriteName);
		Assert.Equal(new Vector3(100, 23, 0), second.transform.localScale);

		// In no-reload mode only loaded rounds show; unlimited ammo then reads UNLIMITED, and with
		// no_reload emptied the clips part reads ULTD.
		Stuff.no_reload = "52659012347";
		Engine.Frame();
		Assert.Equal("12", label.text);
		Stuff.unlimited_ammo_used = true;
		Engine.Frame();
		Assert.Equal("UNLIMITED", label.text);
		Stuff.no_reload = "";
		Engine.Frame();
		Assert.Equal("12/ULTD", label.text);
		// Once the level is done the label is cleared.
		Stuff.level_done_playing = true;
		Engine.Frame();
		Assert.Equal("", label.text);
	}

	/// <summary>
	/// The label starts at "Buy" so its return after the price flash can be checked; the
	/// AudioSource gives the click a clip.
	/// </summary>
	static buy_ammo_ingame BuyButton()
	{
		Add<UILabel>(Weapon + "Button_buy_ammo/Label").text = "Buy";
		Add<AudioSource>(Weapon + "Button_buy_ammo").clip = new AudioClip();
		return Add<buy_ammo_ingame>(Weapon + "Button_buy_ammo");
	}

	[Fact]
	public void BuyingAmmoTakesTheFamilyPriceAndAddsAClip()
	{
		var gun = Gun("assault_rifle_D_L2", 10, 30);
		Weapons(gun);
		var buy = BuyButton();
		// The asserts below expect these values with 120 replaced by 20 after one buy of 100.
		Stuff.mg_bin_array[4] = (120 + 1283) * 9;
		Stuff.mg_bin_array[5] = 120 * 7 + 15987;
		// Zeroed so the 100 read later comes from this purchase alone.
		Track.ammo_cost = 0;
		Engine.Frame();

		// While paused a click changes neither clips nor the stored value.
		Stuff.paused = true;
		buy.SendMessage("OnClick");
		Assert.Equal(30, gun.clips);
		Assert.Equal((120 + 1283) * 9, Stuff.mg_bin_array[4]);
		Stuff.paused = false;

		// Unpaused, one click adds 30 to clips, leaves loaded rounds, charges 100, leaves 20 in
		// mg_player_array[10] and flashes -$100, which is back to Buy within 0.6 s.
		buy.SendMessage("OnClick");
		Assert.Equal(60, gun.clips);
		Assert.Equal(10, gun.ammoLeft);
		Assert.Equal((20 + 1283) * 9, Stuff.mg_bin_array[4]);
		Assert.Equal(20 * 7 + 15987, Stuff.mg_bin_array[5]);
		Assert.Equal(20, Stuff.mg_player_array[10]);
		Assert.Equal(100, Track.ammo_cost);
		Assert.Equal("-$100", Text(Weapon + "Button_buy_ammo/Label"));
		Engine.Run(0.6f);
		Assert.Equal("Buy", Text(Weapon + "Button_buy_ammo/Label"));

		// With only 20 left the 100 price is not paid: nothing changes and the label keeps Buy.
		buy.SendMessage("OnClick");
		Assert.Equal(60, gun.clips);
		Assert.Equal((20 + 1283) * 9, Stuff.mg_bin_array[4]);
		Assert.Equal("Buy", Text(Weapon + "Button_buy_ammo/Label"));
	}

	// The submachine gun's refill is free; in no-reload mode the clip goes into the loaded rounds.
	[Fact]
	public void FreeSubmachineRefillGoesIntoLoadedRoundsInNoReloadMode()
	{
		var gun = Gun("submachinegun_B_L3", 5, 0);
		Weapons(gun);
		var buy = BuyButton();
		Stuff.no_reload = "52659012347";
		Engine.Frame();
		// The free refill puts 15 into loaded rounds, 5 to 20, leaves clips at 0 and flashes -$0.
		buy.SendMessage("OnClick");
		Assert.Equal(20, gun.ammoLeft);
		Assert.Equal(0, gun.clips);
		Assert.Equal((0 + 1283) * 9, Stuff.mg_bin_array[4]);
		Assert.Equal("-$0", Text(Weapon + "Button_buy_ammo/Label"));
	}

	[Fact]
	public void OutOfAmmoFollowsTheLabel()
	{
		var label = Add<UILabel>(Weapon + "Button_reload/Label_ammo");
		label.gameObject.AddComponent<radio_outofammo>();
		// Out of ammo only for "0/0" and the no-reload form "0"; rounds still in clips or an empty
		// label do not count.
		var cases = new[] { ("3/20", false), ("0/0", true), ("0/20", false), ("0", true), ("", false) };
		foreach (var (text, empty) in cases)
		{
			label.text = text;
			Engine.Frame();
			Assert.Equal(empty, Stuff.out_of_ammo);
		}
	}

	[Fact]
	public void BackKeyPausesAndUnpauses()
	{
		Add<button_pause>("NGUI_root/Camera/Anchor/Panel/Button_pause");
		Add<menu_keys>("NGUI_root/keys");
		Engine.Frame();
		Assert.False(Stuff.paused);
		// One Escape press pauses with timeScale 0; a frame without a press keeps the pause, and a
		// second press resumes at 1.
		Input.PressKey(KeyCode.Escape);
		Engine.Frame();
		Assert.True(Stuff.paused);
		Assert.Equal(0f, Time.timeScale);
		Engine.Frame();
		Assert.True(Stuff.paused);
		Input.PressKey(KeyCode.Escape);
		Engine.Frame();
		Assert.False(Stuff.paused);
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void PauseButtonPausesAndResumes()
	{
		var pause = Add<button_pause>("NGUI_root/Camera/Anchor/Panel/Button_pause");
		var gun = Gun("assault_rifle_D_L2", 10, 30);
		Weapons(gun);
		var buy = BuyButton();
		Stuff.mg_bin_array[4] = (120 + 1283) * 9;
		Stuff.mg_bin_array[5] = 120 * 7 + 15987;
		Engine.Frame();
		// While the button holds the pause, buying does nothing and clips stay 30; after the
		// second click a buy adds 30.
		pause.SendMessage("OnClick");
		Assert.Equal(0f, Time.timeScale);
		buy.SendMessage("OnClick");
		Assert.Equal(30, gun.clips);
		pause.SendMessage("OnClick");
		Assert.Equal(1f, Time.timeScale);
		buy.SendMessage("OnClick");
		Assert.Equal(60, gun.clips);
	}

	[Fact]
	public void NextGunTapSwitchesTheHudAndTheAmmoRefill()
	{
		var label = Add<UILabel>(Weapon + "Button_reload/Label_ammo");
		var icon = Add<UISprite>(Weapon + "Button_reload/weapon_icon");
		var second = Add<UISprite>(Weapon + "Button_next_gun/weapon_2nd");
		var next = Add<button_next_gun>(Weapon + "Button_next_gun");
		var sniper = Gun("sniper_50_L2", 7, 20);
		var rifle = Gun("assault_rifle_C_L1", 12, 40);
		sniper.gameObject.AddComponent<weapon_ammo_NGUI>();
		rifle.gameObject.AddComponent<weapon_ammo_NGUI>();
		Weapons(sniper, rifle);
		var buy = BuyButton();
		Stuff.mg_bin_array[4] = (120 + 1283) * 9;
		Stuff.mg_bin_array[5] = 120 * 7 + 15987;
		Engine.Frame();
		// The tap selects the rifle, moves the sniper to the second slot and makes the refill go
		// to the rifle only.
		next.SendMessage("OnClick");
		Engine.Frame();
		Assert.Equal("12/40", label.text);
		Assert.Equal("assault_rifle_C_icon_L1", icon.spriteName);
		Assert.Equal("sniper_50_icon_L2", second.spriteName);
		buy.SendMessage("OnClick");
		Assert.Equal(60, rifle.clips);
		Assert.Equal(20, sniper.clips);

		// A second tap selects the sniper again and swaps the slots back.
		next.SendMessage("OnClick");
		Engine.Frame();
		Assert.Equal("7/20", label.text);
		Assert.Equal("assault_rifle_C_icon_L1", second.spriteName);
	}

	// Every UILabel field gets a label of its own, every UIFont field the shared font of that name.
	static T Localizer<T>(string root, Dictionary<string, UIFont> fonts) where T : MonoBehaviour
	{
		var script = Add<T>(root);
		// Public fields are filled by type through reflection; fonts come from the shared
		// dictionary, so both scripts hold the same UIFont object per name, which Assert.Same
		// relies on.
		foreach (var field in typeof(T).GetFields())
			if (field.FieldType == typeof(UILabel)) field.SetValue(script, Add<UILabel>(root + "/" + field.Name));
			else if (field.FieldType == typeof(UIFont))
			{
				if (!fonts.ContainsKey(field.Name)) fonts[field.Name] = Add<UIFont>("Fonts/" + field.Name);
				field.SetValue(script, fonts[field.Name]);
			}
		return script;
	}

	[Fact]
	public void LabelsTakeTheStringsAndFontOfTheLanguage()
	{
		var fonts = new Dictionary<string, UIFont>();
		var ingame = Localizer<localization_ingame>("NGUI_root/localization", fonts);
		var levelup = Localizer<localization_levelup>("NGUI_root/levelup", fonts);
		Engine.Frame();
		// With no language switched, labels take English strings and english_font.
		Assert.Equal("Buy", ingame.buy.text);
		Assert.Equal("Paused", ingame.INGAME_PAUSEMENU_TITLE.text);
		Assert.Equal("Next", ingame.ach_next.text);
		Assert.Equal("Level up!", levelup.title.text);
		Assert.Equal("New items unlocked in the store", levelup.unlocked_items.text);
		foreach (var field in typeof(localization_ingame).GetFields())
			if (field.FieldType == typeof(UILabel)) Assert.Same(fonts["english_font"], ((UILabel)field.GetValue(ingame)).font);
		Assert.Same(fonts["english_font"], levelup.level.font);

		// The strings files that the game ships, one per language with its own font.
		try
		{
			// Each language changes both scripts' strings and the font on their labels; the
			// finally puts English back so later tests start from it.
			var own = new[] { ("KO", "korean_font", "구매", "레벨 업!"), ("JA", "japanese_font", "購入", "レベルアップ！"),
				("RU", "russian_font", "Купить", "Новый уровень!"), ("TH", "thai_font", "ซื้อ", "เลเวลอัป!"),
				("ZH", "chinese_font", "购买", "升级！"), ("AR", "arabic_font", "شراء", "ارتقاء في المستوى!") };
			foreach (var (code, font, buy, title) in own)
			{
				// Each switch is followed by RefreshLanguage to both scripts before the labels are
				// read.
				Language.SwitchLanguage(code);
				ingame.SendMessage("RefreshLanguage");
				levelup.SendMessage("RefreshLanguage");
				Assert.Equal(buy, ingame.buy.text);
				Assert.Equal(title, levelup.title.text);
				Assert.Same(fonts[font], ingame.WATCH_VIDEO.font);
				Assert.Same(fonts[font], levelup.next.font);
			}
		}
		finally
		{
			Language.SwitchLanguage("EN");
		}
	}

	[Fact]
	public void FpsCounterAndBarShowTheAverageFrameRate()
	{
		var text = Add<GUIText>("Debug/fps");
		text.gameObject.AddComponent<FPS_counter>();
		var bar = Add<FPS_ngui_bar>("NGUI_root/fps_bar");
		// Frame lengths are fixed so the averages come out exact: a second of 1/20 s frames reads
		// 20.00, of 1/250 s frames 250.00.
		Engine.Frame(1f / 20f);
		Assert.Equal(75f, bar.transform.localScale.x);
		Engine.Run(1f, 1f / 20f);
		Assert.Equal("20.00", text.text);
		Assert.Equal(40f, bar.transform.localScale.x, 3);
		Engine.Run(1f, 1f / 250f);
		Assert.Equal("250.00", text.text);
		Assert.Equal(400f, bar.transform.localScale.x);
	}

	[Fact]
	public void MoneyOrGoldRisePulsesItsBackground()
	{
		// playing stays null until a pulse; a pulse reads as an empty clip name.
		var money = Add<Animation>("NGUI_root/money_bg");
		var gold = Add<Animation>("NGUI_root/gold_bg");
		Add<AudioSource>("NGUI_root/earn").clip = new AudioClip();
		var pulse = Add<money_gold_earn_animator>("NGUI_root/earn");
		pulse.money_background = money.gameObject;
		pulse.gold_background = gold.gameObject;
		// The first frame takes 500 as the starting amount without pulsing.
		Stuff.mg_player_array[10] = 500;
		Engine.Frame();
		Assert.Null(money.playing);

		// A drop to 400 does not pulse; the rise to 650 pulses the money background only and plays
		// the sound.
		Stuff.mg_player_array[10] = 400;
		Engine.Frame();
		Assert.Null(money.playing);
		Stuff.mg_player_array[10] = 650;
		Engine.Frame();
		Assert.Equal("", money.playing);
		Assert.Null(gold.playing);
		Assert.True(pulse.audio.isPlaying);

		// A rise in mg_player_array[11] pulses the gold background.
		Stuff.mg_player_array[11] = 3;
		Engine.Frame();
		Assert.Equal("", gold.playing);
	}
}
