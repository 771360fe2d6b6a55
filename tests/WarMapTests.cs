// Issue 3: the war map: the mission generator, map locations, remote tuning, XP bar, mission log.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class WarMapTests : Scene
{
	/// <summary>
	/// Appending a button index 0 to 6 gives location_00 to location_06, and each button's Label
	/// and Icon children sit under that path.
	/// </summary>
	const string Grid = "UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_0";

	const string Panel = "UI_Root/Camera/Anchor/Window_Root/Panel_mission/";

	// The war map scene: the 7 location buttons (label, icon tweens, Mission_Selector), the mission
	// panel, the generator with what the Inspector gives it, and its enemy prefabs in Resources.
	static The_Mission_Generator Map(int shown)
	{
		// The generator is added before the buttons and arrays are filled, so its Start only runs
		// at the next Engine.Run, after this setup is done.
		var mg = Add<The_Mission_Generator>("MISSION_GENERATOR");
		// Expected to equal the number of the seven location buttons left active.
		mg.missions_shown = shown;
		Add<UILabel>(Panel + "mission_title");
		Add<UILabel>(Panel + "mission_description");
		for (int i = 0; i < 7; i++)
		{
			// locations, icon_size and icon_color are indexed without being allocated, so the
			// generator itself must create them with at least seven slots.
			mg.locations[i] = Make(Grid + i);
			Add<UILabel>(Grid + i + "/Label");
			mg.locations[i].AddComponent<Mission_Selector>();
			mg.icon_size[i] = Add<TweenScale>(Grid + i + "/Icon");
			mg.icon_color[i] = Make(Grid + i + "/Icon").AddComponent<TweenColor>();
		}
		// Every prefab name from all seven enemy arrays is registered under its own name, so the
		// spawned enemy objects carry names that the tests can match back to these arrays.
		foreach (string name in mg.infantry_array.Concat(mg.sniper_array).Concat(mg.aircraft_array).Concat(mg.tank_array)
			.Concat(mg.defend_infantry_array).Concat(mg.defend_tank_array).Concat(mg.boss_array))
			Resources.Add(name, new GameObject(name));
		return mg;
	}

	/// <summary>
	/// Counts only each object's own activeSelf flag and ignores whether its parents are active.
	/// </summary>
	static int Active(IEnumerable<GameObject> objects) { return objects.Count(o => o.activeSelf); }

	/// <summary>
	/// Expected cash per mission level, listing only the levels reachable from player levels 1 and
	/// 12. A mission level missing here makes the lookup throw instead of failing an assert.
	/// </summary>
	static readonly Dictionary<int, int> Cash = new Dictionary<int, int> { { 0, 400 }, { 1, 500 }, { 2, 700 }, { 11, 2800 }, { 12, 3000 }, { 13, 3300 } };
	/// <summary>
	/// Levels 11 to 13 are absent, so GetValueOrDefault expects 0 XP for them. For example, a
	/// level-13 mission expects 3300 cash and 0 XP.
	/// </summary>
	static readonly Dictionary<int, int> Xp = new Dictionary<int, int> { { 0, 100 }, { 1, 200 }, { 2, 150 } };

	[Theory]
	[InlineData(1)]
	[InlineData(12)]
	public void GeneratorBuildsSevenMissionsFromThePlayersLevel(int level)
	{
		Stuff.player_level = level;
		var mg = Map(4);

		// 0.3 seconds is enough for the generator's Start and first updates to fill all seven
		// missions.
		Engine.Run(0.3f);

		for (int i = 0; i < 7; i++)
		{
			int ml = mg.mission_level[i];
			// A mission is at most one level from the player's, so player level 1 yields 0 to 2
			// and level 12 yields 11 to 13.
			Assert.InRange(ml, level - 1, level + 1);
			Assert.Equal(Stuff.random_difficulties_SAVED[i], mg.mission_difficulty[i]);
			Assert.Equal(Cash[ml], mg.cash_reward_mission[i]);
			Assert.Equal(Xp.GetValueOrDefault(ml), mg.xp_reward_mission[i]);
			Assert.Contains(mg.type_mission[i], new[] { "WAVE", "TIME", "CLEAR", "DEFEND" });
			// Levels 0-2 use the first sniper and infantry 0 or 1 last; levels 11-13 sniper 1, infantry 6.
			Assert.Equal(mg.sniper_array[level == 1 ? 0 : 1], mg.sniper_1_mission[i].name);
			// This is the position of infantry_3's prefab name within infantry_array, checked
			// against the level rule in the comment above.
			int infantry = Array.IndexOf(mg.infantry_array, mg.infantry_3_mission[i].name);
			Assert.True(level == 1 ? infantry <= 1 : infantry == 6);
			Assert.True(mg.infantry_onscreen_mission[i] >= 2 && mg.time_mission[i] >= 50);
			// Only WAVE missions get fewer than 600 enemies, and every other type expects exactly
			// 600.
			Assert.True(mg.type_mission[i] == "WAVE" ? mg.total_enemies_mission[i] < 600 : mg.total_enemies_mission[i] == 600);
			// The description must contain one of the three localized variants 0 to 2 for its
			// type. The next assert checks that no unresolved key text is left.
			Assert.Contains(Enumerable.Range(0, 3), k => mg.decription_mission_all[i].Contains(Language.Get("MISSION_DESCRIP_" + mg.type_mission[i] + "_" + k)));
			Assert.DoesNotContain("MISSION_DESCRIP", mg.decription_mission_all[i]);
		}
	}

	[Fact]
	public void FourthGenerationTurnsTheBossSpotIntoABossAttack()
	{
		Stuff.player_level = 5;
		The_Mission_Generator mg = null;
		int spot = 0;
		for (int n = 1; n <= 4; n++)
		{
			// Reloading the scene rebuilds the map from nothing, but the generation count must
			// survive the reload because only the fourth pass expects the boss label.
			Application.LoadLevel("war_map");
			mg = Map(3);
			Engine.Run(0.3f);
			// The boss spot is the location whose mission_shown entry is 2 rather than 1.
			spot = Array.IndexOf(mg.mission_shown, 2);
			Assert.Equal(n == 4, GameObject.Find(Grid + spot + "/Label").GetComponent<UILabel>().text == Language.Get("MAP_BOSSATTACK"));
		}

		Assert.Equal("BOSS", mg.type_mission[spot]);
		Assert.Equal(mg.boss_array[1], Stuff.boss_prefab.name);
		Assert.Equal(39, mg.total_enemies_mission[spot]);
		Assert.Equal(30f, mg.aircraft_wait_time_mission[spot]);
		Assert.Equal(new Vector3(101, 71, 1), mg.icon_size[spot].to);
		Assert.EndsWith(Language.Get("SUBTITLE_APPROACH_BOSS"), mg.decription_mission_all[spot]);
	}

	[Fact]
	public void EachLocationListShowsMissionsShownOfTheSeven()
	{
		Stuff.player_level = 1;
		var mg = Map(4);
		var endless = Add<Location_Array_list_INFINITE>("Endless");
		var campaign = Add<Location_Array_list>("Campaign");
		endless.missions_shown = 2;
		campaign.missions_shown = 3;
		endless.location_ID = new int[7];
		campaign.location_ID = new int[7];
		endless.locations = Enumerable.Range(0, 7).Select(i => Make("Endless/location_0" + i)).ToArray();
		campaign.locations = Enumerable.Range(0, 7).Select(i => Make("Campaign/location_0" + i)).ToArray();

		// 2 seconds gives the two location lists time to run after the generator.
		Engine.Run(2f);

		Assert.Equal(4, Active(mg.locations));
		Assert.Equal(4, mg.mission_shown.Count(s => s > 0));
		Assert.Equal(2, Active(endless.locations));
		Assert.Equal(3, Active(campaign.locations));
		// The lists raise Stuff.restart_currentmission: the shown buttons load their mission onto the label.
		Assert.DoesNotContain(mg.locations.Where(o => o.activeSelf), o => string.IsNullOrEmpty(((UILabel)o.GetComponentInChildren(typeof(UILabel))).text));
	}

	[Theory]
	[InlineData(1100, true)]
	[InlineData(49499, true)]
	[InlineData(49500, false)]
	public void PlayerOfLevelTwoToNineGetsAnEasyMissionSwappedIn(int xp, bool swapped)
	{
		// 1100 XP is where level 2 begins in the XP bar test. 49499 still swaps, and 49500 is the
		// first value expected to leave the order alone.
		Stuff.mg_player_array[0] = xp;
		var mg = Map(0);
		// Disabling the generator keeps its own Start from regenerating over the hand-set arrays
		// below.
		mg.enabled = false;
		mg.mission_difficulty = new[] { 2, 1, 0, 2, 1, 0, 1 };
		// The shown locations 0, 1 and 3 have difficulties 2, 1 and 2, so none is easy. The swap
		// moves location 0's slot to location 2, the first unshown mission with difficulty 0,
		// which gives 0,1,1,1,0,0,0.
		mg.mission_shown = new[] { 1, 1, 0, 1, 0, 0, 0 };
		var endless = Add<Location_Array_list_INFINITE>("Endless");
		endless.location_ID = new[] { 1, 1, 0, 1, 0, 0, 0 };
		endless.locations = Enumerable.Range(0, 7).Select(i => Make("Endless/location_0" + i)).ToArray();

		// DisplayMissions is called directly because the generator is disabled.
		mg.DisplayMissions();
		Engine.Run(2f);

		int[] expected = swapped ? new[] { 0, 1, 1, 1, 0, 0, 0 } : new[] { 1, 1, 0, 1, 0, 0, 0 };
		Assert.Equal(expected, mg.mission_shown);
		Assert.Equal(expected, mg.locations.Select(o => o.activeSelf ? 1 : 0));
		Assert.Equal(expected, endless.location_ID);
		Assert.Equal(expected, endless.locations.Select(o => o.activeSelf ? 1 : 0));
	}

	[Fact]
	public void TappingAShownLocationHandsOnItsGeneratedMission()
	{
		Stuff.player_level = 5;
		// Set beforehand so that each click is shown to clear it.
		Stuff.is_daily_mission = true;
		var mg = Map(2);
		Engine.Run(0.3f);

		foreach (int n in Enumerable.Range(0, 7).Where(i => mg.locations[i].activeSelf))
		{
			mg.locations[n].SendMessage("OnClick");
			// Location index n maps to the scene name at position n in this list.
			Assert.Equal(new[] { "airbase", "walled_city", "alley", "ruined_city", "future_city", "desertbase", "snowbase" }[n], Stuff.location);
			Assert.Equal(mg.type_mission[n], Stuff.mission_type);
			Assert.Equal(mg.mission_level[n], Stuff.mission_level);
			Assert.Equal(mg.cash_reward_mission[n], Stuff.cash_reward);
			Assert.Equal(mg.infantry_2_mission[n], Stuff.infantry_2);
			Assert.Equal(mg.total_enemies_mission[n], Stuff.total_enemies);
			// Stuff.time holds the mission time cut down to an int.
			Assert.Equal((int)mg.time_mission[n], Stuff.time);
			Assert.Equal(mg.decription_mission_all[n], GameObject.Find(Panel + "mission_description").GetComponent<UILabel>().text);
			// The panel title ends with the clicked button's label text.
			Assert.EndsWith(GameObject.Find(Grid + n + "/Label").GetComponent<UILabel>().text, GameObject.Find(Panel + "mission_title").GetComponent<UILabel>().text);
			Assert.False(Stuff.is_daily_mission);
		}
	}

	[Fact]
	public void RemoteValuesReplaceDefaultsWhenPositiveAndAreReported()
	{
		Directory.CreateDirectory(dataPath);
		// A positive value replaces its default, a zero is ignored, and videos_amount is read as
		// an integer.
		File.WriteAllLines(Path.Combine(dataPath, "tagmanager_values.txt"), new[] { "reward_money_f_L5_8=1.5", "sniper_health_factor=0", "videos_amount=5" });
		var log = new StringWriter();
		TextWriter console = Console.Out;
		// Output is captured to check the report lines and is restored in finally so later tests
		// print normally.
		Console.SetOut(log);
		try
		{
			Add<TagMan_Control>("TagMan");
			Engine.Run(2.1f);
		}
		finally { Console.SetOut(console); }

		Assert.Equal(1.5f, TagMan.reward_money_f_L5_8);
		// Zero is not positive, so the default of 1 stays.
		Assert.Equal(1f, TagMan.sniper_health_factor);
		// A key missing from the file keeps its default.
		Assert.Equal(1f, TagMan.reward_xp_f_L1_4);
		Assert.Equal(5, TagMan.videos_amount);
		// The float is formatted by the same string concatenation the report would use, so the
		// check does not depend on culture.
		Assert.Contains("TagMan:reward_money_f_L5_8 = " + 1.5f, log.ToString());
		Assert.Contains("TagMan:videos_amount = 5", log.ToString());
	}

	[Theory]
	[InlineData(0, "1", "0 / 1100", 0f)]
	[InlineData(1100, "2", "0 / 2100", 0f)]
	[InlineData(2150, "2", "1050 / 2100", 0.5f)]
	[InlineData(1200000, "20", "1200000 TOTAL", 0f)]
	public void XpBarShowsLevelAndProgress(int xp, string level, string bar, float fill)
	{
		Stuff.mg_player_array[0] = xp;
		Add<UILabel>("XP/Label_level");
		var slider = Add<UISlider>("XP/Progress_Bar");
		var label = Add<UILabel>("XP/Progress_Bar/Label_xp_bar");
		Add<xp_check>("XP");

		Engine.Frame();

		Assert.Equal(level, GameObject.Find("XP/Label_level").GetComponent<UILabel>().text);
		Assert.Equal(level, Stuff.player_level.ToString());
		Assert.Equal(bar, label.text);
		// Compared to three decimal places.
		Assert.Equal(fill, slider.sliderValue, 3);
	}

	[Fact]
	public void MissionLogHidesRuinedCityEntriesWithNoMission()
	{
		const string Log = "UI_Root/Camera/Anchor/Window_Root/Panel_stats/UIPanel_missionlog/ruined_city/mission_";
		// entries[k] is mission_{k+1}, so index k of location_03_missions controls entries[k].
		GameObject[] entries = Enumerable.Range(1, 50).Select(n => Make(Log + n)).ToArray();
		Stuff.location_03_missions[10] = "none";
		Stuff.location_03_missions[49] = "none";
		Add<read_mission_status>("MissionLog");

		Engine.Frame();
		// Nothing is hidden until missions_loaded is set.
		Assert.Equal(50, Active(entries));

		Stuff.missions_loaded = true;
		Engine.Frame();
		Assert.Equal(48, Active(entries));
		Assert.False(entries[10].activeSelf);
		Assert.False(entries[49].activeSelf);
		// Later frames pass over the hidden entries and still hide a slot that turns to none.
		Stuff.location_03_missions[20] = "none";
		Engine.Frame();
		Assert.False(entries[20].activeSelf);
	}

	[Fact]
	public void RestoreRefreshesStatsAndLocations()
	{
		var stats = Add<stat_updater>("Stats");
		stats.kills_total = Add<UILabel>("Stats/kills");
		stats.headshots = Add<UILabel>("Stats/headshots");
		stats.soldiers = Add<UILabel>("Stats/soldiers");
		stats.snipers = Add<UILabel>("Stats/snipers");
		stats.tanks = Add<UILabel>("Stats/tanks");
		stats.aircraft = Add<UILabel>("Stats/aircraft");
		stats.boss = Add<UILabel>("Stats/boss");
		var mg = Map(0);
		// Disabled so the hand-set type_mission[3] is not overwritten.
		mg.enabled = false;
		mg.type_mission[3] = "TIME";
		var label = GameObject.Find(Grid + "3/Label").GetComponent<UILabel>();
		var recheck = Add<recheck_locations_afterRestore>("Recheck");
		recheck.locations = mg.locations[3].transform.parent.gameObject;
		recheck.stats = stats;
		// Slot 2 of mg_player_array is expected to become the total kills label.
		Stuff.mg_player_array[2] = 42;

		Engine.Frame();
		// Without the flag, the label is not refreshed from type_mission.
		Assert.NotEqual(Language.Get("MAP_SURVIVE"), label.text);

		// The refresh needs two frames and must clear the flag when it is done.
		Stuff.recheck_locations = true;
		Engine.Frame();
		Engine.Frame();
		Assert.Equal(Language.Get("MAP_SURVIVE"), label.text);
		Assert.Equal("42", stats.kills_total.text);
		Assert.False(Stuff.recheck_locations);
	}

	[Fact]
	public void MissionSelectShowsTheBackdropOfTheLocation()
	{
		var load = Add<mission_select_texture_load>("Backdrops");
		load.airbase = Make("Backdrops/airbase");
		load.alley = Make("Backdrops/alley");
		load.futurecity = Make("Backdrops/futurecity");
		load.ruinedcity = Make("Backdrops/ruinedcity");
		load.walledcity = Make("Backdrops/walledcity");
		load.desertbase = Make("Backdrops/desertbase");
		load.snowbase = Make("Backdrops/snowbase");
		GameObject[] all = { load.airbase, load.alley, load.futurecity, load.ruinedcity, load.walledcity, load.desertbase, load.snowbase };
		Stuff.location = "desertbase";

		Engine.Frame();
		Assert.Equal(new[] { load.desertbase }, all.Where(o => o.activeSelf));

		// Stuff.location uses the underscored name future_city, which must still select the
		// futurecity backdrop.
		Stuff.location = "future_city";
		Engine.Frame();
		Assert.Equal(new[] { load.futurecity }, all.Where(o => o.activeSelf));
	}

	[Theory]
	[InlineData(480, 320, 1.1f, 1f, 1f)]
	[InlineData(960, 640, 1f, 1f, 1f)]
	[InlineData(2048, 1536, 1.05f, 1.15f, 1.24f)]
	public void UiZoomFollowsTheScreenSize(int width, int height, float zoom, float ingame, float warmap)
	{
		// Screen size is static, and the finally block restores 960 by 640, the size at which
		// every zoom is 1.
		Screen.width = width;
		Screen.height = height;
		try
		{
			var ui = Add<Camera>("UI_Cam");
			Add<camera_zoom_UI>("UI_Cam");
			// The in-game detector is given no camera reference, so its camera is placed at the
			// path NGUI_root/Camera.
			var game = Add<Camera>("NGUI_root/Camera");
			Add<ipad_detector_ingame>("Ingame");
			var map = Add<Camera>("Map_Cam");
			Add<ipad_detector_warmap>("Warmap").gui_cam = map;

			Engine.Frame();

			Assert.Equal(zoom, ui.orthographicSize);
			Assert.Equal(ingame, game.orthographicSize);
			Assert.Equal(warmap, map.orthographicSize);
		}
		finally { Screen.width = 960; Screen.height = 640; }
	}
}
