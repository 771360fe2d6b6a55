/*
 * Builds seven daily missions and a description for each. The day's location order and
 * mission-type order are kept in the shared Stuff state, so they stay the same until the date
 * changes. On Start, today's local date is compared with Stuff.saved_date, and CheckForNewDay then
 * calls ShuffleNewMission. That method reorders locations and types only on a new day, rolls a
 * fresh tank template every time, and then runs SetLocation, SetMissionDetails and
 * GenerateDescription in that order, each reading what the previous one wrote. Update rebuilds
 * only the descriptions when Stuff raises its language-change flag.
 */
using UnityEngine;
using System;

[System.Serializable]
public class DailyMissions_Generator : MonoBehaviour 
{
	/// <summary>
	/// Location codes 0 to 6, one per slot; SetLocation turns each code into a scene key, a display
	/// name and a ground path count. On a new day this same array object becomes
	/// Stuff.daily_locations_SAVED, because assigning an array shares the reference rather than
	/// copying it.
	/// </summary>
	public int[] daily_locations_shuffle = new int[7]{0, 1, 2, 3, 4, 5, 6};
	/// <summary>
	/// Filled by SetLocation with literal English text, not looked up through Language, so these
	/// names do not follow a language change.
	/// </summary>
	public string[] location_descript_names = new string[7] {"none", "none", "none", "none", "none", "none", "none"};
	
	/// <summary>
	/// Eight mission-type codes, but SetMissionDetails reads only indices 0 to 6, so whichever code
	/// ends up last after shuffling is not offered that day. Codes 0 and 1 both mean WAVE, and 2
	/// and 3 both mean TIME.
	/// </summary>
	public int[] mission_type_shuffle = new int[8]{0, 1, 2, 3, 4, 5, 6, 7};
	
	/// <summary>
	/// Per-slot 0 or 1, rolled again on every ShuffleNewMission call, so the initial 0 to 6
	/// contents are never used. A 0 sends the slot to the no-tank branch of SetMissionDetails
	/// unless the slot is a vehicle clear.
	/// </summary>
	public int[] tank_template = new int[7] {0, 1, 2, 3, 4, 5, 6};
	/// <summary>
	/// After ShuffleNewMission this names the same array as tank_template, so writing through
	/// either name changes both.
	/// </summary>
	public int[] tank_template_SAVED = new int[7] {0, 1, 2, 3, 4, 5, 6};
	
	/// <summary>
	/// Resource names passed to Resources.Load; later slots draw from later indices. For example,
	/// slot 0 uses Random.Range(0,2), which gives index 0 or 1, while slot 6 uses Range(6,8), which
	/// gives 6 or 7.
	/// </summary>
	public string [] infantry_array = new string[8] {"badguy_alien_soldier_B", "badguy_rapier_green_A", "badguy_claymore_desert_A", "badguy_claymore_white_A", "badguy_stealth_A", "badguy_ghost_marine_A", "badguy_rapier_red_A", "badguy_ghost_marine_red_A"};
	/// <summary>
	/// Slot 0 picks sniper index 0 or 1, slots 3 to 5 mostly index 1 or 2, and slot 6 only index 2.
	/// </summary>
	public string [] sniper_array = new string[3] {"sniper_rapier_green_A", "sniper_stealth_A", "sniper_rapier_red_A"};
	/// <summary>
	/// Only index 0 is used by slots 0 and 1; slots 5 and 6 move up to indices 2 and 3.
	/// </summary>
	public string [] tank_array = new string[4] {"tank_C", "tank_B", "tank_A", "tank_D"};
	public string [] aircraft_array = new string[4] {"aircraft_A", "aircraft_B", "aircraft_C", "aircraft_D"};
	
	/// <summary>
	/// Used for the defend enemies of every no-tank branch and of the tank branch in slots 0 to 2.
	/// Slots 3 to 6 with tanks use defend_tank_array instead.
	/// </summary>
	public string [] defend_infantry_array = new string[7] {"defend_alien_soldier_A", "defend_alien_soldier_B", "defend_rapier_green_A", "defend_claymore_desert_A", "defend_claymore_white_A", "defend_stealth_A", "defend_ghost_marine_A"};
	public string [] defend_tank_array = new string[3] {"defend_tank_C", "defend_tank_B", "defend_tank_A"};
	
	/// <summary>
	/// Holds "WAVE", "TIME", "CLEAR" or "DEFEND"; GenerateDescription and the enemy-total rule
	/// compare against these exact strings.
	/// </summary>
	public string[] type_mission = new string[7];
	/// <summary>
	/// Written only when the slot's type code is 4, 5 or 6; for any other type the value from an
	/// earlier run stays in place.
	/// </summary>
	public string[] clear_type_mission = new string[7];
	/// <summary>
	/// Target count for CLEAR slots, drawn with an exclusive upper bound: Range(4,7) for slot 0
	/// snipers yields 4, 5 or 6.
	/// </summary>
	public int[] clear_total_mission = new int[7];
	public string [] title_mission = new string[7] ;
	
	public string [] description_mission = new string[7] ;
	
	public string [] rec_weapon_mission = new string[7] ;
	public int [] difficulty_mission = new int[7] ;
	
	/// <summary>
	/// SetMissionDetails writes 0 here for every slot.
	/// </summary>
	public int [] xp_reward_mission = new int[7] ;
	/// <summary>
	/// Fixed per slot: 300, 500, 800, 1200, 1500, 1800 and 2500 for slots 0 to 6.
	/// </summary>
	public int [] cash_reward_mission = new int[7] ;
	
	/// <summary>
	/// How many of each enemy kind may be on screen at once for the slot. The no-tank branch
	/// usually raises infantry and aircraft to make up for the missing vehicles.
	/// </summary>
	public int[] infantry_onscreen_mission = new int[7];
	public GameObject[] infantry_1_mission = new GameObject[7];
	
	public GameObject[] infantry_2_mission = new GameObject[7];
	public GameObject[] infantry_3_mission = new GameObject[7];
	
	
	public int[] sniper_onscreen_mission = new int[7];
	public GameObject[] sniper_1_mission = new GameObject[7];
	
	public GameObject[] sniper_2_mission = new GameObject[7];
	public GameObject[] sniper_3_mission = new GameObject[7];

	/// <summary>
	/// 0 in every no-tank branch; 1 for slots 0 to 3 with tanks and 2 for slots 4 to 6 with tanks.
	/// </summary>
	public int [] vehicle_onscreen_mission = new int[7];
	public GameObject[] vehicle_1_mission = new GameObject[7];
	public GameObject[] vehicle_2_mission = new GameObject[7];
	public GameObject[] vehicle_3_mission = new GameObject[7];
	/// <summary>
	/// Set by SetLocation: 2 for every location code except 4, which gets 3.
	/// </summary>
	public int [] groundpath_count_mission = new int[7] ;
	
	public int [] aircraft_onscreen_mission = new int[7] ;
	public GameObject[] aircraft_1_mission = new GameObject[7];
	public GameObject[] aircraft_2_mission = new GameObject[7];
	public GameObject[] aircraft_3_mission = new GameObject[7];
	
	public int [] mech_onscreen_mission = new int[7] ;
	public GameObject[] mech_1_mission = new GameObject[7];
	public GameObject[] mech_2_mission = new GameObject[7];
	public GameObject[] mech_3_mission = new GameObject[7];
	
	/// <summary>
	/// Delays that SetMissionDetails sets per slot and branch, between 12 and 20.
	/// </summary>
	public float [] vehicle_wait_time_mission = new float[7] ;
	public float [] aircraft_wait_time_mission = new float[7] ;
	
	/// <summary>
	/// 600 for every non-WAVE slot. A WAVE slot gets a smaller random total; for example,
	/// Range(25,31) gives 25 to 30.
	/// </summary>
	public int[] total_enemies_mission = new int[7]  ;
	/// <summary>
	/// Whole tens drawn at random, such as Range(7,10)*10 giving 70, 80 or 90; slot 6 is fixed at
	/// 140.
	/// </summary>
	public float [] time_mission = new float[7] ;
	
	public GameObject[] defend_enemy_1_mission = new GameObject[7];
	public GameObject[] defend_enemy_2_mission = new GameObject[7];
	public GameObject[] defend_enemy_3_mission = new GameObject[7];
	/// <summary>
	/// 1 in the tank branch of slots 3 to 6, where each wave is a single defend tank; otherwise a
	/// random count between 6 and 10.
	/// </summary>
	public int [] defend_wave_enemy_amount_mission = new int[7] ;
	public int [] defend_max_waves_mission = new int[7] ;
	/// <summary>
	/// Grows with the slot, and the tank branch of slots 3 to 6 pays far more: 2000, 4000, 6000 and
	/// 8000 against 1200, 1500, 2000 and 3000 without tanks.
	/// </summary>
	public float [] enemy_win_points_mission = new float[7] ;
	public float [] time_to_next_wave_mission = new float[7] ;

	/// <summary>
	/// Loop counter kept as a field; in this class it is used only by the tank-template loop in
	/// ShuffleNewMission.
	/// </summary>
	public int tank_int;

	/// <summary>
	/// Each of these holds three localized variants of one sentence kind. GenerateDescription
	/// refills them from Language on every pass and picks one at random per slot.
	/// </summary>
	public string[] descript_location_sentence = new string[3];
    public string[] descript_type_wave = new string[3];
	public string[] descript_type_time = new string[3];
	public string[] descript_type_clear = new string[3];
	public string[] descript_type_defend = new string[3];
	/// <summary>
	/// Indexed by slot: slots 0 to 3 get an empty suffix, and slots 4 to 6 get a localized
	/// difficulty line.
	/// </summary>
	public string[] descript_difficulty = new string[7];
	/// <summary>
	/// Final text per slot: the location sentence, the mode sentence and the difficulty suffix,
	/// joined by two spaces.
	/// </summary>
	public string[] decription_mission_all = new string[7];
	public string[] decription_mission_a = new string[7];
	public string[] decription_mission_b = new string[7];
	public string temp_location;
	/// <summary>
	/// Localized target noun appended to the CLEAR sentences. When the current slot's
	/// clear_type_mission matches none of the three targets, the previous slot's noun carries over.
	/// </summary>
	public string temp_clear_type;
	public int descript_count;
	/// <summary>
	/// Local date as MM/dd/yyyy, compared as plain text with Stuff.saved_date, so any different
	/// date counts as a new day, including an earlier one.
	/// </summary>
	public string current_date;
	public GameObject dailymissions_button;
	
	/// <summary>
	/// True only when the stored date equals today. In that case ShuffleNewMission leaves the
	/// stored location and type order untouched.
	/// </summary>
	public bool is_same_day;

	/// <summary>
	/// current_date must be set before CheckForNewDay runs, because that method compares it with
	/// the stored date.
	/// </summary>
	public void Start()
	{
		current_date = System.DateTime.Now.ToString("MM/dd/yyyy");
		
		CheckForNewDay();
		
		
	}
	
	/// <summary>
	/// Polls the shared language flag once per frame.
	/// </summary>
	public void Update()
	{
		if(Stuff.language_has_changed_dailydescrip)
		{
			// The flag is cleared before regenerating, so a single raise rebuilds the texts once.
			// Because GenerateDescription picks variants at random, the wording may change along
			// with the language.
			Stuff.language_has_changed_dailydescrip = false;
			GenerateDescription();
		}
		
	}
	
	/// <summary>
	/// Handles three cases: a stored date that differs and is not "none" means a new day, an equal
	/// date means the same day, and "none" means no date was saved before. Both non-same cases
	/// record today's date, so a second call on the same day takes the same-day branch.
	/// </summary>
	public virtual void CheckForNewDay()
	{
		if(Stuff.saved_date != current_date && Stuff.saved_date != "none")
		{
			
			is_same_day = false;
			Stuff.saved_date = current_date;

		}
		else if(Stuff.saved_date == current_date)
		{

			is_same_day = true;
		}
		else if(Stuff.saved_date == "none")
		{
			is_same_day = false;
			Stuff.saved_date = current_date;
		}
			
		
		// Runs in every case, so mission details and descriptions are rebuilt even when the day's
		// order is kept.
		ShuffleNewMission();
	}
	
	/// <summary>
	/// Only the location and type orders are tied to the day. The tank template, enemy picks and
	/// descriptions are rolled afresh on every call, so reloading on the same day keeps each slot's
	/// location and mode but can change its other details.
	/// </summary>
	public virtual void ShuffleNewMission() //shuffle things
	{
		if(!is_same_day)
		{
			// After RandFuncs.Shuffle, Stuff.daily_locations_SAVED is pointed at this array object
			// itself. Later changes to daily_locations_shuffle therefore show through Stuff as
			// well.
			RandFuncs.Shuffle(daily_locations_shuffle);
		//shuffle locations
			Stuff.daily_locations_SAVED = daily_locations_shuffle;
			
			
			// The same sharing applies here: Stuff.mission_type_SAVED and mission_type_shuffle
			// become one array.
			RandFuncs.Shuffle(mission_type_shuffle);
			Stuff.mission_type_SAVED = mission_type_shuffle;
			
		}
		
		
		
		
		// Rerolled on every call, including the same day. Random.Range with int bounds excludes
		// the upper bound, so each entry is 0 or 1 with an even chance.
		for(tank_int = 0; tank_int < tank_template.Length; tank_int++ )
		{
		tank_template[tank_int] = UnityEngine.Random.Range(0,2);
		}
		
		
		
		// Aliases rather than copies, so tank_template_SAVED always shows the values just rolled.
		tank_template_SAVED = tank_template;
		
		
		// The order is required. SetLocation fills the location names, and SetMissionDetails fills
		// type_mission and clear_type_mission, both of which GenerateDescription reads.
		SetLocation();
		
		SetMissionDetails();
		
		GenerateDescription();
	}
	
	
	
	/// <summary>
	/// Translates each slot's shuffled location code into the scene key in
	/// Stuff.daily_location_array, the English display name and the ground path count.
	/// </summary>
	public virtual void SetLocation() //set location and path based on shuffle
	{
		
		
		// The bound is tank_template.Length, which is 7. Stuff.daily_locations_SAVED and
		// Stuff.daily_location_array are indexed with the same m, so each needs at least seven
		// entries.
		for(int m = 0; m < tank_template.Length; m ++ )
		{
			
			// A code outside 0 to 6 matches no branch and leaves the slot's earlier scene key,
			// name and path count in place.
			int current_location = Stuff.daily_locations_SAVED[m];
		
			if(current_location == 0)
			{
				Stuff.daily_location_array[m] = "airbase";
				location_descript_names[m] = "Airbase";
				groundpath_count_mission[m] = 2;
			}
		
			if(current_location == 1)
			{
				Stuff.daily_location_array[m] = "walled_city";
				location_descript_names[m] = "District H";
				groundpath_count_mission[m] = 2;
			}	
		
			if(current_location == 2)
			{
				Stuff.daily_location_array[m] = "alley";
				location_descript_names[m] = "Industrial Alley";
				groundpath_count_mission[m] = 2;
			}
		
			if(current_location == 3)
			{
				Stuff.daily_location_array[m] = "ruined_city";
				location_descript_names[m] = "Bombed Out Zone";
				groundpath_count_mission[m] = 2;
			}
		
			if(current_location == 4)
			{
				Stuff.daily_location_array[m] = "future_city";
				location_descript_names[m] = "Future City";
				// Code 4 is the only location with three ground paths.
				groundpath_count_mission[m] = 3;
			}
	
			if(current_location == 5)
			{
				Stuff.daily_location_array[m] = "desertbase";
				location_descript_names[m] = "Desert Base";
				groundpath_count_mission[m] = 2;
			}
	
			if(current_location == 6)
			{
				Stuff.daily_location_array[m] = "snowbase";
				location_descript_names[m] = "Mountain Outpost";
				groundpath_count_mission[m] = 2;
			}
			
		}
	}
	
	/// <summary>
	/// Fills every per-slot array in seven hand-written blocks, one per slot, each with its own
	/// numbers. A block maps the slot's type code to a mode, picks infantry, sniper and aircraft
	/// prefabs, and then takes one of two branches: a no-tank setup with more infantry and
	/// aircraft, or a tank setup. It reads Stuff.mission_type_SAVED and tank_template_SAVED, so it
	/// must run after ShuffleNewMission has set them.
	/// </summary>
	public virtual void SetMissionDetails() //set mission details based on randomness
	{
		
		
		//1ST MISSION STUFF//**********************************************************************************
		
		
		xp_reward_mission[0] = 0;
		cash_reward_mission[0] = 300;
		
		// Code mapping used by every block: 0 and 1 give WAVE, 2 and 3 give TIME, 4 gives a sniper
		// clear, 5 a vehicle clear, 6 an aircraft clear and 7 DEFEND. Later blocks raise only the
		// clear counts.
		if(Stuff.mission_type_SAVED[0] == 0) type_mission[0] = "WAVE";
		if(Stuff.mission_type_SAVED[0] == 1) type_mission[0] = "WAVE";					
		if(Stuff.mission_type_SAVED[0] == 2) type_mission[0] = "TIME";
		if(Stuff.mission_type_SAVED[0] == 3) type_mission[0] = "TIME";
		if(Stuff.mission_type_SAVED[0] == 4)
		{
		type_mission[0] = "CLEAR";
		clear_type_mission[0] = "SNIPER";
		clear_total_mission[0] = UnityEngine.Random.Range(4,7);
		
		}
		if(Stuff.mission_type_SAVED[0] == 5)
		{
		type_mission[0] = "CLEAR";
		clear_type_mission[0] = "VEHICLE";
		// Range(3,5) gives 3 or 4 vehicles or aircraft to clear.
		clear_total_mission[0] = UnityEngine.Random.Range(3,5);
		}
		if(Stuff.mission_type_SAVED[0] == 6)
		{
		type_mission[0] = "CLEAR";
		clear_type_mission[0] = "AIRCRAFT";
		clear_total_mission[0] = UnityEngine.Random.Range(3,5);
		}
		if(Stuff.mission_type_SAVED[0] == 7) type_mission[0] = "DEFEND";

		// Range(0,2) limits slot 0 to the first two infantry entries.
		infantry_1_mission[0] = (GameObject)Resources.Load(infantry_array[UnityEngine.Random.Range(0,2)]);
		infantry_2_mission[0] = (GameObject)Resources.Load(infantry_array[UnityEngine.Random.Range(0,2)]);
		infantry_3_mission[0] = (GameObject)Resources.Load(infantry_array[UnityEngine.Random.Range(0,2)]);
		
		
		sniper_1_mission[0] = (GameObject)Resources.Load(sniper_array[UnityEngine.Random.Range(0,2)]);
		sniper_2_mission[0] = (GameObject)Resources.Load(sniper_array[0]);
		sniper_3_mission[0] = (GameObject)Resources.Load(sniper_array[0]);
		
		aircraft_1_mission[0] = (GameObject)Resources.Load(aircraft_array[0]);
		aircraft_2_mission[0] = (GameObject)Resources.Load(aircraft_array[0]);
		aircraft_3_mission[0] = (GameObject)Resources.Load(aircraft_array[0]);
		// && binds tighter than ||, so this reads as (no tank rolled and not a vehicle clear) or
		// an aircraft clear. In slots 0 and 1 an aircraft clear therefore never has tanks, and a
		// vehicle clear always does: template 1 with code 6 still lands here.
		if( tank_template_SAVED[0] == 0 && Stuff.mission_type_SAVED[0] != 5 || Stuff.mission_type_SAVED[0] == 6) // no tanks
		{
			// The vehicle slots load the resource path "none" instead of a tank prefab.
			vehicle_1_mission[0] = (GameObject)Resources.Load("none");
			vehicle_2_mission[0] = (GameObject)Resources.Load("none");
			vehicle_3_mission[0] = (GameObject)Resources.Load("none");
			
			infantry_onscreen_mission[0] = 3;
			// Range(1,3) gives 1 or 2 snipers on screen.
			sniper_onscreen_mission[0] = UnityEngine.Random.Range(1,3);
			vehicle_onscreen_mission[0] = 0;
			aircraft_onscreen_mission[0] = 1;
			vehicle_wait_time_mission[0] = 12;
			aircraft_wait_time_mission[0] = 15;
			
			
			// Range(7,10)*10 yields 70, 80 or 90.
			time_mission[0] = UnityEngine.Random.Range(7,10) * 10;
			
			// Only WAVE slots get a finite enemy total; every other mode uses 600.
			if(type_mission[0] != "WAVE") total_enemies_mission[0] = 600;
			else total_enemies_mission[0] = UnityEngine.Random.Range(25, 31); //if wave based, this is the total enemies for the duration
	
			defend_enemy_1_mission[0] = (GameObject)Resources.Load(defend_infantry_array[UnityEngine.Random.Range(0,2)]);
			defend_enemy_2_mission[0] = (GameObject)Resources.Load(defend_infantry_array[UnityEngine.Random.Range(0,2)]);
			defend_enemy_3_mission[0] = (GameObject)Resources.Load(defend_infantry_array[UnityEngine.Random.Range(0,2)]);

			// 6, 7 or 8 enemies per wave over three waves.
			defend_wave_enemy_amount_mission[0] = UnityEngine.Random.Range(6,9);
			defend_max_waves_mission[0] = 3;
			enemy_win_points_mission[0] = 500;
			time_to_next_wave_mission[0] = 16;
		}
		else
		{
			// With a tank on the field, slot 0 drops infantry to 1 or 2 and has no aircraft on
			// screen.
			infantry_onscreen_mission[0] = UnityEngine.Random.Range(1,3);
			sniper_onscreen_mission[0] = 1;
			aircraft_onscreen_mission[0] = 0;
			
			vehicle_1_mission[0] = (GameObject)Resources.Load(tank_array[0]);
			vehicle_2_mission[0] = (GameObject)Resources.Load(tank_array[0]);
			vehicle_3_mission[0] = (GameObject)Resources.Load(tank_array[0]);
		
			
			vehicle_onscreen_mission[0] = 1;
			vehicle_wait_time_mission[0] = 20;
			aircraft_wait_time_mission[0] = 15;
			
			time_mission[0] = UnityEngine.Random.Range(7,10) * 10;
	
			if(type_mission[0] != "WAVE") total_enemies_mission[0] = 600;
			else total_enemies_mission[0] = UnityEngine.Random.Range(12, 16); //if wave based, this is the total enemies for the duration
			
			
			
			defend_enemy_1_mission[0] = (GameObject)Resources.Load(defend_infantry_array[UnityEngine.Random.Range(0,2)]);
			defend_enemy_2_mission[0] = (GameObject)Resources.Load(defend_infantry_array[UnityEngine.Random.Range(0,2)]);
			defend_enemy_3_mission[0] = (GameObject)Resources.Load(defend_infantry_array[UnityEngine.Random.Range(0,2)]);

			defend_wave_enemy_amount_mission[0] = UnityEngine.Random.Range(6,9);
			defend_max_waves_mission[0] = 3;
			enemy_win_points_mission[0] = 500;
			time_to_next_wave_mission[0] = 16;
			
		}
		
		//2ND MISSION STUFF//**********************************************************************************
		
		
		xp_reward_mission[1] = 0;
		cash_reward_mission[1] = 500;
		if(Stuff.mission_type_SAVED[1] == 0) type_mission[1] = "WAVE";
		if(Stuff.mission_type_SAVED[1] == 1) type_mission[1] = "WAVE";					
		if(Stuff.mission_type_SAVED[1] == 2) type_mission[1] = "TIME";
		if(Stuff.mission_type_SAVED[1] == 3) type_mission[1] = "TIME";
		if(Stuff.mission_type_SAVED[1] == 4)
		{
		type_mission[1] = "CLEAR";
		clear_type_mission[1] = "SNIPER";
		clear_total_mission[1] = UnityEngine.Random.Range(5,8);
		
		}
		if(Stuff.mission_type_SAVED[1] == 5)
		{
		type_mission[1] = "CLEAR";
		clear_type_mission[1] = "VEHICLE";
		clear_total_mission[1] = UnityEngine.Random.Range(4,7);
		}
		if(Stuff.mission_type_SAVED[1] == 6)
		{
		type_mission[1] = "CLEAR";
		clear_type_mission[1] = "AIRCRAFT";
		clear_total_mission[1] = UnityEngine.Random.Range(4,7);
		}
		if(Stuff.mission_type_SAVED[1] == 7) type_mission[1] = "DEFEND";

		infantry_1_mission[1] = (GameObject)Resources.Load(infantry_array[UnityEngine.Random.Range(0,3)]);
		infantry_2_mission[1] = (GameObject)Resources.Load(infantry_array[UnityEngine.Random.Range(0,3)]);
		// The first two infantry draws use Range(0,3), but this one uses Range(0,2), so only the
		// first two can pick index 2.
		infantry_3_mission[1] = (GameObject)Resources.Load(infantry_array[UnityEngine.Random.Range(0,2)]);
		
		
		sniper_1_mission[1] = (GameObject)Resources.Load(sniper_array[UnityEngine.Random.Range(0,2)]);
		sniper_2_mission[1] = (GameObject)Resources.Load(sniper_array[UnityEngine.Random.Range(0,2)]);
		sniper_3_mission[1] = (GameObject)Resources.Load(sniper_array[0]);
		
		
		aircraft_1_mission[1] = (GameObject)Resources.Load(aircraft_array[0]);
		aircraft_2_mission[1] = (GameObject)Resources.Load(aircraft_array[0]);
		aircraft_3_mission[1] = (GameObject)Resources.Load(aircraft_array[0]);
		// Same condition as slot 0, including the aircraft-clear term that forces the no-tank
		// branch.
		if( tank_template_SAVED[1] == 0 && Stuff.mission_type_SAVED[1] != 5  || Stuff.mission_type_SAVED[1] == 6) // no tanks
		{
			vehicle_1_mission[1] = (GameObject)Resources.Load("none");
			vehicle_2_mission[1] = (GameObject)Resources.Load("none");
			vehicle_3_mission[1] = (GameObject)Resources.Load("none");
			
			infantry_onscreen_mission[1] = UnityEngine.Random.Range(3,5);
			sniper_onscreen_mission[1] = UnityEngine.Random.Range(2,4);
			vehicle_onscreen_mission[1] = 0;
			aircraft_onscreen_mission[1] = 1;
			vehicle_wait_time_mission[1] = 12;
			aircraft_wait_time_mission[1] = 12;
			
			
			// Gives 80, 90 or 100, while the tank branch's Range(8,10) gives only 80 or 90.
			time_mission[1] = UnityEngine.Random.Range(8,11) * 10;
			
			if(type_mission[1] != "WAVE") total_enemies_mission[1] = 600;
			else total_enemies_mission[1] = UnityEngine.Random.Range(30, 36); //if wave based, this is the total enemies for the duration
	
			defend_enemy_1_mission[1] = (GameObject)Resources.Load(defend_infantry_array[UnityEngine.Random.Range(0,3)]);
			defend_enemy_2_mission[1] = (GameObject)Resources.Load(defend_infantry_array[UnityEngine.Random.Range(0,3)]);
			defend_enemy_3_mission[1] = (GameObject)Resources.Load(defend_infantry_array[UnityEngine.Random.Range(0,3)]);

			defend_wave_enemy_amount_mission[1] = UnityEngine.Random.Range(7,9);
			defend_max_waves_mission[1] = 4;
			enemy_win_points_mission[1] = 700;
			time_to_next_wave_mission[1] = 15;
		}
		else
		{
			infantry_onscreen_mission[1] = 2;
			sniper_onscreen_mission[1] = UnityEngine.Random.Range(1,4);
			
			aircraft_onscreen_mission[1] = 0;
			
			vehicle_1_mission[1] = (GameObject)Resources.Load(tank_array[0]);
			vehicle_2_mission[1] = (GameObject)Resources.Load(tank_array[0]);
			vehicle_3_mission[1] = (GameObject)Resources.Load(tank_array[0]);
		
			vehicle_onscreen_mission[1] = 1;
			vehicle_wait_time_mission[1] = 15;
			aircraft_wait_time_mission[1] = 15;
			
			time_mission[1] = UnityEngine.Random.Range(8,10) * 10;
	
			if(type_mission[1] != "WAVE") total_enemies_mission[1] = 600;
			else total_enemies_mission[1] = UnityEngine.Random.Range(20, 26); //if wave based, this is the total enemies for the duration
			
			
			defend_enemy_1_mission[1] = (GameObject)Resources.Load(defend_infantry_array[UnityEngine.Random.Range(0,3)]);
			defend_enemy_2_mission[1] = (GameObject)Resources.Load(defend_infantry_array[UnityEngine.Random.Range(0,3)]);
			defend_enemy_3_mission[1] = (GameObject)Resources.Load(defend_infantry_array[UnityEngine.Random.Range(0,3)]);

			defend_wave_enemy_amount_mission[1] = UnityEngine.Random.Range(7,9);
			defend_max_waves_mission[1] = 4;
			enemy_win_points_mission[1] = 700;
			time_to_next_wave_mission[1] = 15;
			
		}
		
		
		//3RD MISSION STUFF//**********************************************************************************
		
		
		xp_reward_mission[2] = 0;
		cash_reward_mission[2] = 800;
		
		if(Stuff.mission_type_SAVED[2] == 0) type_mission[2] = "WAVE";
		if(Stuff.mission_type_SAVED[2] == 1) type_mission[2] = "WAVE";					
		if(Stuff.mission_type_SAVED[2] == 2) type_mission[2] = "TIME";
		if(Stuff.mission_type_SAVED[2] == 3) type_mission[2] = "TIME";
		if(Stuff.mission_type_SAVED[2] == 4)
		{
		type_mission[2] = "CLEAR";
		clear_type_mission[2] = "SNIPER";
		clear_total_mission[2] = UnityEngine.Random.Range(6,9);
		
		}
		if(Stuff.mission_type_SAVED[2] == 5)
		{
		type_mission[2] = "CLEAR";
		clear_type_mission[2] = "VEHICLE";
		clear_total_mission[2] = UnityEngine.Random.Range(5,8);
		}
		if(Stuff.mission_type_SAVED[2] == 6)
		{
		type_mission[2] = "CLEAR";
		clear_type_mission[2] = "AIRCRAFT";
		clear_total_mission[2] = UnityEngine.Random.Range(5,8);
		}
		if(Stuff.mission_type_SAVED[2] == 7) type_mission[2] = "DEFEND";

		// Range(1,4) starts at index 1, so from slot 2 on the first infantry entry is no longer
		// drawn.
		infantry_1_mission[2] = (GameObject)Resources.Load(infantry_array[UnityEngine.Random.Range(1,4)]);
		infantry_2_mission[2] = (GameObject)Resources.Load(infantry_array[UnityEngine.Random.Range(1,4)]);
		infantry_3_mission[2] = (GameObject)Resources.Load(infantry_array[UnityEngine.Random.Range(1,3)]);
		
		sniper_1_mission[2] = (GameObject)Resources.Load(sniper_array[UnityEngine.Random.Range(0,2)]);
		sniper_2_mission[2] = (GameObject)Resources.Load(sniper_array[UnityEngine.Random.Range(0,2)]);
		sniper_3_mission[2] = (GameObject)Resources.Load(sniper_array[1]);
		
		
		// Slot 2 is the first slot that can draw an aircraft other than index 0.
		aircraft_1_mission[2] = (GameObject)Resources.Load(aircraft_array[UnityEngine.Random.Range(0,2)]);
		aircraft_2_mission[2] = (GameObject)Resources.Load(aircraft_array[UnityEngine.Random.Range(0,2)]);
		aircraft_3_mission[2] = (GameObject)Resources.Load(aircraft_array[0]);
		// From slot 2 on, the aircraft-clear term is gone. An aircraft clear with a rolled 1 now
		// takes the tank branch, and only a vehicle clear forces tanks.
		if( tank_template_SAVED[2] == 0 && Stuff.mission_type_SAVED[2] != 5 )// no tanks
		{
			vehicle_1_mission[2] = (GameObject)Resources.Load("none");
			vehicle_2_mission[2] = (GameObject)Resources.Load("none");
			vehicle_3_mission[2] = (GameObject)Resources.Load("none");
			
			infantry_onscreen_mission[2] = UnityEngine.Random.Range(3,5);
			sniper_onscreen_mission[2] = UnityEngine.Random.Range(2,4);
			vehicle_onscreen_mission[2] = 0;
			aircraft_onscreen_mission[2] = UnityEngine.Random.Range(1,3);
			vehicle_wait_time_mission[2] = 12;
			aircraft_wait_time_mission[2] = 12;
			
			time_mission[2] = UnityEngine.Random.Range(9,12) * 10;
			
			if(type_mission[2] != "WAVE") total_enemies_mission[2] = 600;
			else total_enemies_mission[2] = UnityEngine.Random.Range(30, 36); //if wave based, this is the total enemies for the duration
	
			defend_enemy_1_mission[2] = (GameObject)Resources.Load(defend_infantry_array[UnityEngine.Random.Range(1,3)]);
			defend_enemy_2_mission[2] = (GameObject)Resources.Load(defend_infantry_array[UnityEngine.Random.Range(1,3)]);
			defend_enemy_3_mission[2] = (GameObject)Resources.Load(defend_infantry_array[2]);

			defend_wave_enemy_amount_mission[2] = UnityEngine.Random.Range(8,10);
			defend_max_waves_mission[2] = 4;
			enemy_win_points_mission[2] = 900;
			time_to_next_wave_mission[2] = 15;
		}
		else
		{
			infantry_onscreen_mission[2] = 3;
			sniper_onscreen_mission[2] = UnityEngine.Random.Range(2,4);
			
			// Unlike slots 0 and 1, the tank branch here keeps one aircraft on screen.
			aircraft_onscreen_mission[2] = 1;
			
			vehicle_1_mission[2] = (GameObject)Resources.Load(tank_array[UnityEngine.Random.Range(0,2)]);
			vehicle_2_mission[2] = (GameObject)Resources.Load(tank_array[UnityEngine.Random.Range(0,2)]);
			vehicle_3_mission[2] = (GameObject)Resources.Load(tank_array[0]);
		
			vehicle_onscreen_mission[2] = 1;
			vehicle_wait_time_mission[2] = 12;
			aircraft_wait_time_mission[2] = 12;
			
			time_mission[2] = UnityEngine.Random.Range(9,11) * 10;
	
			if(type_mission[2] != "WAVE") total_enemies_mission[2] = 600;
			else total_enemies_mission[2] = UnityEngine.Random.Range(25, 31); //if wave based, this is the total enemies for the duration
			
			
			defend_enemy_1_mission[2] = (GameObject)Resources.Load(defend_infantry_array[UnityEngine.Random.Range(1,3)]);
			defend_enemy_2_mission[2] = (GameObject)Resources.Load(defend_infantry_array[UnityEngine.Random.Range(1,3)]);
			defend_enemy_3_mission[2] = (GameObject)Resources.Load(defend_infantry_array[2]);

			defend_wave_enemy_amount_mission[2] = UnityEngine.Random.Range(8,10);
			defend_max_waves_mission[2] = 4;
			enemy_win_points_mission[2] = 900;
			time_to_next_wave_mission[2] = 15;
			
		}
		
		//4TH MISSION STUFF//**********************************************************************************
		
		
		xp_reward_mission[3] = 0;
		cash_reward_mission[3] = 1200;
		
		if(Stuff.mission_type_SAVED[3] == 0) type_mission[3] = "WAVE";
		if(Stuff.mission_type_SAVED[3] == 1) type_mission[3] = "WAVE";					
		if(Stuff.mission_type_SAVED[3] == 2) type_mission[3] = "TIME";
		if(Stuff.mission_type_SAVED[3] == 3) type_mission[3] = "TIME";
		if(Stuff.mission_type_SAVED[3] == 4)
		{
		type_mission[3] = "CLEAR";
		clear_type_mission[3] = "SNIPER";
		clear_total_mission[3] = UnityEngine.Random.Range(6,9);
		
		}
		if(Stuff.mission_type_SAVED[3] == 5)
		{
		type_mission[3] = "CLEAR";
		clear_type_mission[3] = "VEHICLE";
		clear_total_mission[3] = UnityEngine.Random.Range(5,8);
		}
		if(Stuff.mission_type_SAVED[3] == 6)
		{
		type_mission[3] = "CLEAR";
		clear_type_mission[3] = "AIRCRAFT";
		clear_total_mission[3] = UnityEngine.Random.Range(5,8);
		}
		if(Stuff.mission_type_SAVED[3] == 7) type_mission[3] = "DEFEND";

		// Range(2,5) shifts slot 3 to infantry indices 2 to 4.
		infantry_1_mission[3] = (GameObject)Resources.Load(infantry_array[UnityEngine.Random.Range(2,5)]);
		infantry_2_mission[3] = (GameObject)Resources.Load(infantry_array[UnityEngine.Random.Range(2,5)]);
		infantry_3_mission[3] = (GameObject)Resources.Load(infantry_array[UnityEngine.Random.Range(2,5)]);
		
		sniper_1_mission[3] = (GameObject)Resources.Load(sniper_array[UnityEngine.Random.Range(1,3)]);
		sniper_2_mission[3] = (GameObject)Resources.Load(sniper_array[1]);
		sniper_3_mission[3] = (GameObject)Resources.Load(sniper_array[1]);
		
		
		aircraft_1_mission[3] = (GameObject)Resources.Load(aircraft_array[UnityEngine.Random.Range(1,3)]);
		aircraft_2_mission[3] = (GameObject)Resources.Load(aircraft_array[1]);
		aircraft_3_mission[3] = (GameObject)Resources.Load(aircraft_array[1]);
		if( tank_template_SAVED[3] == 0 && Stuff.mission_type_SAVED[3] != 5 )// no tanks
		{
			vehicle_1_mission[3] = (GameObject)Resources.Load("none");
			vehicle_2_mission[3] = (GameObject)Resources.Load("none");
			vehicle_3_mission[3] = (GameObject)Resources.Load("none");
			
			infantry_onscreen_mission[3] = UnityEngine.Random.Range(4,6);
			sniper_onscreen_mission[3] = UnityEngine.Random.Range(2,4);
			vehicle_onscreen_mission[3] = 0;
			// No-tank setups from slot 3 on keep two aircraft on screen at once.
			aircraft_onscreen_mission[3] = 2;
			vehicle_wait_time_mission[3] = 12;
			aircraft_wait_time_mission[3] = 15;
			
			time_mission[3] = UnityEngine.Random.Range(10,13) * 10;
			
			if(type_mission[3] != "WAVE") total_enemies_mission[3] = 600;
			else total_enemies_mission[3] = UnityEngine.Random.Range(35, 41); //if wave based, this is the total enemies for the duration
	
			defend_enemy_1_mission[3] = (GameObject)Resources.Load(defend_infantry_array[UnityEngine.Random.Range(2,4)]);
			defend_enemy_2_mission[3] = (GameObject)Resources.Load(defend_infantry_array[UnityEngine.Random.Range(2,4)]);
			defend_enemy_3_mission[3] = (GameObject)Resources.Load(defend_infantry_array[3]);

			defend_wave_enemy_amount_mission[3] = UnityEngine.Random.Range(8,10);
			defend_max_waves_mission[3] = 4;
			enemy_win_points_mission[3] = 1200;
			time_to_next_wave_mission[3] = 15;
		}
		else
		{
			infantry_onscreen_mission[3] = 3;
			sniper_onscreen_mission[3] = UnityEngine.Random.Range(2,4);
			
			aircraft_onscreen_mission[3] = 1;
			
			vehicle_1_mission[3] = (GameObject)Resources.Load(tank_array[UnityEngine.Random.Range(0,2)]);
			vehicle_2_mission[3] = (GameObject)Resources.Load(tank_array[1]);
			vehicle_3_mission[3] = (GameObject)Resources.Load(tank_array[1]);
		
			vehicle_onscreen_mission[3] = 1;
			vehicle_wait_time_mission[3] = 15;
			aircraft_wait_time_mission[3] = 12;
			
			time_mission[3] = UnityEngine.Random.Range(9,11) * 10;
	
			if(type_mission[3] != "WAVE") total_enemies_mission[3] = 600;
			else total_enemies_mission[3] = UnityEngine.Random.Range(25, 31); //if wave based, this is the total enemies for the duration
			
			// In the tank branch of slots 3 to 6, each defend wave is one defend tank, the amount
			// is set to 1 below, and the win points are higher.
			defend_enemy_1_mission[3] = (GameObject)Resources.Load(defend_tank_array[0]);
			defend_enemy_2_mission[3] = (GameObject)Resources.Load(defend_tank_array[0]);
			defend_enemy_3_mission[3] = (GameObject)Resources.Load(defend_tank_array[0]);

			defend_wave_enemy_amount_mission[3] = 1;
			defend_max_waves_mission[3] = 4;
			enemy_win_points_mission[3] = 2000;
			time_to_next_wave_mission[3] = 15;
			
		}
		
		//5TH  MISSION STUFF//**********************************************************************************
		
		
		xp_reward_mission[4] = 0;
		cash_reward_mission[4] = 1500;
		
		if(Stuff.mission_type_SAVED[4] == 0) type_mission[4] = "WAVE";
		if(Stuff.mission_type_SAVED[4] == 1) type_mission[4] = "WAVE";					
		if(Stuff.mission_type_SAVED[4] == 2) type_mission[4] = "TIME";
		if(Stuff.mission_type_SAVED[4] == 3) type_mission[4] = "TIME";
		if(Stuff.mission_type_SAVED[4] == 4)
		{
		type_mission[4] = "CLEAR";
		clear_type_mission[4] = "SNIPER";
		clear_total_mission[4] = UnityEngine.Random.Range(7,10);
		
		}
		if(Stuff.mission_type_SAVED[4] == 5)
		{
		type_mission[4] = "CLEAR";
		clear_type_mission[4] = "VEHICLE";
		clear_total_mission[4] = UnityEngine.Random.Range(6,9);
		}
		if(Stuff.mission_type_SAVED[4] == 6)
		{
		type_mission[4] = "CLEAR";
		clear_type_mission[4] = "AIRCRAFT";
		clear_total_mission[4] = UnityEngine.Random.Range(6,9);
		}
		if(Stuff.mission_type_SAVED[4] == 7) type_mission[4] = "DEFEND";

		infantry_1_mission[4] = (GameObject)Resources.Load(infantry_array[UnityEngine.Random.Range(3,6)]);
		infantry_2_mission[4] = (GameObject)Resources.Load(infantry_array[UnityEngine.Random.Range(3,6)]);
		infantry_3_mission[4] = (GameObject)Resources.Load(infantry_array[UnityEngine.Random.Range(3,6)]);
		
		
		sniper_1_mission[4] = (GameObject)Resources.Load(sniper_array[UnityEngine.Random.Range(1,3)]);
		sniper_2_mission[4] = (GameObject)Resources.Load(sniper_array[UnityEngine.Random.Range(1,3)]);
		sniper_3_mission[4] = (GameObject)Resources.Load(sniper_array[1]);
		
		
		aircraft_1_mission[4] = (GameObject)Resources.Load(aircraft_array[2]);
		aircraft_2_mission[4] = (GameObject)Resources.Load(aircraft_array[2]);
		aircraft_3_mission[4] = (GameObject)Resources.Load(aircraft_array[2]);
		if( tank_template_SAVED[4] == 0 && Stuff.mission_type_SAVED[4] != 5 )// no tanks
		{
			vehicle_1_mission[4] = (GameObject)Resources.Load("none");
			vehicle_2_mission[4] = (GameObject)Resources.Load("none");
			vehicle_3_mission[4] = (GameObject)Resources.Load("none");
			
			infantry_onscreen_mission[4] = UnityEngine.Random.Range(4,6);
			sniper_onscreen_mission[4] = 3;
			vehicle_onscreen_mission[4] = 0;
			aircraft_onscreen_mission[4] = 2;
			vehicle_wait_time_mission[4] = 12;
			aircraft_wait_time_mission[4] = 15;
			
			time_mission[4] = UnityEngine.Random.Range(10,13) * 10;
			
			if(type_mission[4] != "WAVE") total_enemies_mission[4] = 600;
			else total_enemies_mission[4] = UnityEngine.Random.Range(35, 41); //if wave based, this is the total enemies for the duration
	
			defend_enemy_1_mission[4] = (GameObject)Resources.Load(defend_infantry_array[UnityEngine.Random.Range(3,5)]);
			defend_enemy_2_mission[4] = (GameObject)Resources.Load(defend_infantry_array[UnityEngine.Random.Range(3,5)]);
			defend_enemy_3_mission[4] = (GameObject)Resources.Load(defend_infantry_array[3]);
		
			defend_wave_enemy_amount_mission[4] = UnityEngine.Random.Range(8,10);
			defend_max_waves_mission[4] = 5;
			enemy_win_points_mission[4] = 1500;
			time_to_next_wave_mission[4] = 14;
			
		}
		else
		{
			infantry_onscreen_mission[4] = 3;
			sniper_onscreen_mission[4] = UnityEngine.Random.Range(2,4);
			
			aircraft_onscreen_mission[4] = 1;
			
			// Range(1,3) picks tank index 1 or 2 for all three vehicle slots.
			vehicle_1_mission[4] = (GameObject)Resources.Load(tank_array[UnityEngine.Random.Range(1,3)]);
			vehicle_2_mission[4] = (GameObject)Resources.Load(tank_array[UnityEngine.Random.Range(1,3)]);
			vehicle_3_mission[4] = (GameObject)Resources.Load(tank_array[UnityEngine.Random.Range(1,3)]);
		
			// From slot 4 on, the tank branch allows two vehicles on screen.
			vehicle_onscreen_mission[4] = 2;
			vehicle_wait_time_mission[4] = 15;
			aircraft_wait_time_mission[4] = 12;
			
			time_mission[4] = UnityEngine.Random.Range(9,11) * 10;
	
			if(type_mission[4] != "WAVE") total_enemies_mission[4] = 600;
			else total_enemies_mission[4] = UnityEngine.Random.Range(25, 31); //if wave based, this is the total enemies for the duration
			
			defend_enemy_1_mission[4] = (GameObject)Resources.Load(defend_tank_array[1]);
			defend_enemy_2_mission[4] = (GameObject)Resources.Load(defend_tank_array[1]);
			defend_enemy_3_mission[4] = (GameObject)Resources.Load(defend_tank_array[1]);

			defend_wave_enemy_amount_mission[4] = 1;
			defend_max_waves_mission[4] = 5;
			enemy_win_points_mission[4] = 4000;
			time_to_next_wave_mission[4] = 14;
			
			
		}
		
		//6TH MISSION STUFF//**********************************************************************************
		
		
		xp_reward_mission[5] = 0;
		cash_reward_mission[5] = 1800;
		
		if(Stuff.mission_type_SAVED[5] == 0) type_mission[5] = "WAVE";
		if(Stuff.mission_type_SAVED[5] == 1) type_mission[5] = "WAVE";					
		if(Stuff.mission_type_SAVED[5] == 2) type_mission[5] = "TIME";
		if(Stuff.mission_type_SAVED[5] == 3) type_mission[5] = "TIME";
		if(Stuff.mission_type_SAVED[5] == 4)
		{
		type_mission[5] = "CLEAR";
		clear_type_mission[5] = "SNIPER";
		clear_total_mission[5] = UnityEngine.Random.Range(8,11);
		
		}
		if(Stuff.mission_type_SAVED[5] == 5)
		{
		type_mission[5] = "CLEAR";
		clear_type_mission[5] = "VEHICLE";
		clear_total_mission[5] = UnityEngine.Random.Range(7,10);
		}
		if(Stuff.mission_type_SAVED[5] == 6)
		{
		type_mission[5] = "CLEAR";
		clear_type_mission[5] = "AIRCRAFT";
		clear_total_mission[5] = UnityEngine.Random.Range(7,10);
		}
		if(Stuff.mission_type_SAVED[5] == 7) type_mission[5] = "DEFEND";

		// Range(5,7) gives 5 or 6, while the third draw's Range(5,8) can also reach index 7.
		infantry_1_mission[5] = (GameObject)Resources.Load(infantry_array[UnityEngine.Random.Range(5,7)]);
		infantry_2_mission[5] = (GameObject)Resources.Load(infantry_array[UnityEngine.Random.Range(5,7)]);
		infantry_3_mission[5] = (GameObject)Resources.Load(infantry_array[UnityEngine.Random.Range(5,8)]);
		
		sniper_1_mission[5] = (GameObject)Resources.Load(sniper_array[UnityEngine.Random.Range(1,3)]);
		sniper_2_mission[5] = (GameObject)Resources.Load(sniper_array[2]);
		sniper_3_mission[5] = (GameObject)Resources.Load(sniper_array[2]);
		
		
		aircraft_1_mission[5] = (GameObject)Resources.Load(aircraft_array[UnityEngine.Random.Range(2,4)]);
		aircraft_2_mission[5] = (GameObject)Resources.Load(aircraft_array[UnityEngine.Random.Range(2,4)]);
		aircraft_3_mission[5] = (GameObject)Resources.Load(aircraft_array[2]);
		if( tank_template_SAVED[5] == 0 && Stuff.mission_type_SAVED[5] != 5 )// no tanks
		{
			vehicle_1_mission[5] = (GameObject)Resources.Load("none");
			vehicle_2_mission[5] = (GameObject)Resources.Load("none");
			vehicle_3_mission[5] = (GameObject)Resources.Load("none");
			
			infantry_onscreen_mission[5] = UnityEngine.Random.Range(4,6);
			sniper_onscreen_mission[5] = 3;
			vehicle_onscreen_mission[5] = 0;
			aircraft_onscreen_mission[5] = 2;
			vehicle_wait_time_mission[5] = 12;
			aircraft_wait_time_mission[5] = 15;
			
			time_mission[5] = UnityEngine.Random.Range(10,13) * 10;
			
			if(type_mission[5] != "WAVE") total_enemies_mission[5] = 600;
			else total_enemies_mission[5] = UnityEngine.Random.Range(35, 41); //if wave based, this is the total enemies for the duration
	
			defend_enemy_1_mission[5] = (GameObject)Resources.Load(defend_infantry_array[UnityEngine.Random.Range(4,6)]);
			defend_enemy_2_mission[5] = (GameObject)Resources.Load(defend_infantry_array[UnityEngine.Random.Range(4,6)]);
			defend_enemy_3_mission[5] = (GameObject)Resources.Load(defend_infantry_array[5]);

			defend_wave_enemy_amount_mission[5] = UnityEngine.Random.Range(8,10);
			defend_max_waves_mission[5] = 6;
			enemy_win_points_mission[5] = 2000;
			time_to_next_wave_mission[5] = 14;
		}
		else
		{
			infantry_onscreen_mission[5] = 3;
			sniper_onscreen_mission[5] = 3;
			
			aircraft_onscreen_mission[5] = 1;
			
			vehicle_1_mission[5] = (GameObject)Resources.Load(tank_array[UnityEngine.Random.Range(2,4)]);
			vehicle_2_mission[5] = (GameObject)Resources.Load(tank_array[UnityEngine.Random.Range(2,4)]);
			vehicle_3_mission[5] = (GameObject)Resources.Load(tank_array[2]);
		
			vehicle_onscreen_mission[5] = 2;
			vehicle_wait_time_mission[5] = 15;
			aircraft_wait_time_mission[5] = 12;
			
			time_mission[5] = UnityEngine.Random.Range(10,13) * 10;
	
			if(type_mission[5] != "WAVE") total_enemies_mission[5] = 600;
			else total_enemies_mission[5] = UnityEngine.Random.Range(30, 36); //if wave based, this is the total enemies for the duration
			
			// Slots 5 and 6 both use defend_tank_array index 2.
			defend_enemy_1_mission[5] = (GameObject)Resources.Load(defend_tank_array[2]);
			defend_enemy_2_mission[5] = (GameObject)Resources.Load(defend_tank_array[2]);
			defend_enemy_3_mission[5] = (GameObject)Resources.Load(defend_tank_array[2]);

			defend_wave_enemy_amount_mission[5] = 1;
			defend_max_waves_mission[5] = 6;
			enemy_win_points_mission[5] = 6000;
			time_to_next_wave_mission[5] = 14;
			
		}
		
		//7TH MISSION STUFF//**********************************************************************************
		
		
		xp_reward_mission[6] = 0;
		cash_reward_mission[6] = 2500;
		if(Stuff.mission_type_SAVED[6] == 0) type_mission[6] = "WAVE";
		if(Stuff.mission_type_SAVED[6] == 1) type_mission[6] = "WAVE";					
		if(Stuff.mission_type_SAVED[6] == 2) type_mission[6] = "TIME";
		if(Stuff.mission_type_SAVED[6] == 3) type_mission[6] = "TIME";
		if(Stuff.mission_type_SAVED[6] == 4)
		{
		type_mission[6] = "CLEAR";
		clear_type_mission[6] = "SNIPER";
		clear_total_mission[6] = UnityEngine.Random.Range(8,11);
		
		}
		if(Stuff.mission_type_SAVED[6] == 5)
		{
		type_mission[6] = "CLEAR";
		clear_type_mission[6] = "VEHICLE";
		clear_total_mission[6] = UnityEngine.Random.Range(7,10);
		}
		if(Stuff.mission_type_SAVED[6] == 6)
		{
		type_mission[6] = "CLEAR";
		clear_type_mission[6] = "AIRCRAFT";
		clear_total_mission[6] = UnityEngine.Random.Range(7,10);
		}
		if(Stuff.mission_type_SAVED[6] == 7) type_mission[6] = "DEFEND";

		infantry_1_mission[6] = (GameObject)Resources.Load(infantry_array[UnityEngine.Random.Range(6,8)]);
		infantry_2_mission[6] = (GameObject)Resources.Load(infantry_array[UnityEngine.Random.Range(6,8)]);
		infantry_3_mission[6] = (GameObject)Resources.Load(infantry_array[UnityEngine.Random.Range(6,8)]);
		
		
		sniper_1_mission[6] = (GameObject)Resources.Load(sniper_array[2]);
		sniper_2_mission[6] = (GameObject)Resources.Load(sniper_array[2]);
		sniper_3_mission[6] = (GameObject)Resources.Load(sniper_array[2]);
		
		
		aircraft_1_mission[6] = (GameObject)Resources.Load(aircraft_array[3]);
		aircraft_2_mission[6] = (GameObject)Resources.Load(aircraft_array[3]);
		aircraft_3_mission[6] = (GameObject)Resources.Load(aircraft_array[3]);
		if( tank_template_SAVED[6] == 0 && Stuff.mission_type_SAVED[6] != 5 )// no tanks
		{
			vehicle_1_mission[6] = (GameObject)Resources.Load("none");
			vehicle_2_mission[6] = (GameObject)Resources.Load("none");
			vehicle_3_mission[6] = (GameObject)Resources.Load("none");
			
			infantry_onscreen_mission[6] = UnityEngine.Random.Range(4,6);
			sniper_onscreen_mission[6] = 3;
			vehicle_onscreen_mission[6] = 0;
			aircraft_onscreen_mission[6] = 2;
			vehicle_wait_time_mission[6] = 12;
			aircraft_wait_time_mission[6] = 15;
			
			// Slot 6 uses a fixed 140 in both branches rather than a random multiple of ten.
			time_mission[6] = 140;
			
			if(type_mission[6] != "WAVE") total_enemies_mission[6] = 600;
			else total_enemies_mission[6] = UnityEngine.Random.Range(35, 41); //if wave based, this is the total enemies for the duration
	
			defend_enemy_1_mission[6] = (GameObject)Resources.Load(defend_infantry_array[UnityEngine.Random.Range(5,7)]);
			defend_enemy_2_mission[6] = (GameObject)Resources.Load(defend_infantry_array[UnityEngine.Random.Range(5,7)]);
			defend_enemy_3_mission[6] = (GameObject)Resources.Load(defend_infantry_array[6]);

			// Range(8,11) lets slot 6 reach 10 enemies per wave, one more than earlier slots.
			defend_wave_enemy_amount_mission[6] = UnityEngine.Random.Range(8,11);
			defend_max_waves_mission[6] = 7;
			enemy_win_points_mission[6] = 3000;
			time_to_next_wave_mission[6] = 14;
		}
		else
		{
			infantry_onscreen_mission[6] = 3;
			sniper_onscreen_mission[6] = 3;
			
			// Slot 6 is the only tank branch with two aircraft on screen.
			aircraft_onscreen_mission[6] = 2;
			
			vehicle_1_mission[6] = (GameObject)Resources.Load(tank_array[UnityEngine.Random.Range(2,4)]);
			vehicle_2_mission[6] = (GameObject)Resources.Load(tank_array[3]);
			vehicle_3_mission[6] = (GameObject)Resources.Load(tank_array[3]);
		
			vehicle_onscreen_mission[6] = 2;
			vehicle_wait_time_mission[6] = 14;
			aircraft_wait_time_mission[6] = 12;
			
			time_mission[6] = 140;
	
			if(type_mission[6] != "WAVE") total_enemies_mission[6] = 600;
			else total_enemies_mission[6] = UnityEngine.Random.Range(30, 36); //if wave based, this is the total enemies for the duration
			
			defend_enemy_1_mission[6] = (GameObject)Resources.Load(defend_tank_array[2]);
			defend_enemy_2_mission[6] = (GameObject)Resources.Load(defend_tank_array[2]);
			defend_enemy_3_mission[6] = (GameObject)Resources.Load(defend_tank_array[2]);

			defend_wave_enemy_amount_mission[6] = 1;
			defend_max_waves_mission[6] = 7;
			enemy_win_points_mission[6] = 8000;
			time_to_next_wave_mission[6] = 14;
			
			
		}
	}
	
	/// <summary>
	/// Builds one display text per slot from localized pieces, choosing the variants at random.
	/// Each call, at start and after every language change, may therefore produce different
	/// wording. It reads type_mission and clear_type_mission, so it has to run after
	/// SetMissionDetails.
	/// </summary>
	public virtual void GenerateDescription()
	{
		descript_count = 0;
		
		// Bounded by Stuff.daily_locations_SAVED.Length, while every array indexed here has seven
		// entries, so that length must not exceed seven.
		while(descript_count < Stuff.daily_locations_SAVED.Length)
		{
			
			temp_location = location_descript_names[descript_count];
			// There is no else branch. For a slot that is not a clear mission, temp_clear_type
			// keeps the previous slot's noun; this has no visible effect because no CLEAR sentence
			// is chosen for that slot.
			if(clear_type_mission[descript_count] == "SNIPER") temp_clear_type = Language.Get("MISSION_DESCRIP_TARGET_SNIPER");
			if(clear_type_mission[descript_count] == "VEHICLE") temp_clear_type = Language.Get("MISSION_DESCRIP_TARGET_TANK");
			if(clear_type_mission[descript_count] == "AIRCRAFT") temp_clear_type = Language.Get("MISSION_DESCRIP_TARGET_AIRCRAFT");
			
			// The pools are fetched from Language again on every pass, so they always hold the
			// current language's text.
			descript_location_sentence[0] = Language.Get("MISSION_DESCRIP_LOCATION_0");
			descript_location_sentence[1] = Language.Get("MISSION_DESCRIP_LOCATION_1");
			descript_location_sentence[2] = Language.Get("MISSION_DESCRIP_LOCATION_2");

			descript_type_wave[0] = Language.Get("MISSION_DESCRIP_WAVE_0");
			descript_type_wave[1] = Language.Get("MISSION_DESCRIP_WAVE_1");
			descript_type_wave[2] = Language.Get("MISSION_DESCRIP_WAVE_2");

			descript_type_time[0] = Language.Get("MISSION_DESCRIP_TIME_0");
			descript_type_time[1] = Language.Get("MISSION_DESCRIP_TIME_1");
			descript_type_time[2] = Language.Get("MISSION_DESCRIP_TIME_2");

			// Two spaces separate the localized sentence from the target noun for the current
			// slot.
			descript_type_clear[0] = Language.Get("MISSION_DESCRIP_CLEAR_0")+"  " + temp_clear_type;
			descript_type_clear[1] = Language.Get("MISSION_DESCRIP_CLEAR_1")+"  " + temp_clear_type;
			descript_type_clear[2] = Language.Get("MISSION_DESCRIP_CLEAR_2")+"  " + temp_clear_type;
			
			descript_type_defend[0] = Language.Get("MISSION_DESCRIP_DEFEND_0");
			descript_type_defend[1] = Language.Get("MISSION_DESCRIP_DEFEND_1");
			descript_type_defend[2] = Language.Get("MISSION_DESCRIP_DEFEND_2");

			// Range(0,3) gives 0, 1 or 2, one of the three variants.
			decription_mission_a[descript_count] = descript_location_sentence[UnityEngine.Random.Range(0,3)];
			
			// If type_mission holds none of the four modes, decription_mission_b keeps its earlier
			// text for this slot.
			if(type_mission[descript_count] == "WAVE") decription_mission_b[descript_count] = descript_type_wave[UnityEngine.Random.Range(0,3)];
			if(type_mission[descript_count] == "TIME") decription_mission_b[descript_count] = descript_type_time[UnityEngine.Random.Range(0,3)];
			if(type_mission[descript_count] == "CLEAR") decription_mission_b[descript_count] = descript_type_clear[UnityEngine.Random.Range(0,3)];
			if(type_mission[descript_count] == "DEFEND") decription_mission_b[descript_count] = descript_type_defend[UnityEngine.Random.Range(0,3)];
			
			// Slots 0 to 3 carry no difficulty line. Slots 4, 5 and 6 get keys _2, _3 and _4, so
			// the key number is the slot minus two.
			descript_difficulty[0] = string.Empty;
			descript_difficulty[1] = string.Empty;
			descript_difficulty[2] = string.Empty;
			descript_difficulty[3] = string.Empty;
			descript_difficulty[4] = Language.Get("MISSION_DESCRIP_DIFFICULTY_2") ;
			descript_difficulty[5] = Language.Get("MISSION_DESCRIP_DIFFICULTY_3") ;
			descript_difficulty[6] = Language.Get("MISSION_DESCRIP_DIFFICULTY_4") ;

			// For slots 0 to 3 the empty suffix still leaves two trailing spaces at the end of the
			// text.
			decription_mission_all[descript_count] = decription_mission_a[descript_count] + "  " +  decription_mission_b[descript_count] + "  " + descript_difficulty[descript_count];
			
			
			descript_count ++;
		}
	}
}
