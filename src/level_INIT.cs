/*
 * Runs one mission level. Awake resets the static Stuff and Track per-level counters and caches
 * scene objects by hierarchy path; Start sets up the HUD for Stuff.mission_type and starts
 * spawning after a delay. Each frame, Update checks the win condition for the mission type,
 * watches the death and failure flags, and drives two timed bombardments over
 * position_list.open_positions. Bombs runs once times_up is set and ends the mission, while
 * MissileAttack serves both the airstrike flag and the player's Missile_Attack revive. Win and
 * loss each run a coroutine that shows the result and swaps the HUD for the mission-end stats
 * panel.
 */
using UnityEngine;
using System.Collections;

public class level_INIT : MonoBehaviour
{
	public bool play_again;
	public bool times_up;
	public bool bombs_dropped;
	public position_list_script position_list;
	public GameObject bomb_prefab;
	public GameObject bomb_prefab_sound;
	public bool bomb_alternate = true;
	public int position_count;
	/// <summary>
	/// Seconds between two bomb spawns, shared by Bombs and MissileAttack through time_wait_count.
	/// </summary>
	public float time_wait = 0.05f;
	public float time_wait_count;
	/// <summary>
	/// Bombs keeps firing passes until bomb_run_count reaches this, but it ends the mission after
	/// the first full pass.
	/// </summary>
	public int bomb_runs = 3;
	public int bomb_run_count;
	/// <summary>
	/// Payload for the ApplyDamage message: element 0 is the damage amount and element 1 a flag.
	/// Bombs and MissileAttack overwrite element 0 before every send, so the 1000 set in Awake is
	/// never what gets sent.
	/// </summary>
	public object[] sendArray = new object[2];
	public bool all_dead;
	public int missile_position_count;
	public int missle_run_count;
	public bool onscreen_dead;
	/// <summary>
	/// Copied into InfantrySpawn.spawn_color in Start, so the spawner's array needs at least three
	/// slots.
	/// </summary>
	public Color32[] spawn_color = new Color32[] { new Color32(0, 0, 0, 1), new Color32(0, 0, 0, 1), new Color32(0, 0, 0, 1) };
	public InfantrySpawner_script InfantrySpawn;
	public spawner_global spawnerglobal;
	public PlayerHealth playerhealth;
	public GameObject cam_anim;
	public bool played_once;
	public GameObject mission_text;
	public GameObject mission_background;
	public GameObject mission_text_failed;
	public GameObject mission_background_failed;
	public bool mission_failed;
	public bool game_stopped;
	/// <summary>
	/// Holds the old mg_bin_array[7] during a revive so that mg_bin_array[10] can be rebuilt after
	/// entry 7 has been overwritten.
	/// </summary>
	public int memory;
	public DeathEffects player_death;
	public bool radio_mission_complete;
	public bool play_fail_song;
	public music_player musicplayer;
	public bool airstrike;
	public mission_end_updater_infinite mission_end;
	public GameObject panel_mission_end;
	public GameObject panel;
	public GameObject panel_weapon;
	public GameObject panel_health;
	public GameObject panel_top;
	public GameObject panel_bottom;
	public GameObject panel_revive;
	public GameObject panel_timer;
	public GameObject buttonrevive_video;
	public GameObject buttonrevive_gold;
	public GameObject button_medkit;
	public GameObject button_airstrike;

	void Awake()
	{
		// PlaySong and PlaySong_Failed leave timeScale at 0.3, so a new level must set it back to
		// 1.
		Time.timeScale = 1.0f;

		times_up = false;
		position_count = 0;
		bomb_run_count = 0;
		airstrike = false;
		// Stuff and Track are static, so their values outlive a scene load; every per-level
		// counter and flag is zeroed here before this level's checks read them.
		Stuff.mission_complete = false;
		Stuff.mission_failed = false;
		mission_failed = false;

		Stuff.level_money_earned = 0;
		Stuff.level_xp = 0;
		Stuff.level_done_playing = false;
		Stuff.level_kills = 0;
		Stuff.level_infantry_kills = 0;
		Stuff.level_headshots = 0;
		Stuff.level_sniper_kills = 0;
		Stuff.level_vehicle_kills = 0;
		Stuff.level_aircraft_kills = 0;
		Stuff.level_mech_kills = 0;
		Stuff.level_boss_kills = 0;
		Stuff.level_medkits_used = 0;
		Stuff.level_airstrikes_used = 0;

		Stuff.defend_kills = 0;
		Stuff.total_enemy_spawns = 0;
		Stuff.defend_last_enemy = false;
		Stuff.current_enemy_points = 0;
		Stuff.approach_type = "none";
		Stuff.already_shared = false;
		Stuff.missionend_checkfacebook = false;
		Stuff.exit_mission = false;
		Stuff.out_of_ammo = false;
		Stuff.revive_menu = false;
		Stuff.revive_player = false;

		Stuff.video_revive_watched = false;
		Stuff.video_revive = false;
		Track.ammo_cost = 0;
		Track.revive_cost = 0;

		Track.money_reward = 0;
		Track.gold_reward = 0;
		Track.energy_reward = 0;

		// These lookups use exact hierarchy paths; if an object is renamed or moved,
		// GameObject.Find returns null and the later use throws.
		position_list = GameObject.Find("position_list").GetComponent(typeof(position_list_script)) as position_list_script;
		sendArray[0] = 1000;
		sendArray[1] = true;

		InfantrySpawn = GameObject.Find("_SuperSpawner").GetComponent(typeof(InfantrySpawner_script)) as InfantrySpawner_script;
		spawnerglobal = GameObject.Find("_SuperSpawner").GetComponent(typeof(spawner_global)) as spawner_global;

		playerhealth = GameObject.Find("Player").GetComponent(typeof(PlayerHealth)) as PlayerHealth;
		cam_anim = GameObject.Find("Player/controlfreakA/controlfreakB/Weapon Camera/cam_animnode");

		mission_text = GameObject.Find("NGUI_root/Camera/Anchor/Panel/mission_status_text");
		mission_background = GameObject.Find("NGUI_root/Camera/Anchor/Panel/mission_status_background");

		mission_text_failed = GameObject.Find("NGUI_root/Camera/Anchor/Panel/mission_status_text_failed");
		mission_background_failed = GameObject.Find("NGUI_root/Camera/Anchor/Panel/mission_status_background_failed");

		player_death = GameObject.Find("Player/controlfreakA/controlfreakB/Weapon Camera/cam_animnode/mainCam").GetComponent(typeof(DeathEffects)) as DeathEffects;
		musicplayer = GameObject.Find("MusicPlayer").GetComponent(typeof(music_player)) as music_player;

		// Undoes the "Freeze" broadcast that PlaySong_Failed sends when a level is lost.
		GameObject.Find("Player").BroadcastMessage("UnFreeze");

		mission_end = GameObject.Find("NGUI_root/Camera/Anchor/Panel_missionend").GetComponent(typeof(mission_end_updater_infinite)) as mission_end_updater_infinite;
		panel_mission_end = GameObject.Find("NGUI_root/Camera/Anchor/Panel_missionend");

		panel = GameObject.Find("NGUI_root/Camera/Anchor/Panel");
		panel_weapon = GameObject.Find("NGUI_root/Camera/Anchor/Panel_weapon");
		panel_health = GameObject.Find("NGUI_root/Camera/Anchor/Panel_health");
		panel_top = GameObject.Find("NGUI_root/Camera/Anchor/Panel_top");
		panel_bottom = GameObject.Find("NGUI_root/Camera/Anchor/Panel_bottom");
		panel_revive = GameObject.Find("NGUI_root/Camera/Anchor/Panel_revive");
		panel_timer = GameObject.Find("NGUI_root/Camera/Anchor/Panel_timer");

		buttonrevive_video = GameObject.Find("NGUI_root/Camera/Anchor/Panel_revive/Button_revive_video");
		buttonrevive_gold = GameObject.Find("NGUI_root/Camera/Anchor/Panel_revive/Button_revive_gold");

		button_medkit = GameObject.Find("NGUI_root/Camera/Anchor/Panel_top/Button_healthpack");
		button_airstrike = GameObject.Find("NGUI_root/Camera/Anchor/Panel_top/Button_airstrike");
	}

	void Start()
	{
		// Start runs after every Awake, so InfantrySpawn has already been found here.
		InfantrySpawn.spawn_color[0] = spawn_color[0];
		InfantrySpawn.spawn_color[1] = spawn_color[1];
		InfantrySpawn.spawn_color[2] = spawn_color[2];

		if (Stuff.mission_type != "DEFEND")
			GameObject.Find("NGUI_root/Camera/Anchor/Panel_bottom/Defend_enemy_points").SetActiveRecursively(false);
		else
			GameObject.Find("NGUI_root/Camera/Anchor/Panel_bottom/Defend_enemy_points").SetActiveRecursively(true);

		if (Stuff.mission_type != "TIME")
			panel_timer.SetActiveRecursively(false);
		else
			panel_timer.SetActiveRecursively(true);

		// StartGame holds back spawnerglobal.ready for 6 seconds; Track.SendStart is called right
		// away.
		StartCoroutine(StartGame());
		Track.SendStart();
	}

    void Update()
    {
		// Any mission type except DEFEND is won once the kill count reaches Stuff.total_enemies.
		// The !mission_complete test makes this fire only once.
		if (Stuff.level_kills >= Stuff.total_enemies && !Stuff.mission_complete && Stuff.mission_type != "DEFEND")
		{
			Stuff.mission_complete = true;
			Stuff.level_done_playing = true;
			StartCoroutine(PlaySong());
		}

		// For DEFEND and BOSS, mission_complete is set outside this method; level_done_playing
		// makes sure PlaySong starts only once. A BOSS level already won by the kill check above
		// has level_done_playing set, so it does not start twice.
		if (Stuff.mission_complete == true && Stuff.mission_type == "DEFEND" && Stuff.level_done_playing == false)
		{
			Stuff.level_done_playing = true;
			StartCoroutine(PlaySong());
		}

		if (Stuff.mission_complete == true && Stuff.mission_type == "BOSS" && Stuff.level_done_playing == false)
		{
			Stuff.level_done_playing = true;
			StartCoroutine(PlaySong());
		}

		// times_up is set outside this class; once it is true, Bombs runs every frame until its
		// passes finish.
		if (times_up == true)
		{
			Bombs();
		}

		if (Stuff.mission_type == "CLEAR" && Stuff.mission_complete == false)
		{
			// A CLEAR mission is won when the kill counter for the chosen target type reaches
			// clear_total. Any other clear_type never completes here.
			switch (Stuff.clear_type)
			{
				case "SNIPER":
					if (Stuff.level_sniper_kills >= Stuff.clear_total)
					{
						Stuff.mission_complete = true;
						Stuff.level_done_playing = true;
						StartCoroutine(PlaySong());
					}
					break;

				case "VEHICLE":
					if (Stuff.level_vehicle_kills >= Stuff.clear_total)
					{
						Stuff.mission_complete = true;
						Stuff.level_done_playing = true;
						StartCoroutine(PlaySong());
					}
					break;

				case "AIRCRAFT":
					if (Stuff.level_aircraft_kills >= Stuff.clear_total)
					{
						Stuff.mission_complete = true;
						Stuff.level_done_playing = true;
						StartCoroutine(PlaySong());
					}
					break;

				case "MECH":
					if (Stuff.level_mech_kills >= Stuff.clear_total)
					{
						Stuff.mission_complete = true;
						Stuff.level_done_playing = true;
						StartCoroutine(PlaySong());
					}
					break;

				default: break;
			}
		}

		// Both triggers share MissileAttack and its counters, so a revive and an airstrike that
		// overlap advance the same passes.
		if (playerhealth.Missile_Attack == true)
		{
			MissileAttack();
		}

		if (airstrike == true)
		{
			MissileAttack();
		}

		// Mission Failed
		if (player_death.mission_failed == true && game_stopped == false)
		{
			// Failure only counts while the mission is not complete, and game_stopped stops this
			// block from repeating.
			if (Stuff.mission_complete == false)
			{
				game_stopped = true;
				Stuff.mission_failed = true;
			}
		}

		// play_fail_song makes sure PlaySong_Failed starts at most once.
		if (Stuff.mission_failed == true && play_fail_song == false)
		{
			if (Stuff.mission_complete == false)
			{
				play_fail_song = true;
				Stuff.level_done_playing = true;
				StartCoroutine(PlaySong_Failed());
			}
		}

		// Runs once per death, because revive_menu is set at the end of the block. With neither
		// option available, the mission fails 3 seconds later through FailMissionDelay.
		if (player_death.dead == true && Stuff.revive_menu == false)
		{
			if (Stuff.mg_player_array[11] >= 5 || (Stuff.is_videoAd_ready == true && Stuff.video_revive_watched == false))
			{
				panel_revive.transform.localPosition = new Vector3(panel_revive.transform.localPosition.x, 0, panel_revive.transform.localPosition.z);

				// Both options: the two buttons sit side by side at x -125 and x 170. With one
				// option, that button is centred at x 0. All of them sit at y -45.
				if (Stuff.mg_player_array[11] >= 5 && Stuff.is_videoAd_ready == true && Stuff.video_revive_watched == false)
				{
					buttonrevive_video.SetActive(true);
					buttonrevive_gold.SetActive(true);
					buttonrevive_video.transform.localPosition = new Vector2(-125, - 45);
					buttonrevive_gold.transform.localPosition = new Vector2(170, -45);
				}
				else if (Stuff.mg_player_array[11] < 5 && Stuff.is_videoAd_ready == true && Stuff.video_revive_watched == false)
				{
					buttonrevive_video.SetActive(true);
					buttonrevive_gold.SetActive(false);
					buttonrevive_video.transform.localPosition = new Vector2(0, -45);
				}
				else if (Stuff.mg_player_array[11] >= 5 && (Stuff.is_videoAd_ready == false || Stuff.video_revive_watched == true))
				{
					buttonrevive_video.SetActive(false);
					buttonrevive_gold.SetActive(true);
					buttonrevive_gold.transform.localPosition = new Vector2(0, -45);
				}
			}
			else
				StartCoroutine(FailMissionDelay());
			
			Stuff.revive_menu = true;
		}

		// A revive panel at y 0 means it is being shown. The medkit and airstrike buttons are
		// parked at y 1000 then and after the mission ends, and are otherwise put back at y -60
		// every frame.
		if (panel_revive.transform.localPosition.y == 0)
		{
			button_medkit.transform.localPosition = new Vector3(button_medkit.transform.localPosition.x, 1000, button_medkit.transform.localPosition.z);
			button_airstrike.transform.localPosition = new Vector3(button_airstrike.transform.localPosition.x, 1000, button_airstrike.transform.localPosition.z);
		}
		
		else if (Stuff.mission_complete == true || Stuff.mission_failed == true)
		{
			button_medkit.transform.localPosition = new Vector3(button_medkit.transform.localPosition.x, 1000, button_medkit.transform.localPosition.z);
			button_airstrike.transform.localPosition = new Vector3(button_airstrike.transform.localPosition.x, 1000, button_airstrike.transform.localPosition.z);
		}

		else
		{
			button_medkit.transform.localPosition = new Vector3(button_medkit.transform.localPosition.x, -60, button_medkit.transform.localPosition.z);
			button_airstrike.transform.localPosition = new Vector3(button_airstrike.transform.localPosition.x, -60, button_airstrike.transform.localPosition.z);
		}
	}

	IEnumerator PlaySong()
	{
		if (Stuff.mission_type == "TIME")
			panel_timer.SetActiveRecursively(false);

		// WaitForSeconds counts scaled time, so each step lasts longer in real time as timeScale
		// falls. For example, 0.1 s at timeScale 0.5 takes 0.2 s of real time.
		Time.timeScale = .9f;
		yield return new WaitForSeconds(0.1f);
		Time.timeScale = .8f;
		yield return new WaitForSeconds(0.1f);
		Time.timeScale = .7f;
		yield return new WaitForSeconds(0.1f);
		Time.timeScale = .6f;
		yield return new WaitForSeconds(0.1f);
		Time.timeScale = .5f;
		yield return new WaitForSeconds(0.1f);
		Time.timeScale = .4f;
		yield return new WaitForSeconds(0.1f);
		Time.timeScale = .3f;
		yield return new WaitForSeconds(0.1f);
		Time.timeScale = .2f;
		yield return new WaitForSeconds(0.2f);
		musicplayer.PlayMissionComplete();
		yield return new WaitForSeconds(0.4f);
		Time.timeScale = .4f;
		yield return new WaitForSeconds(0.1f);
		Time.timeScale = .6f;
		yield return new WaitForSeconds(0.1f);
		Time.timeScale = .8f;
		yield return new WaitForSeconds(0.1f);
		mission_text.animation.Play("mission_status_text");
		mission_background.animation.Play("mission_status_background");
		Time.timeScale = 1.0f;
		radio_mission_complete = true;
		// After the result text has played for 5 seconds, the spawner object is destroyed and the
		// gameplay panels give way to the mission-end panel, moved to y -20.
		yield return new WaitForSeconds(5);
		Destroy(GameObject.Find("_SuperSpawner"));

		panel.SetActiveRecursively(false);
		panel_weapon.SetActiveRecursively(false);
		panel_health.SetActiveRecursively(false);
		panel_top.SetActiveRecursively(false);
		panel_bottom.SetActiveRecursively(false);

		panel_mission_end.transform.localPosition = new Vector3(panel_mission_end.transform.localPosition.x, -20, panel_mission_end.transform.localPosition.z);

		mission_end.ShowStats();

		// Leaves the world slowed behind the stats screen; Awake of the next level sets it back to
		// 1.
		Time.timeScale = 0.3f;
	}

	IEnumerator PlaySong_Failed()
	{
		// The failed path plays the same clip names on the "failed" text and background objects,
		// with no slow-motion ramp.
		GameObject.Find("Player").BroadcastMessage("Freeze");

		if (Stuff.mission_type == "TIME")
			panel_timer.SetActiveRecursively(false);

		mission_text_failed.animation.Play("mission_status_text");
		mission_background_failed.animation.Play("mission_status_background");
		musicplayer.PlayMissionFailed();
		yield return new WaitForSeconds(5);
		Destroy(GameObject.Find("_SuperSpawner"));
		Time.timeScale = 0.3f;

		panel.SetActiveRecursively(false);
		panel_weapon.SetActiveRecursively(false);
		panel_health.SetActiveRecursively(false);
		panel_top.SetActiveRecursively(false);
		panel_bottom.SetActiveRecursively(false);

		panel_mission_end.transform.localPosition = new Vector3(panel_mission_end.transform.localPosition.x, -20, panel_mission_end.transform.localPosition.z);

		mission_end.ShowStats();
	}

	void Bombs()
	{
		// Bombs send 10000 damage per enemy, against 3000 for MissileAttack.
		sendArray[0] = 10000;
		sendArray[1] = true;

		// The camera shake plays once, after the second bomb of a pass, and then played_once stays
		// set. MissileAttack clears it when it ends.
		if (position_count > 1)
		{
			if (played_once == false)
			{
				played_once = true;
				cam_anim.animation.Play("camshake_bombs");
			}
		}

		// fire out bombs
		if (bomb_run_count < bomb_runs)
		{
			// At most one bomb is spawned per frame, then time_wait_count blocks the next one
			// until it counts down. The bombs alternate between the prefab with sound and the one
			// without. When position_count equals the array length, the else-if branch starts a
			// new pass. An empty open_positions array counts one pass per frame.
			if (time_wait_count <= 0 && position_count != position_list.open_positions.Length)
			{
				if (bomb_alternate == true)
				{
					Instantiate(bomb_prefab_sound, position_list.open_positions[position_count].position, Quaternion.identity);
					bomb_alternate = false;
				}
				else if (bomb_alternate == false)
				{
					Instantiate(bomb_prefab, position_list.open_positions[position_count].position, Quaternion.identity);
					bomb_alternate = true;
				}

				position_count += 1;
				time_wait_count = time_wait;
			}
			else if (position_count >= position_list.open_positions.Length)
			{
				position_count = 0;
				bomb_run_count += 1;
			}
			else
			{
				time_wait_count = Mathf.Max(0, time_wait_count - Time.deltaTime);

			}
		}

		// kill any remaining agents and enemies
		if (bomb_run_count >= 1 && all_dead == false)
		{
			foreach (GameObject instance in GameObject.FindGameObjectsWithTag("Enemy"))
			{
				instance.SendMessageUpwards("ApplyDamage", sendArray, SendMessageOptions.DontRequireReceiver);
			}

			all_dead = true;
			Stuff.mission_complete = true;
			Stuff.level_done_playing = true;
			StartCoroutine(PlaySong());
		}
	}

	void MissileAttack()
	{
		sendArray[0] = 3000;
		sendArray[1] = true;

		memory = Stuff.mg_bin_array[7];

		// Two full passes end an attack. If the attack came from Missile_Attack, the player is
		// brought back to full health, and all counters and flags are reset for the next attack.
		if (missle_run_count >= 2)
		{
			if (playerhealth.Missile_Attack == true)
			{
				// The three entries are worked out from one another in this order:
				// mg_player_array[11] and mg_bin_array[7] from the old entry 10, then entry 10
				// from the saved memory. A video revive skips this update.
				if (Stuff.video_revive == false)
				{
					Stuff.mg_player_array[11] = (((Stuff.mg_bin_array[10] - 2763) / 13) - 5);
					Stuff.mg_bin_array[7] = ((((Stuff.mg_bin_array[10] - 2763) / 13) - 5) + 1457) * 6;
					Stuff.mg_bin_array[10] = (((memory / 6) - 1457) - 5) * 13 + 2763;
				}

				playerhealth.Missile_Attack = false;
				playerhealth.health = playerhealth.maxHealth;
				// Track.revive_cost goes up by 5 on every Missile_Attack revive, video revives
				// included.
				Track.revive_cost += 5;
			}

			missile_position_count = 0;
			missle_run_count = 0;
			onscreen_dead = false;
			played_once = false;
			airstrike = false;
		}
		else if (missle_run_count < 2)
		{
			if (missile_position_count > 1)
			{
				if (played_once == false)
				{
					played_once = true;
					cam_anim.animation.Play("camshake_bombs");
				}
			}

			// Spawns in the same way as Bombs, but walks missile_position_count, so the two walks
			// of open_positions keep separate positions while sharing the timer and the
			// alternation flag.
			if (time_wait_count <= 0 && missile_position_count != position_list.open_positions.Length)
			{
				if (bomb_alternate == true)
				{
					Instantiate(bomb_prefab_sound, position_list.open_positions[missile_position_count].position, Quaternion.identity);
					bomb_alternate = false;
				}
				else if (bomb_alternate == false)
				{
					Instantiate(bomb_prefab, position_list.open_positions[missile_position_count].position, Quaternion.identity);
					bomb_alternate = true;
				}

				missile_position_count += 1;
				time_wait_count = time_wait;
			}
			else if (missile_position_count >= position_list.open_positions.Length)
			{
				missile_position_count = 0;
				missle_run_count += 1;
			}
			else
			{
				time_wait_count = Mathf.Max(0, time_wait_count - Time.deltaTime);

			}
		}

		// After the first full pass, every enemy gets 3000 damage once. onscreen_dead is cleared
		// when the attack ends, so the next attack can strike again.
		if (missle_run_count >= 1 && onscreen_dead == false)
		{
			foreach (GameObject instance in GameObject.FindGameObjectsWithTag("Enemy"))
			{
				instance.SendMessageUpwards("ApplyDamage", sendArray, SendMessageOptions.DontRequireReceiver);
			}

			onscreen_dead = true;
		}
	}

	IEnumerator StartGame()
	{
		// Enemy spawning waits for this flag, which is set 6 scaled seconds after Start.
		yield return new WaitForSeconds(6);
		spawnerglobal.ready = true;
	}

	IEnumerator FailMissionDelay()
	{
		// Sets the shared flag that Update then turns into the failed-mission sequence.
		yield return new WaitForSeconds(3);
		Stuff.mission_failed = true;
	}

	void Main ()
	{
	}
}
