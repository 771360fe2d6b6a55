// The start: plays the engine's part for the first scene (war_map). It creates the objects that the
// scene's scripts look up, adds the game's components, sets what the scene sets in the Inspector,
// runs frames and prints what the scripts produced.
using System;
using System.Linq;
using UnityEngine;

public static class Program
{
	public static void Main()
	{
		Application.loadedLevelName = "war_map";

		// The loader: restores the saved progress at the game start.
		new GameObject("Loader").AddComponent<load_files_gamestart>();

		// The music player, kept across scenes, with the songs the scene gives it.
		var music = new GameObject("MusicPlayer");
		music.AddComponent<AudioSource>();
		var player = music.AddComponent<music_player>();
		player.warmap_song = new AudioClip { name = "warmap_song" };
		player.battle_sounds = new AudioClip { name = "battle_sounds" };
		player.mission_complete_song = new AudioClip { name = "mission_complete_song" };
		player.game_songs = new[] { new AudioClip { name = "battle_song_1" }, new AudioClip { name = "battle_song_2" } };

		// The daily missions: the generator builds today's seven missions from the enemy prefabs under Resources.
		var daily = new GameObject("DailyMissions").AddComponent<DailyMissions_Generator>();
		foreach (var names in new[] { daily.infantry_array, daily.sniper_array, daily.tank_array, daily.aircraft_array, daily.defend_infantry_array, daily.defend_tank_array })
			foreach (string n in names) if (Resources.Load(n) == null) Resources.Add(n, new GameObject(n));

		// The war map: the mission generator, the mission panel and the 7 map location buttons (label, icon tweens, Mission_Selector).
		var mg = new GameObject("MISSION_GENERATOR").AddComponent<The_Mission_Generator>();
		mg.missions_shown = 4;
		foreach (string label in new[] { "mission_title", "mission_description" }) At("UI_Root/Camera/Anchor/Window_Root/Panel_mission/" + label).AddComponent<UILabel>();
		for (int i = 0; i < 7; i++)
		{
			string location = "UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_0" + i;
			mg.locations[i] = At(location);
			At(location + "/Label").AddComponent<UILabel>();
			mg.locations[i].AddComponent<Mission_Selector>();
			GameObject icon = At(location + "/Icon");
			mg.icon_size[i] = icon.AddComponent<TweenScale>();
			mg.icon_color[i] = icon.AddComponent<TweenColor>();
		}
		// The enemy prefabs that the generator loads by name from Resources.
		foreach (string name in mg.infantry_array.Concat(mg.sniper_array).Concat(mg.aircraft_array).Concat(mg.tank_array)
			.Concat(mg.defend_infantry_array).Concat(mg.defend_tank_array).Concat(mg.boss_array))
			if (Resources.Load(name) == null) Resources.Add(name, new GameObject(name));

		Engine.Run(1f);

		Console.WriteLine("Progress loaded (" + (PlayerPrefs.HasKey("data_ES") ? "saved game" : "old files or new player") + "):");
		Console.WriteLine("  player XP: " + Stuff.mg_player_array[0]);
		Console.WriteLine("  weapons equipped: " + string.Join(", ", Stuff.weapons_equipped));
		Console.WriteLine("  endless missions reached: " + string.Join(", ", Stuff.current_missions_infinite));
		Console.WriteLine("Song playing: " + (music.audio.isPlaying ? music.audio.clip.name : "none") + " at volume " + music.audio.volume);
	
		Console.WriteLine("War map missions (player level " + Stuff.player_level + "):");
		for (int i = 0; i < 7; i++)
			Console.WriteLine("  location_0" + i + (mg.locations[i].activeSelf ? " (shown): " : " (hidden): ") + mg.type_mission[i]
				+ ", level " + mg.mission_level[i] + ", cash " + mg.cash_reward_mission[i] + ", xp " + mg.xp_reward_mission[i]
				+ ", time " + mg.time_mission[i] + ", infantry " + mg.infantry_1_mission[i].name + " x" + mg.infantry_onscreen_mission[i]
				+ " - " + mg.decription_mission_all[i]);
		Console.WriteLine("Daily missions of " + Stuff.saved_date + ":");
		for (int m = 0; m < 7; m++)
			Console.WriteLine("  " + (m + 1) + ". " + Stuff.daily_location_array[m] + ", " + daily.type_mission[m] + (daily.type_mission[m] == "CLEAR" ? " " + daily.clear_type_mission[m] : "") + ", reward " + daily.cash_reward_mission[m] + ", " + Stuff.daily_missions[m] + ": " + daily.decription_mission_all[m].Trim());
	}

	// The object at a path such as "UI_Root/Camera/Label", made with its parents where missing.
	static GameObject At(string path)
	{
		GameObject go = GameObject.Find(path);
		if (go != null) return go;
		int cut = path.LastIndexOf('/');
		go = new GameObject(path.Substring(cut + 1));
		if (cut > 0) go.transform.parent = At(path.Substring(0, cut)).transform;
		return go;
	}
}
