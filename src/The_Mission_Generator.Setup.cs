using UnityEngine;

/// <summary>
/// The war map's seven missions, index 0 to 6. Each mission's settings live at that index across
/// all the parallel per-mission arrays below; the other parts fill them.
/// </summary>
public partial class The_Mission_Generator : MonoBehaviour {

	/// <summary>
	/// Resources paths of the enemy prefabs, easiest first. RegularMission reaches infantry [15],
	/// sniper [2], aircraft [4], tank [3], defend infantry [6] and defend tank [2]; BossMission
	/// reaches boss [7].
	/// </summary>
	public string[] infantry_array = new string[16] {"badguy_alien_soldier_A", "badguy_alien_soldier_B", "badguy_rapier_green_A", "badguy_claymore_desert_A", "badguy_claymore_white_A", "badguy_stealth_A", "badguy_ghost_marine_A", "badguy_rapier_red_A", "badguy_ghost_marine_red_A", "badguy_rapier_green_B", "badguy_claymore_desert_B", "badguy_claymore_white_B", "badguy_stealth_B", "badguy_ghost_marine_B", "badguy_rapier_red_B", "badguy_ghost_marine_red_B"};
	public string[] sniper_array = new string[3] {"sniper_rapier_green_A", "sniper_stealth_A", "sniper_rapier_red_A"};
	public string[] aircraft_array = new string[5] {"aircraft_A", "aircraft_B", "aircraft_C", "aircraft_D", "aircraft_E"};
	public string[] tank_array = new string[4] {"tank_C", "tank_B", "tank_A", "tank_D"};
	public string[] defend_infantry_array = new string[7] {"defend_alien_soldier_A", "defend_alien_soldier_B", "defend_rapier_green_A", "defend_claymore_desert_A", "defend_claymore_white_A", "defend_stealth_A", "defend_ghost_marine_A"};
	public string[] defend_tank_array = new string[3] {"defend_tank_C", "defend_tank_B", "defend_tank_A"};
	public string[] boss_array = new string[8] {"boss_alien_soldier_A", "boss_rapier_green_A", "boss_claymore_desert_A", "boss_claymore_white_A", "boss_stealth_A", "boss_ghost_marine_A", "boss_rapier_red_A", "boss_ghost_marine_red_A"};

	/// <summary>
	/// Per mission: level 0 to 23 (the RegularMission case), difficulty 0 easy, 1 medium, 2 hard,
	/// the type roll 0 to 7 and 0 hidden, 1 shown, 2 shown as the boss spot.
	/// </summary>
	public int[] mission_level = new int[7];
	public int[] mission_difficulty = new int[7];
	public int[] mission_type_select = new int[7];
	public int[] mission_shown = new int[7];
	public int missions_shown;
	public int[] tank_template = new int[7];
	public int tank_int;

	public string[] type_mission = new string[7];
	public string[] clear_type_mission = new string[7];
	public int[] clear_total_mission = new int[7];
	public int[] xp_reward_mission = new int[7];
	public int[] cash_reward_mission = new int[7];

	public int[] infantry_onscreen_mission = new int[7];
	public GameObject[] infantry_1_mission = new GameObject[7];
	public GameObject[] infantry_2_mission = new GameObject[7];
	public GameObject[] infantry_3_mission = new GameObject[7];

	public int[] sniper_onscreen_mission = new int[7];
	public GameObject[] sniper_1_mission = new GameObject[7];
	public GameObject[] sniper_2_mission = new GameObject[7];
	public GameObject[] sniper_3_mission = new GameObject[7];

	public int[] vehicle_onscreen_mission = new int[7];
	public GameObject[] vehicle_1_mission = new GameObject[7];
	public GameObject[] vehicle_2_mission = new GameObject[7];
	public GameObject[] vehicle_3_mission = new GameObject[7];
	public int[] groundpath_count_mission = new int[7];

	public int[] aircraft_onscreen_mission = new int[7];
	public GameObject[] aircraft_1_mission = new GameObject[7];
	public GameObject[] aircraft_2_mission = new GameObject[7];
	public GameObject[] aircraft_3_mission = new GameObject[7];

	public float[] vehicle_wait_time_mission = new float[7];
	public float[] aircraft_wait_time_mission = new float[7];

	public int[] total_enemies_mission = new int[7];
	public float[] time_mission = new float[7];

	public GameObject[] defend_enemy_1_mission = new GameObject[7];
	public GameObject[] defend_enemy_2_mission = new GameObject[7];
	public GameObject[] defend_enemy_3_mission = new GameObject[7];
	public int[] defend_wave_enemy_amount_mission = new int[7];
	public int[] defend_max_waves_mission = new int[7];
	public float[] enemy_win_points_mission = new float[7];
	public float[] time_to_next_wave_mission = new float[7];

	/// <summary>
	/// The boss spot and its look. locations, icon_size and icon_color are the map's seven
	/// location buttons and their icon tweens, set in the Inspector.
	/// </summary>
	public int boss_location;
	public GameObject boss_prefab;
	public UILabel boss_label;
	public GameObject[] locations = new GameObject[7];
	public TweenScale[] icon_size = new TweenScale[7];
	public TweenColor[] icon_color = new TweenColor[7];

	public bool easy_mission_on;
	public bool easy_mission_found;
	public bool hard_mission_on;
	public bool hard_mission_found;

	public string[] descript_location_sentence = new string[3];
	public string[] descript_type_wave = new string[3];
	public string[] descript_type_time = new string[3];
	public string[] descript_type_clear = new string[3];
	public string[] descript_type_defend = new string[3];
	public string[] descript_difficulty = new string[5];
	public string[] decription_mission_all = new string[7];
	public string[] decription_mission_a = new string[7];
	public string[] decription_mission_b = new string[7];
	public string temp_clear_type;
	public int descript_count;
	public int med_description_select;

	public void Start(){
		StartCoroutine(SelectRandoms());
	}

	/// <summary>
	/// Rolls each mission's difficulty and sets its level from the player's: easy one below,
	/// medium the same, hard one above (a level-1 player gets levels 0 to 2). Then picks
	/// missions_shown spots to show, the first of them as the boss spot.
	/// </summary>
	public void GenerateDifficulty(){
		for(int i = 0; i < mission_level.Length; i ++){
			mission_difficulty[i] = Random.Range(0,3);
			Stuff.random_difficulties_SAVED[i] = mission_difficulty[i];
			mission_level[i] = Mathf.Max(0, Stuff.player_level - 1 + mission_difficulty[i]);
		}
		for(int i = 0; i < missions_shown; i ++){
			int spot = Random.Range(0,7);
			while(mission_shown[spot] != 0){
				spot = Random.Range(0,7);
			}
			mission_shown[spot] = (i == 0) ? 2 : 1;
		}
	}

	/// <summary>
	/// Rolls the type of mission "location": 0-1 WAVE, 2-3 TIME, 4-6 CLEAR (RegularMission sets the
	/// target: 4 sniper, 5 vehicle, 6 aircraft), 7 DEFEND. Level 0 has no clear target and levels
	/// 1 to 3 only the sniper one, so the roll keeps to those.
	/// </summary>
	public void SelectMissionType(int location){
		mission_type_select[location] = Random.Range(0,8);
		if(mission_level[location] == 0 && mission_type_select[location] >= 4 && mission_type_select[location] <= 6) mission_type_select[location] = Random.Range(0,4);
		if(mission_level[location] < 4 && mission_type_select[location] == 6) mission_type_select[location] = 4;

		switch(mission_type_select[location]){
			case 0:
			case 1:
				type_mission[location] = "WAVE";
				break;
			case 2:
			case 3:
				type_mission[location] = "TIME";
				break;
			case 4:
			case 5:
			case 6:
				type_mission[location] = "CLEAR";
				break;
			case 7:
				type_mission[location] = "DEFEND";
				break;
		}
	}
}
