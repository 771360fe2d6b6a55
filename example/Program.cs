// The start: plays the engine's part for the first scene (war_map). It creates the objects that the
// scene's scripts look up, adds the game's components, sets what the scene sets in the Inspector,
// runs frames and prints what the scripts produced.
using System;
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

		Engine.Run(1f);

		Console.WriteLine("Progress loaded (" + (PlayerPrefs.HasKey("data_ES") ? "saved game" : "old files or new player") + "):");
		Console.WriteLine("  player XP: " + Stuff.mg_player_array[0]);
		Console.WriteLine("  weapons equipped: " + string.Join(", ", Stuff.weapons_equipped));
		Console.WriteLine("  endless missions reached: " + string.Join(", ", Stuff.current_missions_infinite));
		Console.WriteLine("Song playing: " + (music.audio.isPlaying ? music.audio.clip.name : "none") + " at volume " + music.audio.volume);
	
		Console.WriteLine("Daily missions of " + Stuff.saved_date + ":");
		for (int m = 0; m < 7; m++)
			Console.WriteLine("  " + (m + 1) + ". " + Stuff.daily_location_array[m] + ", " + daily.type_mission[m] + (daily.type_mission[m] == "CLEAR" ? " " + daily.clear_type_mission[m] : "") + ", reward " + daily.cash_reward_mission[m] + ", " + Stuff.daily_missions[m] + ": " + daily.decription_mission_all[m].Trim());
	}
}
