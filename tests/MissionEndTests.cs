// Issue 8: mission end: results and rewards, sharing for a reward, results backdrop.
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class MissionEndTests : Scene
{
	/// <summary>
	/// Root path of the results panel; every label and object the tests read sits directly under
	/// it, named after the component field it fills.
	/// </summary>
	const string Panel = "NGUI_root/Camera/Anchor/Panel_missionend/";

	// The component on the results panel with its Inspector labels and objects, and INIT with the player's boosts.
	static T Results<T>() where T : Component
	{
		// The 0.1 boosts on player_setup are what the results screens print as "+10%" and add to
		// the money and XP totals, so 630 becomes 693.
		var setup = Add<player_setup>("INIT");
		setup.moneyboost_percent = 0.1f;
		setup.xp_boost_percent = 0.1f;
		// The component goes on the panel object itself, so TrimEnd drops the trailing slash of
		// Panel.
		T c = Add<T>(Panel.TrimEnd('/'));
		// Reflection gives every public UILabel field a new label and every GameObject field a
		// plain object, each named after its field, so Text and Shown can look them up by field
		// name; fields of other types stay unset.
		foreach (var f in typeof(T).GetFields())
			if (f.FieldType == typeof(UILabel)) f.SetValue(c, Add<UILabel>(Panel + f.Name));
			else if (f.FieldType == typeof(GameObject)) f.SetValue(c, Make(Panel + f.Name));
		return c;
	}

	/// <summary>
	/// Expects the object to exist: a missing one makes the lookup fail rather than return empty
	/// text.
	/// </summary>
	static string Text(string name) { return GameObject.Find(Panel + name).GetComponent<UILabel>().text; }

	/// <summary>
	/// True only while an object of that name is found under the panel, so a hidden or removed icon
	/// or button reads false.
	/// </summary>
	static bool Shown(string name) { return GameObject.Find(Panel + name) != null; }

	/// <summary>
	/// Sets the per-level counts every results screen reads; only location, money and XP vary per
	/// call, while the 500 cash and 100 XP rewards, 12 kills with 10 of them infantry, and 3
	/// headshots are the same in every check.
	/// </summary>
	static void Played(string location, int money, int xp)
	{
		Stuff.location = location;
		Stuff.level_money_earned = money;
		Stuff.level_xp = xp;
		Stuff.cash_reward = 500;
		Stuff.xp_reward = 100;
		Stuff.level_kills = 12;
		Stuff.level_infantry_kills = 10;
		Stuff.level_headshots = 3;
	}

	[Fact]
	public void EndlessResultsPayAWonDailyMissionAndHalfOfAFailedOne()
	{
		var end = Results<mission_end_updater_infinite>();
		// One frame runs before ShowStats so the component has started.
		Engine.Frame();
		float money_f = TagMan.reward_money_f_L5_8, xp_f = TagMan.reward_xp_f_L5_8;
		// The TagMan reward factors are static and changed below, so finally puts them back for
		// the other tests.
		try
		{
			// Won daily mission 4 in the desert base, player level 6: remote factors 0.5 money, 1.5 XP.
			TagMan.reward_money_f_L5_8 = 0.5f;
			TagMan.reward_xp_f_L5_8 = 1.5f;
			Stuff.player_level = 6;
			Stuff.is_daily_mission = true;
			Stuff.loaded_mission = 4;
			Stuff.mission_complete = true;
			Played("desertbase", 200, 100);
			end.ShowStats();

			Assert.Equal(("Desert base", "Mission complete", "12", "3"), (Text("location"), Text("title"), Text("kills_total"), Text("headshots")));
			// money: 200 * 0.5 + 500 + 30 = 630, +10% = 693; XP: 100 * 1.5 + 60 + 50 = 260, +10% = 286; gold 2.
			Assert.Equal(("630+10%", "= 693", "286", "2"), (Text("money"), Text("money_total"), Text("xp"), Text("gold")));
			Assert.True(Shown("gold_icon"));
			// Each reward is checked twice: in mg_bin_array slots, by the formulas in these
			// asserts, and as the plain amount in mg_player_array.
			Assert.Equal((693 + 1283) * 9, Stuff.mg_bin_array[4]);
			Assert.Equal(693 * 7 + 15987, Stuff.mg_bin_array[5]);
			Assert.Equal((2 + 1457) * 6, Stuff.mg_bin_array[7]);
			Assert.Equal(2 * 13 + 2763, Stuff.mg_bin_array[10]);
			// mg_player_array holds the plain values: index 0 XP, 10 money, 11 gold, 2 kills, 4
			// infantry kills and 3 headshots, and indexes 12 and 16 each count one for this win.
			Assert.Equal((286, 693, 2, 12, 10, 3, 1, 1), (Stuff.mg_player_array[0], Stuff.mg_player_array[10], Stuff.mg_player_array[11],
				Stuff.mg_player_array[2], Stuff.mg_player_array[4], Stuff.mg_player_array[3], Stuff.mg_player_array[12], Stuff.mg_player_array[16]));
			// The win adds one to index 5 of current_missions_infinite, the desert base slot.
			Assert.Equal(new[] { 0, 0, 0, 0, 0, 1, 0 }, Stuff.current_missions_infinite);
			// Daily slot 4 is marked success and slot 5 becomes select.
			Assert.Equal(new[] { "select", "locked", "locked", "locked", "success", "select", "locked" }, Stuff.daily_missions);
			Assert.Equal((693, 2), (Track.money_reward, Track.gold_reward));
			// The data_ES flag and the saved copy of mg_bin_array show the results were written
			// through EasySave.
			Assert.Equal(1, PlayerPrefs.GetInt("data_ES"));
			Assert.Equal(Stuff.mg_bin_array, EasySave.loadIntArray("data_ES_mg_bin_array"));

			// Failed regular mission in the airbase: half of (110 + 30) = 70, +10% = 77; 75% of (40 + 50 + 9) = 74; no gold, no factors.
			ResetGlobals();
			// ResetGlobals clears the earlier settings, so the player level is set again;
			// mission_level is the one setting the daily run lacked.
			Stuff.player_level = 6;
			Stuff.mission_level = 5;
			Stuff.mission_failed = true;
			Played("airbase", 110, 40);
			end.ShowStats();

			Assert.Equal(("Airbase", "Mission failed"), (Text("location"), Text("title")));
			Assert.Equal(("70+10%", "= 77", "74", ""), (Text("money"), Text("money_total"), Text("xp"), Text("gold")));
			Assert.False(Shown("gold_icon"));
			Assert.Equal((77 + 1283) * 9, Stuff.mg_bin_array[4]);
			Assert.Equal(77 * 7 + 15987, Stuff.mg_bin_array[5]);
			Assert.Equal((0 + 1457) * 6, Stuff.mg_bin_array[7]);
			Assert.Equal((74, 77, 0, 0), (Stuff.mg_player_array[0], Stuff.mg_player_array[10], Stuff.mg_player_array[11], Stuff.mg_player_array[16]));
			// A failed mission adds nothing to current_missions_infinite.
			Assert.Equal(new int[7], Stuff.current_missions_infinite);
			Assert.Equal((77, 0), (Track.money_reward, Track.gold_reward));
		}
		finally
		{
			TagMan.reward_money_f_L5_8 = money_f;
			TagMan.reward_xp_f_L5_8 = xp_f;
		}
	}

	[Fact]
	public void CampaignAndOlderEndlessResultsPayByTheirOwnTables()
	{
		// Campaign: airbase mission 30 won pays 3 gold and opens mission 31.
		var campaign = Results<mission_end_updater>();
		Engine.Frame();
		// Mission 30 of the airbase list starts as select, an open mission.
		Stuff.location_00_missions[30] = "select";
		Stuff.loaded_mission = 30;
		Stuff.mission_complete = true;
		Played("airbase", 100, 100);
		campaign.ShowStats();
		// money: 100 + 500 + 30 = 630, +10% = 693; XP: 100 + 60 + 50 = 210, +10% = 231.
		Assert.Equal(("693", "231", "3"), (Text("money"), Text("xp"), Text("gold")));
		Assert.Equal((693 + 1283) * 9, Stuff.mg_bin_array[4]);
		Assert.Equal((3 + 1457) * 6, Stuff.mg_bin_array[7]);
		Assert.Equal(3 * 13 + 2763, Stuff.mg_bin_array[10]);
		Assert.Equal((231, 693, 3), (Stuff.mg_player_array[0], Stuff.mg_player_array[10], Stuff.mg_player_array[11]));
		// Winning marks 30 as success, opens 31 and moves current_missions[0] to 31.
		Assert.Equal(("success", "select", 31), (Stuff.location_00_missions[30], Stuff.location_00_missions[31], Stuff.current_missions[0]));
		// Daily mission 6 won pays 10 gold, and the 10 reach the save.
		Stuff.is_daily_mission = true;
		Stuff.loaded_mission = 6;
		campaign.ShowStats();
		// Gold in mg_player_array[11] goes from 3 to 13: the second ShowStats adds its 10 to what
		// the first paid.
		Assert.Equal(("10", 13), (Text("gold"), Stuff.mg_player_array[11]));

		// The older endless version: mission level 20 pays 7 gold; the snowbase clear is counted and saved.
		Application.LoadLevel("mission_end");
		ResetGlobals();
		var old = Results<mission_end_updater_infinite_ES_old>();
		Engine.Frame();
		Stuff.mission_level = 20;
		Stuff.mission_complete = true;
		Played("snowbase", 100, 100);
		old.ShowStats();
		// XP: 100 + 60 + 50 = 210, +10% = 231, the same as the campaign run.
		Assert.Equal(("630+10%", "= 693", "231", "7"), (Text("money"), Text("money_total"), Text("xp"), Text("gold")));
		Assert.Equal((693 + 1283) * 9, Stuff.mg_bin_array[4]);
		Assert.Equal((7 + 1457) * 6, Stuff.mg_bin_array[7]);
		Assert.Equal(7 * 13 + 2763, Stuff.mg_bin_array[10]);
		// The snowbase clear counts in index 6.
		Assert.Equal(new[] { 0, 0, 0, 0, 0, 0, 1 }, Stuff.current_missions_infinite);
		Assert.Equal(1, PlayerPrefs.GetInt("data_ES"));
	}

	[Fact]
	public void SharingPostsTheScreenshotAndPaysMoneyOrGold()
	{
		// Console.Error is captured so the test can read the sign-in message the share prints, and
		// finally restores it.
		var error = new StringWriter();
		TextWriter was = Console.Error;
		Console.SetError(error);
		try
		{
			string shot = Path.Combine(dataPath, "someScreenshot.png");
			// show_share_button offers sharing; without it, as in the offline test, only the
			// offline button appears.
			Stuff.show_share_button = true;
			Stuff.mission_complete = true;
			Stuff.level_money_earned = 200;
			Stuff.cash_reward = 500;
			Results<mission_end_share>();
			Engine.Frame();
			Assert.False(Shown("offline_button"));
			Assert.True(Shown("share_button") && Shown("next_button"));

			// Raising share_screenshot_missionend asks for a share: within one frame the flag is
			// cleared, share_button hidden, the screenshot written and the reward paid.
			Stuff.share_screenshot_missionend = true;
			Engine.Frame();
			Assert.False(Stuff.share_screenshot_missionend);
			Assert.False(Shown("share_button"));
			Assert.True(Shown("next_button"));
			Assert.True(File.Exists(shot));
			// The label reads 1730 while the stored money rises from 0 to 1000, the share's
			// payment.
			Assert.Equal("1730", Text("reward_money"));
			Assert.Equal((1000 + 1283) * 9, Stuff.mg_bin_array[4]);
			Assert.Equal(1000 * 7 + 15987, Stuff.mg_bin_array[5]);
			Assert.Equal(1000, Stuff.mg_player_array[10]);
			// After 1.5 s the post fails with "Not signed in" and the screenshot file is deleted;
			// the reward was already paid.
			Engine.Run(1.5f);
			Assert.Contains("Not signed in", error.ToString());
			Assert.False(File.Exists(shot));

			// The achievement screen pays 3 gold the same way.
			Application.LoadLevel("achievements");
			// The captured text is cleared so the next Contains sees only this share's message.
			error.GetStringBuilder().Clear();
			Results<achievement_share>();
			Stuff.share_screenshot_achievement = true;
			Engine.Frame();
			Assert.False(Shown("share_button"));
			Assert.True(File.Exists(shot));
			// 3 gold lands in both bin slots and in mg_player_array[11].
			Assert.Equal((3 + 1457) * 6, Stuff.mg_bin_array[7]);
			Assert.Equal(3 * 13 + 2763, Stuff.mg_bin_array[10]);
			Assert.Equal(3, Stuff.mg_player_array[11]);
			Engine.Run(1.5f);
			Assert.Contains("Not signed in", error.ToString());
			Assert.False(File.Exists(shot));
		}
		finally
		{
			Console.SetError(was);
		}
	}

	[Fact]
	public void OfflineTheOfflineButtonShowsAndSharingPaysNothing()
	{
		// Without show_share_button the offline button is shown, and a share request pays no gold
		// even after 1.5 s.
		Results<achievement_share>();
		Engine.Frame();
		Assert.True(Shown("offline_button"));
		Assert.False(Shown("share_button"));
		Stuff.share_screenshot_achievement = true;
		Engine.Run(1.5f);
		Assert.Equal((0 + 1457) * 6, Stuff.mg_bin_array[7]);
		Assert.Equal(0, Stuff.mg_player_array[11]);
	}

	[Fact]
	public void TheBackdropIsThePictureOfTheLocationPlayed()
	{
		// The location is future_city while the backdrop object is futurecity; the other backdrops
		// are all hidden.
		Stuff.location = "future_city";
		Results<mission_end_texture_load>();
		Engine.Frame();
		Assert.True(Shown("futurecity"));
		Assert.False(Shown("airbase") || Shown("alley") || Shown("ruinedcity") || Shown("walledcity"));
	}
}
