// Issue 4: daily missions (generator, selector, button colours) and the daily bonus.
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class DailyTests : Scene
{
	const string Panel = "UI_Root/Camera/Anchor/Window_Root/Panel_daily_missions/mission_";
	/// <summary>
	/// Both use the "MM/dd/yyyy" text that Stuff.saved_date is compared with, and both are taken
	/// once when the class is first used, so every test compares against the same day.
	/// </summary>
	static readonly string Today = DateTime.Now.ToString("MM/dd/yyyy");
	static readonly string Yesterday = DateTime.Now.AddDays(-1).ToString("MM/dd/yyyy");

	// The generator on "DailyMissions", with every enemy prefab it names placed under Resources.
	static DailyMissions_Generator Generator(string name = "DailyMissions")
	{
		// The generator's name arrays are read after it is added, and only names that
		// Resources.Load does not yet find get a new object, so a name that appears in two arrays
		// is added once.
		var gen = new GameObject(name).AddComponent<DailyMissions_Generator>();
		foreach (var names in new[] { gen.infantry_array, gen.sniper_array, gen.tank_array, gen.aircraft_array, gen.defend_infantry_array, gen.defend_tank_array })
			foreach (string n in names) if (Resources.Load(n) == null) Resources.Add(n, new GameObject(n));
		return gen;
	}

	/// <summary>
	/// Maps a saved mission type number to its kind: 0–1 WAVE, 2–3 TIME, 4–6 CLEAR, 7 DEFEND; for
	/// example 5 gives CLEAR. The assertions on type_mission compare against it.
	/// </summary>
	static string TypeOf(int id) { return id < 2 ? "WAVE" : id < 4 ? "TIME" : id < 7 ? "CLEAR" : "DEFEND"; }

	[Fact]
	public void GeneratorKeepsTheDaysOrderAndReshufflesOnANewDay()
	{
		var gen = Generator();
		// After one frame the saved date must be today and the saved arrays must be permutations:
		// seven location numbers 0–6 and eight type numbers 0–7 for seven missions.
		Engine.Frame();

		Assert.Equal(Today, Stuff.saved_date);
		Assert.Equal(Enumerable.Range(0, 7), Stuff.daily_locations_SAVED.OrderBy(x => x));
		Assert.Equal(Enumerable.Range(0, 8), Stuff.mission_type_SAVED.OrderBy(x => x));
		Assert.Equal(new[] { 300, 500, 800, 1200, 1500, 1800, 2500 }, gen.cash_reward_mission);
		Assert.Equal(new[] { "airbase", "walled_city", "alley", "ruined_city", "future_city", "desertbase", "snowbase" }.OrderBy(x => x), Stuff.daily_location_array.OrderBy(x => x));
		for (int m = 0; m < 7; m++)
		{
			Assert.Equal(TypeOf(Stuff.mission_type_SAVED[m]), gen.type_mission[m]);
			Assert.NotNull(gen.infantry_1_mission[m]);
			Assert.NotNull(gen.sniper_1_mission[m]);
			Assert.True(gen.time_mission[m] >= 70);
			Assert.True(gen.total_enemies_mission[m] >= 12);
			Assert.DoesNotContain("MISSION_DESCRIP", gen.decription_mission_all[m]);
			Assert.True(gen.decription_mission_all[m].Length > 20);
		}
		// Clones keep this day's order, so the later comparisons use the values as they are now,
		// whatever happens afterwards to the arrays Stuff holds.
		int[] locations = (int[])Stuff.daily_locations_SAVED.Clone(), types = (int[])Stuff.mission_type_SAVED.Clone();

		// The game restarts the same day: the order comes back from the save and is reused.
		MasterSave_ES.Save();
		// Save, reset and load in this order make the second generator find the order through the
		// save, not through static values left from the first run.
		ResetGlobals();
		MasterLoad_ES.Load();
		Application.LoadLevel("war_map");
		var again = Generator();
		Engine.Frame();
		Assert.True(again.is_same_day);
		Assert.Equal(locations, Stuff.daily_locations_SAVED);
		Assert.Equal(types, Stuff.mission_type_SAVED);
		for (int m = 0; m < 7; m++) Assert.Equal(TypeOf(types[m]), again.type_mission[m]);

		// A day later: a new order.
		Stuff.saved_date = Yesterday;
		Application.LoadLevel("war_map");
		var next = Generator();
		Engine.Frame();
		Assert.False(next.is_same_day);
		Assert.Equal(Today, Stuff.saved_date);
		// Same, not Equal: Stuff must hold the generator's own shuffled array rather than a copy.
		Assert.Same(next.daily_locations_shuffle, Stuff.daily_locations_SAVED);
		// The check fails only when both orders repeat exactly; one of them repeating by chance
		// still passes.
		Assert.False(locations.SequenceEqual(Stuff.daily_locations_SAVED) && types.SequenceEqual(Stuff.mission_type_SAVED));
	}

	[Fact]
	public void SelectingADailyMissionLoadsItIntoStuff()
	{
		Stuff.saved_date = Today;
		// Fixed orders for today. Button 3 is mission index 2: mission_type_SAVED[2] = 4 falls in
		// the CLEAR range of TypeOf, and daily_locations_SAVED[2] = 4 is the location number that
		// the test expects to become future_city.
		Stuff.daily_locations_SAVED = new[] { 6, 5, 4, 3, 2, 1, 0 };
		Stuff.mission_type_SAVED = new[] { 0, 2, 4, 7, 5, 6, 1, 3 };
		var gen = Generator();
		Engine.Frame();
		var title = Add<UILabel>("UI_Root/Camera/Anchor/Window_Root/Panel_mission/mission_title");
		var description = Add<UILabel>("UI_Root/Camera/Anchor/Window_Root/Panel_mission/mission_description");
		// The label under the button carries the text "3", and the assertions below expect the
		// selector to load mission index 2 from it.
		Add<UILabel>(Panel + "3/Label").text = "3";
		var button = Add<Daily_Mission_Selector>(Panel + "3");
		Engine.Frame();

		// OnClick is sent with RequireReceiver, so a selector without that method is logged as an
		// error.
		button.gameObject.SendMessage("OnClick");

		Assert.Equal("Daily mission 3:   Target: Snipers", title.text);
		Assert.Equal(gen.decription_mission_all[2], description.text);
		Assert.Contains("snipers.", description.text);
		Assert.Equal(title.text, Stuff.mission_title);
		Assert.Equal(2, Stuff.loaded_mission);
		Assert.Equal("future_city", Stuff.location);
		Assert.Equal(3, Stuff.groundpath_count);
		Assert.Equal("CLEAR", Stuff.mission_type);
		Assert.Equal("SNIPER", Stuff.clear_type);
		// A range and not one number, so that any random value from 6 to 8 passes.
		Assert.InRange(Stuff.clear_total, 6, 8);
		Assert.Equal(800, Stuff.cash_reward);
		Assert.Equal(gen.infantry_onscreen_mission[2], Stuff.infantry_onscreen);
		Assert.Same(gen.infantry_1_mission[2], Stuff.infantry_1);
		Assert.Same(gen.defend_enemy_1_mission[2], Stuff.defend_enemy_1);
		Assert.Equal(600, Stuff.total_enemies);
		Assert.Equal((int)gen.time_mission[2], Stuff.time);
		Assert.Equal(900f, Stuff.enemy_win_points);
		Assert.True(Stuff.is_daily_mission);
		Assert.Equal("dailymissions", Stuff.mission_decline_to);
	}

	/// <summary>
	/// Shown joins visible children in this order, so two visible children give a string such as
	/// "color_locked,color_select" and fail the equality checks.
	/// </summary>
	static readonly string[] Colours = { "color_locked", "color_select", "color_failed", "color_success" };

	static void MakeButtons()
	{
		for (int i = 1; i <= 7; i++) foreach (string c in Colours) Make(Panel + i + "/" + c);
	}

	// The colour child shown (scaled to 80) on button n; the others must be scaled to 0.
	static string Shown(int n)
	{
		// A child counts as visible only when its x scale is exactly 80; every other child must
		// then be at zero scale, which the Vector3 == compares within a small tolerance.
		var shown = Colours.Where(c => GameObject.Find(Panel + n + "/" + c).transform.localScale.x == 80f).ToArray();
		Assert.True(Colours.All(c => shown.Contains(c) || GameObject.Find(Panel + n + "/" + c).transform.localScale == new Vector3(0f, 0f, 0f)));
		return string.Join(",", shown);
	}

	[Fact]
	public void ButtonsShowTheirStatusColour()
	{
		Stuff.saved_date = Today;
		Stuff.daily_missions = new[] { "success", "failed", "select", "locked", "locked", "locked", "locked" };
		MakeButtons();
		// The loader is added after the buttons exist, and the frame below lets it read saved_date
		// and daily_missions and scale the colour children.
		Add<Loader_script_INFINITE>("Loader");

		Engine.Frame();

		Assert.Equal("color_success", Shown(1));
		Assert.Equal("color_failed", Shown(2));
		Assert.Equal("color_select", Shown(3));
		for (int n = 4; n <= 7; n++) Assert.Equal("color_locked", Shown(n));
		// On the same day the statuses must come through unchanged.
		Assert.Equal(new[] { "success", "failed", "select", "locked", "locked", "locked", "locked" }, Stuff.daily_missions);
		Assert.True(Stuff.missions_loaded);
	}

	[Fact]
	public void YesterdaysStatusesStartOver()
	{
		Stuff.saved_date = Yesterday;
		Stuff.daily_missions = new[] { "success", "success", "select", "locked", "locked", "locked", "locked" };
		MakeButtons();
		Add<Loader_script_INFINITE>("Loader");

		Engine.Frame();

		// On a new day the statuses start over, whatever they were: the first mission becomes
		// "select" and the other six "locked".
		Assert.Equal(new[] { "select", "locked", "locked", "locked", "locked", "locked", "locked" }, Stuff.daily_missions);
		Assert.Equal("color_select", Shown(1));
		for (int n = 2; n <= 7; n++) Assert.Equal("color_locked", Shown(n));
		Assert.True(Stuff.missions_loaded);
	}

	// The bonus panel with its ten day tiles, at a given position, its component set as in the Inspector.
	static DailyBonus_show BonusPanel(string name, Vector3 position)
	{
		var panel = Make("UI_Root/Camera/Anchor/" + name);
		panel.transform.localPosition = position;
		var show = panel.AddComponent<DailyBonus_show>();
		// Each tile is made as a child of the panel, under the panel's own path.
		Transform T(string tile) { return Make("UI_Root/Camera/Anchor/" + name + "/" + tile).transform; }
		show.day1_highlight = T("day1_highlight"); show.day2_highlight = T("day2_highlight"); show.day3_highlight = T("day3_highlight");
		show.day4_highlight = T("day4_highlight"); show.day5_highlight = T("day5_highlight");
		show.day1_BG = T("day1_BG"); show.day2_BG = T("day2_BG"); show.day3_BG = T("day3_BG"); show.day4_BG = T("day4_BG"); show.day5_BG = T("day5_BG");
		return show;
	}

	static void LastBonus(int daysAgo, int streak)
	{
		DateTime last = DateTime.Now.AddDays(-daysAgo);
		// Slots 67, 68 and 69 of Stuff.achievements hold the weekday, the day of the year and the
		// streak of the last bonus; LastBonus(1, 2) means a bonus yesterday on a two-day streak.
		Stuff.achievements[67] = (int)last.DayOfWeek;
		Stuff.achievements[68] = last.DayOfYear;
		Stuff.achievements[69] = streak;
	}

	static readonly Vector3 OnScreen = new Vector3(0f, 0f, -20f), OffScreen = new Vector3(1000f, 1500f, -20f);

	[Fact]
	public void DailyBonusShowsOnceADayAndCloses()
	{
		// The "data_ES" key marks an existing save; the last part of the streak test deletes it
		// and expects no bonus.
		PlayerPrefs.SetInt("data_ES", 1);
		LastBonus(1, 2);
		var show = BonusPanel("Panel_dailybonus", OffScreen);
		Engine.Frame();

		// A streak of 2 from yesterday becomes 3: the panel moves on screen, the day 3 tile swaps
		// its background for the 140 by 240 highlight, and day 5 keeps only its background.
		Assert.Equal(OnScreen, show.transform.localPosition);
		Assert.True(Stuff.is_new_day);
		Assert.Equal(3, Stuff.achievements[69]);
		Assert.Equal(DateTime.Now.DayOfYear, Stuff.achievements[68]);
		Assert.Equal(new Vector3(140f, 240f, 0f), show.day3_highlight.localScale);
		Assert.Equal(Vector3.zero, show.day3_BG.localScale);
		Assert.Equal(Vector3.zero, show.day1_highlight.localScale);
		Assert.Equal(new Vector3(140f, 240f, 0f), show.day5_BG.localScale);

		var sale = Make("UI_Root/Camera/Anchor/Panel_sale");
		sale.transform.localPosition = OffScreen;
		var close = Add<DailyBonus_close>("UI_Root/Camera/Anchor/Panel_dailybonus/button_close");
		close.dailybonus_panel = show.gameObject;
		close.sale_panel = sale;
		Stuff.sale_today = true;
		// With sale_today set, closing hides the bonus panel and moves the sale panel to (170,
		// -20, -20).
		close.gameObject.SendMessage("OnClick");
		Assert.Equal(OffScreen, show.transform.localPosition);
		Assert.Equal(new Vector3(170f, -20f, -20f), sale.transform.localPosition);

		// The next start the same day keeps it hidden.
		Application.LoadLevel("war_map");
		var later = BonusPanel("Panel_dailybonus", OnScreen);
		Engine.Frame();
		Assert.Equal(OffScreen, later.transform.localPosition);
		Assert.False(Stuff.is_new_day);
		Assert.Equal(3, Stuff.achievements[69]);
	}

	[Fact]
	public void DailyBonusStreakStopsAtFiveAndRestartsAfterAGap()
	{
		PlayerPrefs.SetInt("data_ES", 1);
		// Yesterday with a streak of 5 stays at 5, so the highlight stops on the fifth tile.
		LastBonus(1, 5);
		var show = BonusPanel("Panel_a", OffScreen);
		Engine.Frame();
		Assert.Equal(5, Stuff.achievements[69]);
		Assert.Equal(new Vector3(140f, 240f, 0f), show.day5_highlight.localScale);

		// A gap of three days restarts the streak at 1, whatever it was before.
		LastBonus(3, 4);
		show = BonusPanel("Panel_b", OffScreen);
		Engine.Frame();
		Assert.Equal(OnScreen, show.transform.localPosition);
		Assert.Equal(1, Stuff.achievements[69]);
		Assert.Equal(new Vector3(140f, 240f, 0f), show.day1_highlight.localScale);

		// A new player (no save) gets no bonus.
		PlayerPrefs.DeleteAll();
		LastBonus(3, 4);
		show = BonusPanel("Panel_c", OffScreen);
		Engine.Frame();
		Assert.Equal(OffScreen, show.transform.localPosition);
		Assert.Equal(0, Stuff.achievements[69]);
	}

	[Fact]
	public void PreloaderDropsTheSpawnerAndLoadsTheMission()
	{
		var spawner = new GameObject("_SuperSpawner");
		// The spawner is marked to survive level loads, yet the test expects GameObject.Find to
		// return null once the preloader has run its frame.
		UnityEngine.Object.DontDestroyOnLoad(spawner);
		new GameObject("Preloader").AddComponent<mission_preloader>();
		Engine.Frame();
		Assert.Equal("mission_loader", Application.loadedLevelName);
		Assert.Null(GameObject.Find("_SuperSpawner"));

		// The daily missions button's OnClick must set Stuff.switched_button.
		Add<current_button_dailymissions>("UI_Root/Camera/Anchor/button_dailymissions").gameObject.SendMessage("OnClick");
		Assert.True(Stuff.switched_button);
	}
}
