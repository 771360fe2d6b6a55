// Issue 2: the game start loads the progress, the master save, the background music.
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class StartTests : Scene
{
	/// <summary>
	/// Builds mission states: the first successes entries are success, the next one is select and
	/// the rest are locked. Missions(5, 2) gives success, success, select, locked, locked. With
	/// successes equal to count there is no select entry.
	/// </summary>
	static string[] Missions(int count, int successes)
	{
		return Enumerable.Range(0, count).Select(i => i < successes ? "success" : i == successes ? "select" : "locked").ToArray();
	}

	[Fact]
	public void OldFilesAreLoadedAndUpgraded()
	{
		// Every key below ends in the first seven characters of deviceID, which ties the saves to
		// this device.
		string suffix = Stuff.deviceID.Substring(0, 7);
		EasySave.save(Missions(50, 50), "0k7q38j1v4bh3" + suffix);
		EasySave.save(Missions(50, 12), "3k7q38j1v4bh3" + suffix);
		EasySave.save(DateTime.Now.AddDays(-1).ToString("MM/dd/yyyy"), "1d7q38j1v4bh3" + suffix);
		EasySave.save(new[] { "success", "failed", "select", "locked", "locked", "locked", "locked" }, "0dm7q38j1v4bh3" + suffix);
		string[] daily = (string[])Stuff.daily_missions.Clone();
		// The loader grows the 50-entry lists to 70. With all 50 done, entry 50 becomes select;
		// with 12 done, the added entries stay locked. The infinite counts follow the successes
		// (50 and 12), and the save dated yesterday leaves daily_missions at its defaults.
		new GameObject("Loader").AddComponent<load_files_gamestart>();

		Engine.Frame();

		Assert.Equal(70, Stuff.location_00_missions.Length);
		Assert.Equal("select", Stuff.location_00_missions[50]);
		Assert.Equal("locked", Stuff.location_00_missions[69]);
		Assert.Equal(70, Stuff.location_03_missions.Length);
		Assert.Equal("locked", Stuff.location_03_missions[50]);
		Assert.Equal(50, Stuff.current_missions_infinite[0]);
		Assert.Equal(12, Stuff.current_missions_infinite[3]);
		Assert.Equal(0, Stuff.current_missions_infinite[1]);
		Assert.Equal(daily, Stuff.daily_missions);
	}

	/// <summary>
	/// With today's date, the saved daily list is loaded unchanged.
	/// </summary>
	[Fact]
	public void DailyMissionsOfTheSameDayAreKept()
	{
		string suffix = Stuff.deviceID.Substring(0, 7);
		string[] daily = { "success", "failed", "select", "locked", "locked", "locked", "locked" };
		EasySave.save(DateTime.Now.ToString("MM/dd/yyyy"), "1d7q38j1v4bh3" + suffix);
		EasySave.save(daily, "0dm7q38j1v4bh3" + suffix);

		new GameObject("Loader").AddComponent<load_files_gamestart>();
		Engine.Frame();

		Assert.Equal(daily, Stuff.daily_missions);
	}

	/// <summary>
	/// With no save at all, data_ES is never written. Only mission 0 is selectable, every infinite
	/// count is 0, and weapon slot 0 holds loadout[9].
	/// </summary>
	[Fact]
	public void NewPlayerStartsWithFirstMissionsSelectable()
	{
		new GameObject("Loader").AddComponent<load_files_gamestart>();
		Engine.Frame();

		Assert.False(PlayerPrefs.HasKey("data_ES"));
		Assert.Equal("select", Stuff.location_00_missions[0]);
		Assert.Equal("locked", Stuff.location_00_missions[1]);
		Assert.All(Stuff.current_missions_infinite, n => Assert.Equal(0, n));
		Assert.Equal(Stuff.loadout[9], Stuff.weapons_equipped[0]);
	}

	/// <summary>
	/// Changes one value in each saved array, saves through MasterSave_ES, then clears the globals.
	/// The loader must bring every value back.
	/// </summary>
	[Fact]
	public void MasterSaveIsWhatTheNextStartLoads()
	{
		Stuff.mg_bin_array[4] = (2500 + 1283) * 9;
		Stuff.mg_bin_array[5] = 2500 * 7 + 15987;
		Stuff.mg_player_array[0] = 1234;
		Stuff.weapon_inventory[1] = "shotgun_test";
		Stuff.location_02_missions[0] = "success";
		Stuff.current_missions_infinite[2] = 9;
		Stuff.achievements[69] = 3;
		Stuff.saved_date = DateTime.Now.ToString("MM/dd/yyyy");
		Stuff.daily_missions[0] = "success";
		MasterSave_ES.Save();

		ResetGlobals();
		new GameObject("Loader").AddComponent<load_files_gamestart>();
		Engine.Frame();

		Assert.Equal((2500 + 1283) * 9, Stuff.mg_bin_array[4]);
		Assert.Equal(2500 * 7 + 15987, Stuff.mg_bin_array[5]);
		Assert.Equal(1234, Stuff.mg_player_array[0]);
		Assert.Equal("shotgun_test", Stuff.weapon_inventory[1]);
		Assert.Equal("success", Stuff.location_02_missions[0]);
		Assert.Equal(9, Stuff.current_missions_infinite[2]);
		Assert.Equal(3, Stuff.achievements[69]);
		Assert.Equal("success", Stuff.daily_missions[0]);
	}

	/// <summary>
	/// Each clip gets a distinct name, so the tests can tell which one is playing.
	/// </summary>
	music_player Music()
	{
		var go = new GameObject("MusicPlayer");
		go.AddComponent<AudioSource>();
		var music = go.AddComponent<music_player>();
		music.warmap_song = new AudioClip { name = "map" };
		music.battle_sounds = new AudioClip { name = "battle" };
		music.mission_complete_song = new AudioClip { name = "complete" };
		music.game_songs = new[] { new AudioClip { name = "song_a" }, new AudioClip { name = "song_b" } };
		return music;
	}

	/// <summary>
	/// war_map plays the map clip at full volume. A mission level plays one of game_songs at 0.8.
	/// PlayMissionComplete switches to the complete clip, and PlayMissionFailed returns to the map
	/// clip.
	/// </summary>
	[Fact]
	public void MusicFollowsTheScenes()
	{
		PlayerPrefs.SetInt("data_ES", 1);
		PlayerPrefs.SetInt("volume_music_INT", 1);
		Application.loadedLevelName = "war_map";
		var music = Music();
		Engine.Run(0.5f);
		Assert.Equal("map", music.audio.clip.name);
		Assert.True(music.audio.isPlaying);
		Assert.Equal(1f, music.audio.volume);

		Application.LoadLevel("level_alley_A");
		Engine.Run(0.5f);
		Assert.StartsWith("song_", music.audio.clip.name);
		Assert.Equal(0.8f, music.audio.volume, 3);

		music.SendMessage("PlayMissionComplete");
		Assert.Equal("complete", music.audio.clip.name);
		music.SendMessage("PlayMissionFailed");
		Assert.Equal("map", music.audio.clip.name);
	}

	/// <summary>
	/// The title screen uses the battle clip, and with music saved as off its volume is 0.
	/// </summary>
	[Fact]
	public void MusicOffIsSilentAtTheSavedVolume()
	{
		PlayerPrefs.SetInt("volume_music_INT", 0);
		Application.loadedLevelName = "title_screen";
		var music = Music();
		Engine.Frame();
		Assert.Equal("battle", music.audio.clip.name);
		Assert.Equal(0f, music.audio.volume);
	}
}
