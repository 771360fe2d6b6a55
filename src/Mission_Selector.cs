/*
 * Drives one endless-mode location button. The button's object name gives the location index.
 * While Stuff.restart_currentmission is raised, Update relabels the button with its mission type
 * from The_Mission_Generator. A click copies that location's generated mission into the static
 * Stuff fields. The same index picks the location's scene name, its localized stats key and every
 * generator array entry, so location_names, location_keys and the generator arrays must list
 * locations in the same order. The title and description labels are shared across buttons, so the
 * last click decides what they show.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang;

[Serializable]
public class Mission_Selector : MonoBehaviour
{
	public UILabel title;
	public UILabel description;
	public int mission_ID;
	public UILabel button_label;
	/// <summary>
	/// Kept between calls, so a mission type matching no case leaves the last text in place, and
	/// OnClick reuses it in the title.
	/// </summary>
	public string title_type;
	/// <summary>
	/// Only the sniper, vehicle and aircraft clear types set this; a mech or other clear type keeps
	/// the previous target word.
	/// </summary>
	public string title_target_type;
	public The_Mission_Generator MG;
	// Location N in the order the game uses everywhere (see mission_end_updater_infinite).
	public string[] location_names = {"airbase", "walled_city", "alley", "ruined_city", "future_city", "desertbase", "snowbase"};
	/// <summary>
	/// Parallel to location_names: entry N is the localization key for the same location N.
	/// </summary>
	public string[] location_keys = {"STATS_MISSIONS_AIRBASE", "STATS_MISSIONS_DISTRICTH", "STATS_MISSIONS_ALLEY", "STATS_MISSIONS_BOMBEDZONE", "STATS_MISSIONS_FUTURECITY", "STATS_MISSIONS_DESERTBASE", "STATS_MISSIONS_MOUNTAINOUTPOST"};
	public Mission_Selector(){}

	/// <summary>
	/// Runs before any Update, so mission_ID is set before Show_CurrentMission first indexes the
	/// generator. The name must be location_00 to location_06: location_03 gives 3, but location_10
	/// keeps its text after Replace, so int.Parse throws.
	/// </summary>
	public virtual void  Awake()
	{
		title = (UILabel)GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_mission/mission_title").GetComponent(typeof(UILabel));
		description = (UILabel)GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_mission/mission_description").GetComponent(typeof(UILabel));
		button_label = (UILabel)this.transform.Find("Label").GetComponent(typeof(UILabel));
		// The scene must hold an object named MISSION_GENERATOR, or this line throws on the null
		// result of Find.
		MG = (The_Mission_Generator)GameObject.Find("MISSION_GENERATOR").GetComponent(typeof(The_Mission_Generator));
		// The button location_0N holds the generator's mission N, as BossMission finds it.
		mission_ID = int.Parse(gameObject.name.Replace("location_0", ""));
	}

	/// <summary>
	/// Nothing here clears the flag, so the label is rebuilt every frame for as long as it stays
	/// raised.
	/// </summary>
	public virtual void  Update()
	{
		// Location_Array_list(_INFINITE).Start raises this so the buttons load their mission data.
		if (Stuff.restart_currentmission) Show_CurrentMission();
	}

	/// <summary>
	/// Loads the generator's current mission of this location onto the button's label; also sent
	/// by recheck_locations_afterRestore after a restore.
	/// </summary>
	public virtual void  Show_CurrentMission()
	{
		switch (MG.type_mission[mission_ID])
		{
		case "WAVE":
			title_type = Language.Get("MAP_ELIMINATE");
			break;
		case "CLEAR":
			string clear_type_temp = MG.clear_type_mission[mission_ID];
			if (clear_type_temp == "SNIPER")
				title_target_type = Language.Get("MAP_SNIPERS");
			else if (clear_type_temp == "VEHICLE")
				title_target_type = Language.Get("MAP_TANKS");
			else if (clear_type_temp == "AIRCRAFT")
				title_target_type = Language.Get("MAP_AIRCRAFT");
			title_type = (Language.Get("MAP_TARGET")+" "+title_target_type);
			break;
		case "TIME":
			title_type = Language.Get("MAP_SURVIVE");
			break;
		case "DEFEND":
			title_type = Language.Get("MAP_DEFEND");
			break;
		case "BOSS":
			title_type = Language.Get("MAP_BOSSATTACK");
			break;
		}
		// Only this button's own label changes here; the shared title label is written in OnClick.
		button_label.text = title_type;
	}

	/// <summary>
	/// Copies every setting of this location's generated mission into the shared Stuff state that
	/// the mission spawners and the mission end read.
	/// </summary>
	public virtual void  OnClick()
	{
		// Recomputed first so title_type matches this location's mission even if Update has not
		// refreshed it.
		Show_CurrentMission();
		// This name also builds the mech path names in MechSpawner_script; for example,
		// ruined_city becomes ruined_city_path_mech_1.
		Stuff.location = location_names[mission_ID];
		// For example, "<airbase>:   <eliminate>".
		title.text = (Language.Get(location_keys[mission_ID])+":   "+title_type);
		description.text = MG.decription_mission_all[mission_ID];
		Stuff.mission_type = MG.type_mission[mission_ID];
		Stuff.mission_level = MG.mission_level[mission_ID];
		Stuff.xp_reward = MG.xp_reward_mission[mission_ID];
		Stuff.cash_reward = MG.cash_reward_mission[mission_ID];

		Stuff.infantry_onscreen = MG.infantry_onscreen_mission[mission_ID];
		Stuff.snipers_onscreen = MG.sniper_onscreen_mission[mission_ID];
		Stuff.vehicles_onscreen = MG.vehicle_onscreen_mission[mission_ID];
		Stuff.aircraft_onscreen = MG.aircraft_onscreen_mission[mission_ID];

		Stuff.infantry_1 = MG.infantry_1_mission[mission_ID];
		Stuff.infantry_2 = MG.infantry_2_mission[mission_ID];
		Stuff.infantry_3 = MG.infantry_3_mission[mission_ID];
		Stuff.sniper_1 = MG.sniper_1_mission[mission_ID];
		Stuff.sniper_2 = MG.sniper_2_mission[mission_ID];
		Stuff.sniper_3 = MG.sniper_3_mission[mission_ID];
		Stuff.vehicle_1 = MG.vehicle_1_mission[mission_ID];
		Stuff.vehicle_2 = MG.vehicle_2_mission[mission_ID];
		Stuff.vehicle_3 = MG.vehicle_3_mission[mission_ID];
		Stuff.aircraft_1 = MG.aircraft_1_mission[mission_ID];
		Stuff.aircraft_2 = MG.aircraft_2_mission[mission_ID];
		Stuff.aircraft_3 = MG.aircraft_3_mission[mission_ID];
		// A single generator-wide prefab, not a per-mission array entry, so every location gets
		// the same boss prefab.
		Stuff.boss_prefab = MG.boss_prefab;
		Stuff.total_enemies = MG.total_enemies_mission[mission_ID];
		Stuff.time = (int)MG.time_mission[mission_ID];
		Stuff.clear_type = MG.clear_type_mission[mission_ID];
		Stuff.clear_total = MG.clear_total_mission[mission_ID];
		Stuff.defend_enemy_1 = MG.defend_enemy_1_mission[mission_ID];
		Stuff.defend_enemy_2 = MG.defend_enemy_2_mission[mission_ID];
		Stuff.defend_enemy_3 = MG.defend_enemy_3_mission[mission_ID];
		Stuff.vehicle_wait_time = MG.vehicle_wait_time_mission[mission_ID];
		Stuff.aircraft_wait_time = MG.aircraft_wait_time_mission[mission_ID];
		Stuff.defend_wave_enemy_amount = MG.defend_wave_enemy_amount_mission[mission_ID];
		Stuff.defend_max_waves = MG.defend_max_waves_mission[mission_ID];
		Stuff.enemy_win_points = MG.enemy_win_points_mission[mission_ID];
		Stuff.time_to_next_wave = MG.time_to_next_wave_mission[mission_ID];
		Stuff.groundpath_count = MG.groundpath_count_mission[mission_ID];

		// Not a daily mission: the mission end counts it as the location's endless mission.
		Stuff.is_daily_mission = false;
	}

	public virtual void  Main(){}
}
