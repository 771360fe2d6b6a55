/*
 * Drives one daily mission button. Awake looks up the shared title and description labels and the
 * DailyMissions_Generator. Start turns this button's own label text into mission_ID. OnClick then
 * reads every generator array at that index into the static Stuff fields, so each array needs an
 * entry for every button number shown. All buttons write into the same title and description
 * labels, so the last one clicked decides what they show.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang;

[Serializable]
public class Daily_Mission_Selector : MonoBehaviour
{	
	/// <summary>
	/// Found by a fixed scene path, so every mission button writes into this same label on click.
	/// </summary>
	public UILabel title;
	public UILabel description;
	/// <summary>
	/// Zero-based index into every per-mission array of the generator; it is set in Start, so
	/// OnClick relies on Start having run first.
	/// </summary>
	public int mission_ID;
	public UILabel button_label;
	/// <summary>
	/// Kept as a field, so a mission type that matches no case in OnClick leaves the title word
	/// from the previous click.
	/// </summary>
	public string title_type;	
	public string title_target_type;
	public DailyMissions_Generator DM_generator;
	public Daily_Mission_Selector() {}
	
	public virtual void  Awake()
	{
		// These full scene paths must match the NGUI hierarchy, or Find returns null.
		title = (UILabel)GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_mission/mission_title").GetComponent(typeof(UILabel));
		description = (UILabel)GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_mission/mission_description").GetComponent(typeof(UILabel));
		// The button needs a direct child named "Label"; its text is read once, in Start, and must
		// parse as an integer or int.Parse throws.
		button_label = (UILabel)this.transform.Find("Label").GetComponent(typeof(UILabel));
		// A scene object named DailyMissions must exist, or this line throws on the null result of
		// Find.
		DM_generator = (DailyMissions_Generator)GameObject.Find("DailyMissions").GetComponent(typeof(DailyMissions_Generator));
	}

	public virtual void  Start()
	{
		// The button label holds a 1-based mission number; "3" selects index 2.
		mission_ID = (int.Parse(button_label.text)-1);
	}
	
	/// <summary>
	/// Copies every setting of the chosen daily mission into the shared Stuff state that the
	/// mission spawners read.
	/// </summary>
	public virtual void  OnClick()
	{
		// The location comes from Stuff.daily_location_array rather than the generator, indexed by
		// the same mission_ID, so both must list the missions in the same order.
		Stuff.location = Stuff.daily_location_array[mission_ID];
		
		// This string picks the title word below and is read again into Stuff.mission_type further
		// down.
		string mission_type = DM_generator.type_mission[mission_ID];
		
		switch (mission_type)
		{
		case "WAVE":
			title_type = Language.Get("MAP_ELIMINATE");
			break;
		case "CLEAR":
			
			// A clear type outside the four listed keeps the previous target text.
			string clear_type_temp = DM_generator.clear_type_mission[mission_ID];
			if (clear_type_temp == "SNIPER") 
				title_target_type = Language.Get("MAP_SNIPERS");
			else if (clear_type_temp == "VEHICLE") 
				title_target_type = Language.Get("MAP_TANKS");
			else if (clear_type_temp == "AIRCRAFT") 
				title_target_type = Language.Get("MAP_AIRCRAFT");
			else if (clear_type_temp == "MECH") 
				title_target_type = Language.Get("MAP_ROBOTS");
		
			// For a sniper clear mission this gives the target word, one space, then the sniper
			// word.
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
		
		// For example, "<daily missions> 2:   <eliminate>" for mission index 1.
		title.text = (Language.Get("MAP_SIDEBAR_DAILYMISSIONS")+" "+(mission_ID+1)+":   "+title_type);
		description.text = DM_generator.decription_mission_all[mission_ID];
		// Copies the finished title, with its number prefix, so it must follow the line that
		// builds it.
		Stuff.mission_title = title.text;
		Stuff.loaded_mission = mission_ID;
		Stuff.mission_type = DM_generator.type_mission[mission_ID];
		Stuff.difficulty = DM_generator.difficulty_mission[mission_ID];
		Stuff.xp_reward = DM_generator.xp_reward_mission[mission_ID];
		Stuff.cash_reward = DM_generator.cash_reward_mission[mission_ID];
		
		Stuff.infantry_onscreen = DM_generator.infantry_onscreen_mission[mission_ID];
		
		Stuff.snipers_onscreen = DM_generator.sniper_onscreen_mission[mission_ID];
		Stuff.vehicles_onscreen = DM_generator.vehicle_onscreen_mission[mission_ID];
		Stuff.aircraft_onscreen = DM_generator.aircraft_onscreen_mission[mission_ID];
		Stuff.mechs_onscreen = DM_generator.mech_onscreen_mission[mission_ID];
		
		Stuff.infantry_1 = DM_generator.infantry_1_mission[mission_ID];
		Stuff.infantry_2 = DM_generator.infantry_2_mission[mission_ID];
		Stuff.infantry_3 = DM_generator.infantry_3_mission[mission_ID];
		Stuff.sniper_1 = DM_generator.sniper_1_mission[mission_ID];
		Stuff.sniper_2 = DM_generator.sniper_2_mission[mission_ID];
		Stuff.sniper_3 = DM_generator.sniper_3_mission[mission_ID];
		Stuff.vehicle_1 = DM_generator.vehicle_1_mission[mission_ID];
		Stuff.vehicle_2 = DM_generator.vehicle_2_mission[mission_ID];
		Stuff.vehicle_3 = DM_generator.vehicle_3_mission[mission_ID];
		Stuff.aircraft_1 = DM_generator.aircraft_1_mission[mission_ID];
		Stuff.aircraft_2 = DM_generator.aircraft_2_mission[mission_ID];
		Stuff.aircraft_3 = DM_generator.aircraft_3_mission[mission_ID];
		Stuff.mech_1 = DM_generator.mech_1_mission[mission_ID];
		Stuff.mech_2 = DM_generator.mech_2_mission[mission_ID];
		Stuff.mech_3 = DM_generator.mech_3_mission[mission_ID];
		Stuff.total_enemies = DM_generator.total_enemies_mission[mission_ID];
		Stuff.time = (int)DM_generator.time_mission[mission_ID];
		Stuff.clear_type = DM_generator.clear_type_mission[mission_ID];
		Stuff.clear_total = DM_generator.clear_total_mission[mission_ID];
		Stuff.defend_enemy_1 = DM_generator.defend_enemy_1_mission[mission_ID];
		Stuff.defend_enemy_2 = DM_generator.defend_enemy_2_mission[mission_ID];
		Stuff.defend_enemy_3 = DM_generator.defend_enemy_3_mission[mission_ID];
		Stuff.vehicle_wait_time = DM_generator.vehicle_wait_time_mission[mission_ID];
		Stuff.aircraft_wait_time = DM_generator.aircraft_wait_time_mission[mission_ID];
		Stuff.defend_wave_enemy_amount = DM_generator.defend_wave_enemy_amount_mission[mission_ID];
		Stuff.defend_max_waves = DM_generator.defend_max_waves_mission[mission_ID];
		Stuff.enemy_win_points = DM_generator.enemy_win_points_mission[mission_ID];
		Stuff.time_to_next_wave = DM_generator.time_to_next_wave_mission[mission_ID];
		
		// Only the ground path count is copied here; the mech path count is not set.
		Stuff.groundpath_count = DM_generator.groundpath_count_mission[mission_ID];
		
		// These two make the mission screen return to the daily mission list afterwards.
		Stuff.is_daily_mission = true;
		Stuff.mission_decline_to = "dailymissions";
	}
	
	public virtual void  Main(){}
}
