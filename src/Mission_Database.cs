using System;
using UnityEngine;

[Serializable]
public partial class Mission_Database : MonoBehaviour
{
	//-------------------------Level_0--------------------------------------------//
	public string[] L00_type;
	/// <summary>
	/// Title, description and type are strings that start as null for a fresh allocation. Empty
	/// mission slots therefore show up as null entries, not as missing indexes.
	/// </summary>
	public string[] L00_title;
	/// <summary>
	/// Text for the mission at the same index as its title.
	/// </summary>
	public string[] L00_description;
	//--Recommended weapons = Assault_shooting, Light_shooting, Artillery, Heavy Artillery, Aircraft(for Aircraft), Mech(for Mech)--//
	public string[] L00_rec_weapon;
	//--------How challenging the mission is--------//
	public int[] L00_difficulty;
	//---------xp reward------------//
	public int[] L00_xp_reward;
	//--------cash and gold reward--------//
	public int[] L00_cash_reward;

	//------------------Infantry onscreen-------------------//
	public int[] L00_infantry_onscreen;
	//------------------Infantry Levels----------------------------//
	public GameObject[] L00_infantry_1;		//common
	/// <summary>
	/// The three tiers of each enemy kind are separate prefab arrays that share the mission index.
	/// A mission that uses only one tier leaves the others as null references at that index.
	/// </summary>
	public GameObject[] L00_infantry_2;		//uncommon
	/// <summary>
	/// Rare tier for the same mission index as the common and uncommon entries above.
	/// </summary>
	public GameObject[] L00_infantry_3;		//rare

	//-------------------Sniper onscreen-------------------//
	public int[] L00_sniper_onscreen;
	//-------------------Sniper Levels----------------------------//
	public GameObject[] L00_sniper_1;
	/// <summary>
	/// The sniper tiers follow the same mission-indexed, three-tier layout as infantry.
	/// </summary>
	public GameObject[] L00_sniper_2;
	/// <summary>
	/// Rare sniper prefab per mission slot. It may be null when the tier is unused.
	/// </summary>
	public GameObject[] L00_sniper_3;

	//-------------Vehicle onscreen -------------------//
	public int[] L00_vehicle_onscreen;
	//-------------Vehicle Levels--------------//
	public GameObject[] L00_vehicle_1;
	/// <summary>
	/// The vehicle tiers are indexed per mission. Unlike the other values here, the ground path
	/// count below is one int for the whole level.
	/// </summary>
	public GameObject[] L00_vehicle_2;
	/// <summary>
	/// Rare vehicle prefab per mission slot.
	/// </summary>
	public GameObject[] L00_vehicle_3;
	//-------------How many different ground paths there are-----------//
	public int L00_groundpath_count;

	//-------------Aircraft onscreen-------------------//
	public int[] L00_aircraft_onscreen;
	//-------------Aircraft levels-------------//
	public GameObject[] L00_aircraft_1;
	/// <summary>
	/// The aircraft tiers follow the same mission-indexed, three-tier layout.
	/// </summary>
	public GameObject[] L00_aircraft_2;
	/// <summary>
	/// Rare aircraft prefab per mission slot.
	/// </summary>
	public GameObject[] L00_aircraft_3;

	//------------Mech onscreen-------------------//
	public int[] L00_mech_onscreen;
	//-------------Mech levels-------------//
	public GameObject[] L00_mech_1;
	/// <summary>
	/// The mech tiers follow the same mission-indexed, three-tier layout.
	/// </summary>
	public GameObject[] L00_mech_2;
	/// <summary>
	/// Rare mech prefab per mission slot.
	/// </summary>
	public GameObject[] L00_mech_3;


	//---------------------Vehicle spawn timer---------------------//
	public float[] L00_vehicle_wait_time;
	//-------------Aircraft spawn timer--------------------//
	public float[] L00_aircraft_wait_time;
	//---------------------Total amount of enemies player goes against------------------//
	public int[] L00_total_enemies;
	//---------------------Time given to player to complete mission---------------//
	public float[] L00_time;

	//---------------------How the mission can be cleared---------------------------------------------//
	public string[] L00_clear_type;
	//---------------------Total for clear type given-------------------//
	public int[] L00_clear_total;


	//-------------------------How much enemy can stay alive before mission fails--------//
	public float[] L00_enemy_hp_to_fail;

	//---------------------Which mech boss is spawned-------------------------//
	public GameObject[] L00_boss_prefab;
	//---------------------How much health boss has for kill conditions--------//
	public float[] L00_boss_health;
	//---------------------Boss damage------------=-----//
	public float[] L00_boss_damage;


	//------------------Enemies for defend_mode---------------//
	public GameObject[] L00_defend_enemy_1;		//common
	/// <summary>
	/// The defend-mode enemy pool is kept apart from the regular spawn tiers, so a defend mission
	/// reads these and not the infantry, vehicle or other kind arrays.
	/// </summary>
	public GameObject[] L00_defend_enemy_2;		//uncommon
	/// <summary>
	/// Rare defend enemy for the same mission index.
	/// </summary>
	public GameObject[] L00_defend_enemy_3;		//rare
	//------------------Level 0 defend mode--------------//
	public int[] L00_defend_wave_enemy_amount;
	/// <summary>
	/// Wave count, win points and the delay before the next wave are read at the same mission index
	/// as the wave enemy amount above.
	/// </summary>
	public int[] L00_defend_max_waves;
	/// <summary>
	/// A float, so fractional point values can be set in the editor.
	/// </summary>
	public float[] L00_enemy_win_points;
	/// <summary>
	/// A float, like the other timers in this class.
	/// </summary>
	public float[] L00_time_to_next_wave;

	/// <summary>
	/// This is where the Level 1 block starts. All five blocks have the same set of fields in the
	/// same order, with only the L00 to L04 prefix changed. A field added to one level needs a
	/// matching field in the other four, and an allocation in the constructor.
	/// </summary>
	public string[] L01_type;
	public string[] L01_title;
	public string[] L01_description;
	//--Recommended weapons = Assault_shooting, Light_shooting, Artillery, Heavy Artillery, Aircraft(for Aircraft), Mech(for Mech)--//
	public string[] L01_rec_weapon;
	//--------How challenging the mission is--------//
	public int[] L01_difficulty;
	//---------xp reward------------//
	public int[] L01_xp_reward;
	//--------cash and gold reward--------//
	public int[] L01_cash_reward;

	//------------------Infantry onscreen-------------------//
	public int[] L01_infantry_onscreen;
	//------------------Infantry Levels----------------------------//
	public GameObject[] L01_infantry_1;		//common
	/// <summary>
	/// Uncommon tier for this mission slot.
	/// </summary>
	public GameObject[] L01_infantry_2;		//uncommon
	/// <summary>
	/// Rare tier for this mission slot.
	/// </summary>
	public GameObject[] L01_infantry_3;		//rare

	//-------------------Sniper onscreen-------------------//
	public int[] L01_sniper_onscreen;
	//-------------------Sniper Levels----------------------------//
	public GameObject[] L01_sniper_1;
	/// <summary>
	/// Uncommon sniper prefab per mission slot.
	/// </summary>
	public GameObject[] L01_sniper_2;
	/// <summary>
	/// Rare sniper prefab per mission slot.
	/// </summary>
	public GameObject[] L01_sniper_3;

	//-------------Vehicle onscreen -------------------//
	public int[] L01_vehicle_onscreen;
	//-------------Vehicle Levels--------------//
	public GameObject[] L01_vehicle_1;
	/// <summary>
	/// Uncommon vehicle prefab per mission slot.
	/// </summary>
	public GameObject[] L01_vehicle_2;
	/// <summary>
	/// Rare vehicle prefab per mission slot.
	/// </summary>
	public GameObject[] L01_vehicle_3;
	//-------------How many different ground paths there are-----------//
	public int L01_groundpath_count;

	//-------------Aircraft onscreen-------------------//
	public int[] L01_aircraft_onscreen;
	//-------------Aircraft levels-------------//
	public GameObject[] L01_aircraft_1;
	/// <summary>
	/// Uncommon aircraft prefab per mission slot.
	/// </summary>
	public GameObject[] L01_aircraft_2;
	/// <summary>
	/// Rare aircraft prefab per mission slot.
	/// </summary>
	public GameObject[] L01_aircraft_3;

	//------------Mech onscreen-------------------//
	public int[] L01_mech_onscreen;
	//-------------Mech levels-------------//
	public GameObject[] L01_mech_1;
	/// <summary>
	/// Uncommon mech prefab per mission slot.
	/// </summary>
	public GameObject[] L01_mech_2;
	/// <summary>
	/// Rare mech prefab per mission slot.
	/// </summary>
	public GameObject[] L01_mech_3;


	//---------------------Vehicle spawn timer---------------------//
	public float[] L01_vehicle_wait_time;
	//-------------Aircraft spawn timer--------------------//
	public float[] L01_aircraft_wait_time;
	//---------------------Total amount of enemies player goes against------------------//
	public int[] L01_total_enemies;
	//---------------------Time given to player to complete mission---------------//
	public float[] L01_time;

	//---------------------How the mission can be cleared---------------------------------------------//
	public string[] L01_clear_type;
	//---------------------Total for clear type given-------------------//
	public int[] L01_clear_total;


	//-------------------------How much enemy can stay alive before mission fails--------//
	public float[] L01_enemy_hp_to_fail;

	//---------------------Which mech boss is spawned-------------------------//
	public GameObject[] L01_boss_prefab;
	//---------------------How much health boss has for kill conditions--------//
	public float[] L01_boss_health;
	//---------------------Boss damage------------=-----//
	public float[] L01_boss_damage;


	//------------------Enemies for defend_mode---------------//
	public GameObject[] L01_defend_enemy_1;		//common
	/// <summary>
	/// Uncommon defend enemy per mission slot.
	/// </summary>
	public GameObject[] L01_defend_enemy_2;		//uncommon
	/// <summary>
	/// Rare defend enemy per mission slot.
	/// </summary>
	public GameObject[] L01_defend_enemy_3;		//rare
	//------------------Level 1 defend mode--------------//
	public int[] L01_defend_wave_enemy_amount;
	/// <summary>
	/// Defend wave values are parallel to the wave enemy amount above.
	/// </summary>
	public int[] L01_defend_max_waves;
	/// <summary>
	/// Win points for the defend mission at this index.
	/// </summary>
	public float[] L01_enemy_win_points;
	/// <summary>
	/// Delay between waves for the defend mission at this index.
	/// </summary>
	public float[] L01_time_to_next_wave;

	/// <summary>
	/// This is where the Level 2 block starts. It mirrors the Level 0 layout field for field, and
	/// each field is indexed by mission slot.
	/// </summary>
	public string[] L02_type;
	public string[] L02_title;
	public string[] L02_description;
	//--Recommended weapons = Assault_shooting, Light_shooting, Artillery, Heavy Artillery, Aircraft(for Aircraft), Mech(for Mech)--//
	public string[] L02_rec_weapon;
	//--------How challenging the mission is--------//
	public int[] L02_difficulty;
	//---------xp reward------------//
	public int[] L02_xp_reward;
	//--------cash and gold reward--------//
	public int[] L02_cash_reward;

	//------------------Infantry onscreen-------------------//
	public int[] L02_infantry_onscreen;
	//------------------Infantry Levels----------------------------//
	public GameObject[] L02_infantry_1;		//common
	/// <summary>
	/// Uncommon infantry per mission slot.
	/// </summary>
	public GameObject[] L02_infantry_2;		//uncommon
	/// <summary>
	/// Rare infantry per mission slot.
	/// </summary>
	public GameObject[] L02_infantry_3;		//rare

	//-------------------Sniper onscreen-------------------//
	public int[] L02_sniper_onscreen;
	//-------------------Sniper Levels----------------------------//
	public GameObject[] L02_sniper_1;
	/// <summary>
	/// Uncommon sniper per mission slot.
	/// </summary>
	public GameObject[] L02_sniper_2;
	/// <summary>
	/// Rare sniper per mission slot.
	/// </summary>
	public GameObject[] L02_sniper_3;

	//-------------Vehicle onscreen -------------------//
	public int[] L02_vehicle_onscreen;
	//-------------Vehicle Levels--------------//
	public GameObject[] L02_vehicle_1;
	/// <summary>
	/// Uncommon vehicle per mission slot.
	/// </summary>
	public GameObject[] L02_vehicle_2;
	/// <summary>
	/// Rare vehicle per mission slot.
	/// </summary>
	public GameObject[] L02_vehicle_3;
	//-------------How many different ground paths there are-----------//
	public int L02_groundpath_count;

	//-------------Aircraft onscreen-------------------//
	public int[] L02_aircraft_onscreen;
	//-------------Aircraft levels-------------//
	public GameObject[] L02_aircraft_1;
	/// <summary>
	/// Uncommon aircraft per mission slot.
	/// </summary>
	public GameObject[] L02_aircraft_2;
	/// <summary>
	/// Rare aircraft per mission slot.
	/// </summary>
	public GameObject[] L02_aircraft_3;

	//------------Mech onscreen-------------------//
	public int[] L02_mech_onscreen;
	//-------------Mech levels-------------//
	public GameObject[] L02_mech_1;
	/// <summary>
	/// Uncommon mech per mission slot.
	/// </summary>
	public GameObject[] L02_mech_2;
	/// <summary>
	/// Rare mech per mission slot.
	/// </summary>
	public GameObject[] L02_mech_3;


	//---------------------Vehicle spawn timer---------------------//
	public float[] L02_vehicle_wait_time;
	//-------------Aircraft spawn timer--------------------//
	public float[] L02_aircraft_wait_time;
	//---------------------Total amount of enemies player goes against------------------//
	public int[] L02_total_enemies;
	//---------------------Time given to player to complete mission---------------//
	public float[] L02_time;

	//---------------------How the mission can be cleared---------------------------------------------//
	public string[] L02_clear_type;
	//---------------------Total for clear type given-------------------//
	public int[] L02_clear_total;


	//-------------------------How much enemy can stay alive before mission fails--------//
	public float[] L02_enemy_hp_to_fail;

	//---------------------Which mech boss is spawned-------------------------//
	public GameObject[] L02_boss_prefab;
	//---------------------How much health boss has for kill conditions--------//
	public float[] L02_boss_health;
	//---------------------Boss damage------------=-----//
	public float[] L02_boss_damage;

	//------------------Enemies for defend_mode---------------//
	public GameObject[] L02_defend_enemy_1;		//common
	/// <summary>
	/// Uncommon defend enemy per mission slot.
	/// </summary>
	public GameObject[] L02_defend_enemy_2;		//uncommon
	/// <summary>
	/// Rare defend enemy per mission slot.
	/// </summary>
	public GameObject[] L02_defend_enemy_3;		//rare
	//------------------Level 2 defend mode--------------//
	public int[] L02_defend_wave_enemy_amount;
	/// <summary>
	/// Defend wave values are parallel to the wave enemy amount above.
	/// </summary>
	public int[] L02_defend_max_waves;
	/// <summary>
	/// Win points for the defend mission at this index.
	/// </summary>
	public float[] L02_enemy_win_points;
	/// <summary>
	/// Delay between waves for the defend mission at this index.
	/// </summary>
	public float[] L02_time_to_next_wave;

	/// <summary>
	/// This is where the Level 3 block starts. It mirrors the Level 0 layout field for field, and
	/// each field is indexed by mission slot.
	/// </summary>
	public string[] L03_type;
	/// <summary>
	/// Title for the mission at the same index as its type.
	/// </summary>
	public string[] L03_title;
	/// <summary>
	/// Text for the mission at the same index as its title.
	/// </summary>
	public string[] L03_description;
	//--Recommended weapons = Assault_shooting, Light_shooting, Artillery, Heavy Artillery, Aircraft(for Aircraft), Mech(for Mech)--//
	public string[] L03_rec_weapon;
	//--------How challenging the mission is--------//
	public int[] L03_difficulty;
	//---------xp reward------------//
	public int[] L03_xp_reward;
	//--------cash and gold reward--------//
	public int[] L03_cash_reward;

	//------------------Infantry onscreen-------------------//
	public int[] L03_infantry_onscreen;
	//------------------Infantry Levels----------------------------//
	public GameObject[] L03_infantry_1;		//common
	/// <summary>
	/// Uncommon infantry per mission slot.
	/// </summary>
	public GameObject[] L03_infantry_2;		//uncommon
	/// <summary>
	/// Rare infantry per mission slot.
	/// </summary>
	public GameObject[] L03_infantry_3;		//rare

	//-------------------Sniper onscreen-------------------//
	public int[] L03_sniper_onscreen;
	//-------------------Sniper Levels----------------------------//
	public GameObject[] L03_sniper_1;
	/// <summary>
	/// Uncommon sniper per mission slot.
	/// </summary>
	public GameObject[] L03_sniper_2;
	/// <summary>
	/// Rare sniper per mission slot.
	/// </summary>
	public GameObject[] L03_sniper_3;

	//-------------Vehicle onscreen -------------------//
	public int[] L03_vehicle_onscreen;
	//-------------Vehicle Levels--------------//
	public GameObject[] L03_vehicle_1;
	/// <summary>
	/// Uncommon vehicle per mission slot.
	/// </summary>
	public GameObject[] L03_vehicle_2;
	/// <summary>
	/// Rare vehicle per mission slot.
	/// </summary>
	public GameObject[] L03_vehicle_3;
	//-------------How many different ground paths there are-----------//
	public int L03_groundpath_count;

	//-------------Aircraft onscreen-------------------//
	public int[] L03_aircraft_onscreen;
	//-------------Aircraft levels-------------//
	public GameObject[] L03_aircraft_1;
	/// <summary>
	/// Uncommon aircraft per mission slot.
	/// </summary>
	public GameObject[] L03_aircraft_2;
	/// <summary>
	/// Rare aircraft per mission slot.
	/// </summary>
	public GameObject[] L03_aircraft_3;

	//------------Mech onscreen-------------------//
	public int[] L03_mech_onscreen;
	//-------------Mech levels-------------//
	public GameObject[] L03_mech_1;
	/// <summary>
	/// Uncommon mech per mission slot.
	/// </summary>
	public GameObject[] L03_mech_2;
	/// <summary>
	/// Rare mech per mission slot.
	/// </summary>
	public GameObject[] L03_mech_3;


	//---------------------Vehicle spawn timer---------------------//
	public float[] L03_vehicle_wait_time;
	//-------------Aircraft spawn timer--------------------//
	public float[] L03_aircraft_wait_time;
	//---------------------Total amount of enemies player goes against------------------//
	public int[] L03_total_enemies;
	//---------------------Time given to player to complete mission---------------//
	public float[] L03_time;

	//---------------------How the mission can be cleared---------------------------------------------//
	public string[] L03_clear_type;
	//---------------------Total for clear type given-------------------//
	public int[] L03_clear_total;


	//-------------------------How much enemy can stay alive before mission fails--------//
	public float[] L03_enemy_hp_to_fail;

	//---------------------Which mech boss is spawned-------------------------//
	public GameObject[] L03_boss_prefab;
	//---------------------How much health boss has for kill conditions--------//
	public float[] L03_boss_health;
	//---------------------Boss damage------------=-----//
	public float[] L03_boss_damage;

	//------------------Enemies for defend_mode---------------//
	public GameObject[] L03_defend_enemy_1;		//common
	/// <summary>
	/// Uncommon defend enemy per mission slot.
	/// </summary>
	public GameObject[] L03_defend_enemy_2;		//uncommon
	/// <summary>
	/// Rare defend enemy per mission slot.
	/// </summary>
	public GameObject[] L03_defend_enemy_3;		//rare
	//------------------Level 3 defend mode--------------//
	public int[] L03_defend_wave_enemy_amount;
	/// <summary>
	/// Defend wave values are parallel to the wave enemy amount above.
	/// </summary>
	public int[] L03_defend_max_waves;
	/// <summary>
	/// Win points for the defend mission at this index.
	/// </summary>
	public float[] L03_enemy_win_points;
	/// <summary>
	/// Delay between waves for the defend mission at this index.
	/// </summary>
	public float[] L03_time_to_next_wave;

	//-------------------------Level_4--------------------------------------------//
	public string[] L04_type;
	/// <summary>
	/// Title for the mission at the same index as its type.
	/// </summary>
	public string[] L04_title;
	/// <summary>
	/// Text for the mission at the same index as its title.
	/// </summary>
	public string[] L04_description;
	//--Recommended weapons = Assault_shooting, Light_shooting, Artillery, Heavy Artillery, Aircraft(for Aircraft), Mech(for Mech)--//
	public string[] L04_rec_weapon;
	//--------How challenging the mission is--------//
	public int[] L04_difficulty;
	//---------xp reward------------//
	public int[] L04_xp_reward;
	//--------cash and gold reward--------//
	public int[] L04_cash_reward;

	//------------------Infantry onscreen-------------------//
	public int[] L04_infantry_onscreen;
	//------------------Infantry Levels----------------------------//
	public GameObject[] L04_infantry_1;		//common
	/// <summary>
	/// Uncommon infantry per mission slot.
	/// </summary>
	public GameObject[] L04_infantry_2;		//uncommon
	/// <summary>
	/// Rare infantry per mission slot.
	/// </summary>
	public GameObject[] L04_infantry_3;		//rare

	//-------------------Sniper onscreen-------------------//
	public int[] L04_sniper_onscreen;
	//-------------------Sniper Levels----------------------------//
	public GameObject[] L04_sniper_1;
	/// <summary>
	/// Uncommon sniper per mission slot.
	/// </summary>
	public GameObject[] L04_sniper_2;
	/// <summary>
	/// Rare sniper per mission slot.
	/// </summary>
	public GameObject[] L04_sniper_3;

	//-------------Vehicle onscreen -------------------//
	public int[] L04_vehicle_onscreen;
	//-------------Vehicle Levels--------------//
	public GameObject[] L04_vehicle_1;
	/// <summary>
	/// Uncommon vehicle per mission slot.
	/// </summary>
	public GameObject[] L04_vehicle_2;
	/// <summary>
	/// Rare vehicle per mission slot.
	/// </summary>
	public GameObject[] L04_vehicle_3;
	//-------------How many different ground paths there are-----------//
	public int L04_groundpath_count;

	//-------------Aircraft onscreen-------------------//
	public int[] L04_aircraft_onscreen;
	//-------------Aircraft levels-------------//
	public GameObject[] L04_aircraft_1;
	/// <summary>
	/// Uncommon aircraft per mission slot.
	/// </summary>
	public GameObject[] L04_aircraft_2;
	/// <summary>
	/// Rare aircraft per mission slot.
	/// </summary>
	public GameObject[] L04_aircraft_3;

	//------------Mech onscreen-------------------//
	public int[] L04_mech_onscreen;
	//-------------Mech levels-------------//
	public GameObject[] L04_mech_1;
	/// <summary>
	/// Uncommon mech per mission slot.
	/// </summary>
	public GameObject[] L04_mech_2;
	/// <summary>
	/// Rare mech per mission slot.
	/// </summary>
	public GameObject[] L04_mech_3;


	//---------------------Vehicle spawn timer---------------------//
	public float[] L04_vehicle_wait_time;
	//-------------Aircraft spawn timer--------------------//
	public float[] L04_aircraft_wait_time;
	//---------------------Total amount of enemies player goes against------------------//
	public int[] L04_total_enemies;
	//---------------------Time given to player to complete mission---------------//
	public float[] L04_time;

	//---------------------How the mission can be cleared---------------------------------------------//
	public string[] L04_clear_type;
	//---------------------Total for clear type given-------------------//
	public int[] L04_clear_total;


	//-------------------------How much enemy can stay alive before mission fails--------//
	public float[] L04_enemy_hp_to_fail;

	//---------------------Which mech boss is spawned-------------------------//
	public GameObject[] L04_boss_prefab;
	//---------------------How much health boss has for kill conditions--------//
	public float[] L04_boss_health;
	//---------------------Boss damage------------=-----//
	public float[] L04_boss_damage;

	//------------------Enemies for defend_mode---------------//
	public GameObject[] L04_defend_enemy_1;		//common
	/// <summary>
	/// Uncommon defend enemy per mission slot.
	/// </summary>
	public GameObject[] L04_defend_enemy_2;		//uncommon
	/// <summary>
	/// Rare defend enemy per mission slot.
	/// </summary>
	public GameObject[] L04_defend_enemy_3;		//rare
	//------------------Level 4 defend mode--------------//
	public int[] L04_defend_wave_enemy_amount;
	/// <summary>
	/// Defend wave values are parallel to the wave enemy amount above.
	/// </summary>
	public int[] L04_defend_max_waves;
	/// <summary>
	/// Win points for the defend mission at this index.
	/// </summary>
	public float[] L04_enemy_win_points;
	/// <summary>
	/// Delay between waves for the defend mission at this index.
	/// </summary>
	public float[] L04_time_to_next_wave;

	/// <summary>
	/// Field initial values only matter until Unity's serializer fills the component. A newly added
	/// component, or a field with no saved data, gets these 100-slot arrays. Any array already
	/// saved in the scene or prefab replaces them with whatever length was saved, so later code
	/// cannot assume every array holds 100 entries.
	/// </summary>
	public Mission_Database(){
		// Each level's arrays are parallel: one index is one mission, and every array of that
		// level is read at the same index. An array that is shorter than the others makes that
		// index go out of range. Extra missions have to be added to every array of the level, not
		// just some.
		L00_type = new string[100];
		L00_title = new string[100];
		L00_description = new string[100];
		L00_rec_weapon = new string[100];
		L00_difficulty = new int[100];
		L00_xp_reward = new int[100];
		L00_cash_reward = new int[100];
		L00_infantry_onscreen = new int[100];
		// Prefab arrays start with 100 null references. Numeric arrays start at zero, so an unset
		// timer, reward or count reads as 0.
		L00_infantry_1 = new GameObject[100];
		L00_infantry_2 = new GameObject[100];
		L00_infantry_3 = new GameObject[100];
		L00_sniper_onscreen = new int[100];
		L00_sniper_1 = new GameObject[100];
		L00_sniper_2 = new GameObject[100];
		L00_sniper_3 = new GameObject[100];
		L00_vehicle_onscreen = new int[100];
		L00_vehicle_1 = new GameObject[100];
		L00_vehicle_2 = new GameObject[100];
		L00_vehicle_3 = new GameObject[100];
		L00_aircraft_onscreen = new int[100];
		L00_aircraft_1 = new GameObject[100];
		L00_aircraft_2 = new GameObject[100];
		L00_aircraft_3 = new GameObject[100];
		L00_mech_onscreen = new int[100];
		L00_mech_1 = new GameObject[100];
		L00_mech_2 = new GameObject[100];
		L00_mech_3 = new GameObject[100];
		L00_vehicle_wait_time = new float[100];
		L00_aircraft_wait_time = new float[100];
		L00_total_enemies = new int[100];
		L00_time = new float[100];
		L00_clear_type = new string[100];
		L00_clear_total = new int[100];
		L00_enemy_hp_to_fail = new float[100];
		L00_boss_prefab = new GameObject[100];
		L00_boss_health = new float[100];
		L00_boss_damage = new float[100];
		L00_defend_enemy_1 = new GameObject[100];
		L00_defend_enemy_2 = new GameObject[100];
		L00_defend_enemy_3 = new GameObject[100];
		L00_defend_wave_enemy_amount = new int[100];
		L00_defend_max_waves = new int[100];
		L00_enemy_win_points = new float[100];
		L00_time_to_next_wave = new float[100];
		// The Level 1 allocations start here and repeat the Level 0 list in the same order. Any
		// field left out of this list would keep its default null value on a fresh component.
		L01_type = new string[100];
		L01_title = new string[100];
		L01_description = new string[100];
		L01_rec_weapon = new string[100];
		L01_difficulty = new int[100];
		L01_xp_reward = new int[100];
		L01_cash_reward = new int[100];
		L01_infantry_onscreen = new int[100];
		L01_infantry_1 = new GameObject[100];
		L01_infantry_2 = new GameObject[100];
		L01_infantry_3 = new GameObject[100];
		L01_sniper_onscreen = new int[100];
		L01_sniper_1 = new GameObject[100];
		L01_sniper_2 = new GameObject[100];
		L01_sniper_3 = new GameObject[100];
		L01_vehicle_onscreen = new int[100];
		L01_vehicle_1 = new GameObject[100];
		L01_vehicle_2 = new GameObject[100];
		L01_vehicle_3 = new GameObject[100];
		L01_aircraft_onscreen = new int[100];
		L01_aircraft_1 = new GameObject[100];
		L01_aircraft_2 = new GameObject[100];
		L01_aircraft_3 = new GameObject[100];
		L01_mech_onscreen = new int[100];
		L01_mech_1 = new GameObject[100];
		L01_mech_2 = new GameObject[100];
		L01_mech_3 = new GameObject[100];
		L01_vehicle_wait_time = new float[100];
		L01_aircraft_wait_time = new float[100];
		L01_total_enemies = new int[100];
		L01_time = new float[100];
		L01_clear_type = new string[100];
		L01_clear_total = new int[100];
		L01_enemy_hp_to_fail = new float[100];
		L01_boss_prefab = new GameObject[100];
		L01_boss_health = new float[100];
		L01_boss_damage = new float[100];
		L01_defend_enemy_1 = new GameObject[100];
		L01_defend_enemy_2 = new GameObject[100];
		L01_defend_enemy_3 = new GameObject[100];
		L01_defend_wave_enemy_amount = new int[100];
		L01_defend_max_waves = new int[100];
		L01_enemy_win_points = new float[100];
		L01_time_to_next_wave = new float[100];
		// The Level 2 allocations start here and repeat the same list.
		L02_type = new string[100];
		L02_title = new string[100];
		L02_description = new string[100];
		L02_rec_weapon = new string[100];
		L02_difficulty = new int[100];
		L02_xp_reward = new int[100];
		L02_cash_reward = new int[100];
		L02_infantry_onscreen = new int[100];
		L02_infantry_1 = new GameObject[100];
		L02_infantry_2 = new GameObject[100];
		L02_infantry_3 = new GameObject[100];
		L02_sniper_onscreen = new int[100];
		L02_sniper_1 = new GameObject[100];
		L02_sniper_2 = new GameObject[100];
		L02_sniper_3 = new GameObject[100];
		L02_vehicle_onscreen = new int[100];
		L02_vehicle_1 = new GameObject[100];
		L02_vehicle_2 = new GameObject[100];
		L02_vehicle_3 = new GameObject[100];
		L02_aircraft_onscreen = new int[100];
		L02_aircraft_1 = new GameObject[100];
		L02_aircraft_2 = new GameObject[100];
		L02_aircraft_3 = new GameObject[100];
		L02_mech_onscreen = new int[100];
		L02_mech_1 = new GameObject[100];
		L02_mech_2 = new GameObject[100];
		L02_mech_3 = new GameObject[100];
		L02_vehicle_wait_time = new float[100];
		L02_aircraft_wait_time = new float[100];
		L02_total_enemies = new int[100];
		L02_time = new float[100];
		L02_clear_type = new string[100];
		L02_clear_total = new int[100];
		L02_enemy_hp_to_fail = new float[100];
		L02_boss_prefab = new GameObject[100];
		L02_boss_health = new float[100];
		L02_boss_damage = new float[100];
		L02_defend_enemy_1 = new GameObject[100];
		L02_defend_enemy_2 = new GameObject[100];
		L02_defend_enemy_3 = new GameObject[100];
		L02_defend_wave_enemy_amount = new int[100];
		L02_defend_max_waves = new int[100];
		L02_enemy_win_points = new float[100];
		L02_time_to_next_wave = new float[100];
		// The Level 3 allocations start here and repeat the same list.
		L03_type = new string[100];
		L03_title = new string[100];
		L03_description = new string[100];
		L03_rec_weapon = new string[100];
		L03_difficulty = new int[100];
		L03_xp_reward = new int[100];
		L03_cash_reward = new int[100];
		L03_infantry_onscreen = new int[100];
		L03_infantry_1 = new GameObject[100];
		L03_infantry_2 = new GameObject[100];
		L03_infantry_3 = new GameObject[100];
		L03_sniper_onscreen = new int[100];
		L03_sniper_1 = new GameObject[100];
		L03_sniper_2 = new GameObject[100];
		L03_sniper_3 = new GameObject[100];
		L03_vehicle_onscreen = new int[100];
		L03_vehicle_1 = new GameObject[100];
		L03_vehicle_2 = new GameObject[100];
		L03_vehicle_3 = new GameObject[100];
		L03_aircraft_onscreen = new int[100];
		L03_aircraft_1 = new GameObject[100];
		L03_aircraft_2 = new GameObject[100];
		L03_aircraft_3 = new GameObject[100];
		L03_mech_onscreen = new int[100];
		L03_mech_1 = new GameObject[100];
		L03_mech_2 = new GameObject[100];
		L03_mech_3 = new GameObject[100];
		L03_vehicle_wait_time = new float[100];
		L03_aircraft_wait_time = new float[100];
		L03_total_enemies = new int[100];
		L03_time = new float[100];
		L03_clear_type = new string[100];
		L03_clear_total = new int[100];
		L03_enemy_hp_to_fail = new float[100];
		L03_boss_prefab = new GameObject[100];
		L03_boss_health = new float[100];
		L03_boss_damage = new float[100];
		L03_defend_enemy_1 = new GameObject[100];
		L03_defend_enemy_2 = new GameObject[100];
		L03_defend_enemy_3 = new GameObject[100];
		L03_defend_wave_enemy_amount = new int[100];
		L03_defend_max_waves = new int[100];
		L03_enemy_win_points = new float[100];
		L03_time_to_next_wave = new float[100];
		// The Level 4 allocations start here and repeat the same list.
		L04_type = new string[100];
		L04_title = new string[100];
		L04_description = new string[100];
		L04_rec_weapon = new string[100];
		L04_difficulty = new int[100];
		L04_xp_reward = new int[100];
		L04_cash_reward = new int[100];
		L04_infantry_onscreen = new int[100];
		L04_infantry_1 = new GameObject[100];
		L04_infantry_2 = new GameObject[100];
		L04_infantry_3 = new GameObject[100];
		L04_sniper_onscreen = new int[100];
		L04_sniper_1 = new GameObject[100];
		L04_sniper_2 = new GameObject[100];
		L04_sniper_3 = new GameObject[100];
		L04_vehicle_onscreen = new int[100];
		L04_vehicle_1 = new GameObject[100];
		L04_vehicle_2 = new GameObject[100];
		L04_vehicle_3 = new GameObject[100];
		L04_aircraft_onscreen = new int[100];
		L04_aircraft_1 = new GameObject[100];
		L04_aircraft_2 = new GameObject[100];
		L04_aircraft_3 = new GameObject[100];
		L04_mech_onscreen = new int[100];
		L04_mech_1 = new GameObject[100];
		L04_mech_2 = new GameObject[100];
		L04_mech_3 = new GameObject[100];
		L04_vehicle_wait_time = new float[100];
		L04_aircraft_wait_time = new float[100];
		L04_total_enemies = new int[100];
		L04_time = new float[100];
		L04_clear_type = new string[100];
		L04_clear_total = new int[100];
		L04_enemy_hp_to_fail = new float[100];
		L04_boss_prefab = new GameObject[100];
		L04_boss_health = new float[100];
		L04_boss_damage = new float[100];
		L04_defend_enemy_1 = new GameObject[100];
		L04_defend_enemy_2 = new GameObject[100];
		L04_defend_enemy_3 = new GameObject[100];
		L04_defend_wave_enemy_amount = new int[100];
		L04_defend_max_waves = new int[100];
		L04_enemy_win_points = new float[100];
		L04_time_to_next_wave = new float[100];
		
	}

}
