/*
 * Acts as a persistent music manager that picks and restarts tracks based on the loaded scene name
 * and the mission flags in Stuff. Start chooses an initial clip, and FreqInvoke then polls three
 * times a second. It plays the war map song on menu and map scenes, swaps to a random game song
 * when a mission level starts, replays that song when it ends, and returns to the war map song
 * after failure or exit. PlayMissionComplete and PlayMissionFailed switch tracks directly when
 * called.
 */
using UnityEngine;

public class music_player : MonoBehaviour
{
	public AudioClip[] game_songs = new AudioClip[2];
	public int select;
	public int last_song_selected;	
	public AudioClip warmap_song;
	public AudioClip mission_complete_song;
	public AudioClip battle_sounds;
	public bool end_mission;
	public bool tutorial_checked;	

	public virtual void Awake() {
    // Keeps this object alive across scene loads so music continues between levels.
    Object.DontDestroyOnLoad(this);
    
    if (PlayerPrefs.HasKey("volume_music_INT")) Stuff.volume_music_INT = PlayerPrefs.GetInt("volume_music_INT");
    Stuff.volume_music =  Stuff.volume_music_INT;
}


public virtual void Start() {
    // When save data exists, the war map song is only assigned here; FreqInvoke starts it later,
    // once a map or title scene finds the source idle.
    if (EasySave.fileExists("6j7q38j1v4bh3"+Stuff.filename) || PlayerPrefs.HasKey("data_ES") || PlayerPrefs.HasKey("backupData")) {
		audio.clip = warmap_song;
		audio.loop = true;
	} else {
		audio.clip = battle_sounds;
		audio.loop = true;
		audio.volume = Stuff.volume_music *1;
		audio.Play();
	}

InvokeRepeating("FreqInvoke", 0.1f, 0.33f);
}


public virtual void FreqInvoke() {
    if (Stuff.mission_complete || Stuff.mission_failed) {
    	if (audio.clip != mission_complete_song || audio.clip != warmap_song) {
    		if (!end_mission) {
    			end_mission = true;
    		}
    	}
    }
    
    	if (Application.loadedLevelName == "war_map" && Stuff.exit_mission && Stuff.ad_showing == false) {
			Stuff.exit_mission = false;
    		audio.Stop();
    		audio.loop = true;
			audio.volume = Stuff.volume_music * 1;
			audio.clip = warmap_song;
			audio.Play();
		}
		
		if (Application.loadedLevelName == "war_map" || Application.loadedLevelName == "title_screen") {
			if (!audio.isPlaying && Stuff.ad_showing == false) {
				Stuff.mission_complete = false;
				end_mission = false;
				audio.loop = true;
				audio.volume = Stuff.volume_music * 1;
				audio.clip = warmap_song;
				audio.Play();
			}	
		}
		
		if (Application.loadedLevelName == "mission_end") {
			if (audio.clip != warmap_song || !audio.isPlaying) {
				if (Stuff.mission_failed) {
					end_mission = false;
					audio.Stop();
					audio.volume = Stuff.volume_music * 1;
					audio.clip = warmap_song;
					audio.Play();
				}
			}
		}
		
		// Entering a mission level while the map or completion song is set picks a new game song,
		// and this runs once because the clip then changes.
		if (audio.clip == warmap_song || audio.clip == mission_complete_song) {
			if (!Stuff.mission_complete && !Stuff.mission_failed) {
			if (Application.loadedLevelName == "level_airbase_A" || Application.loadedLevelName == "level_alley_A" || Application.loadedLevelName == "level_future_city_A" || Application.loadedLevelName == "level_ruined_city_A" || Application.loadedLevelName == "level_walled_city_A" || Application.loadedLevelName == "level_desertbase" || Application.loadedLevelName == "level_snowbase" ) {
				audio.Stop();
				// Repeats random picks until the index differs from the previous song.
				for (;;) {
					select=Random.Range(0, game_songs.Length);
					if(select != last_song_selected) {
						break;
					}
				}
				last_song_selected = select;
				audio.clip = game_songs[select];
				audio.volume = Stuff.volume_music * 0.8f;
				audio.Play();
			}
			}
		}
		
		// When the chosen game song ends, the same index is replayed.
		if (!audio.isPlaying && !Stuff.mission_complete && !Stuff.mission_failed) {
			if (Application.loadedLevelName == "level_airbase_A" || Application.loadedLevelName == "level_alley_A" || Application.loadedLevelName == "level_future_city_A" || Application.loadedLevelName == "level_ruined_city_A" || Application.loadedLevelName == "level_walled_city_A" || Application.loadedLevelName == "level_desertbase" || Application.loadedLevelName == "level_snowbase" ) {
				audio.Stop();
				audio.clip = game_songs[select];
				audio.volume = Stuff.volume_music * 0.8f;
				audio.Play();
			}
		}
		
		
		// Once the tutorial is complete, silence in the tutorial or title scenes restarts the war
		// map song on loop.
		if (Application.loadedLevelName == "tutorial" || Application.loadedLevelName == "title_screen") {
            if (Stuff.tutorial_complete && !audio.isPlaying) {
                audio.loop = true;
                audio.volume = Stuff.volume_music * 1;
                audio.clip = warmap_song;
                audio.Play();
            }
        }
		
}


public virtual void PlayMissionComplete() {
    audio.clip = mission_complete_song;
    audio.volume = Stuff.volume_music * 0.7f;
    audio.Play();
}


public virtual void PlayMissionFailed() {
    audio.volume = Stuff.volume_music * 1;
    audio.clip = warmap_song;
    audio.Play();
}

public virtual void Main() {
}

}
