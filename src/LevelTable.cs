/*
 * Stores five groups of mission settings with the prefixes L00 to L04, as public fields on a Unity
 * component so the Inspector and other scripts can reach them. Every group has the same 45 fields:
 * 44 arrays of strings, ints, floats and GameObject references, plus one scalar int. The
 * constructor gives all 220 arrays a length of 100, so within a group one index from 0 to 99
 * reaches the matching slot of every array. The constructor is the only member with code, and it
 * allocates without writing any values.
 */
using UnityEngine;

[System.Serializable]
public partial class LevelTable : MonoBehaviour
{
    /// <summary>
    /// The L00 group starts here. Its fields follow a fixed order. First come the text arrays and
    /// the int reward arrays. Then each unit kind has a block of one int onscreen array followed by
    /// three GameObject arrays. Timing, clear, boss and defend arrays come last. The L01 to L04
    /// groups repeat this order and these suffixes, and the constructor allocates in the same
    /// order. A field added or renamed in one group keeps the groups alike only if the other four
    /// and the constructor get the same change.
    /// </summary>
    public string[] L00_type;
    /// <summary>
    /// Each string slot here and in the other string arrays starts as null. The constructor only
    /// sizes the arrays and never fills them, so a slot stays null until a value is assigned.
    /// </summary>
    public string[] L00_title;
    public string[] L00_description;
    public string[] L00_rec_weapon;
    public int[] L00_difficulty;
    /// <summary>
    /// Each int slot here and in the other int arrays starts at 0. A reward read from an index that
    /// was never set therefore comes back as 0, not as an error.
    /// </summary>
    public int[] L00_xp_reward;
    public int[] L00_cash_reward;
    public int[] L00_infantry_onscreen;
    /// <summary>
    /// The _1, _2 and _3 GameObject arrays follow their kind's onscreen count array. Each slot
    /// holds a reference or null, and a slot left unassigned stays null. Code that uses a slot
    /// without checking it can get null.
    /// </summary>
    public GameObject[] L00_infantry_1;
    public GameObject[] L00_infantry_2;
    public GameObject[] L00_infantry_3;
    public int[] L00_sniper_onscreen;
    public GameObject[] L00_sniper_1;
    public GameObject[] L00_sniper_2;
    public GameObject[] L00_sniper_3;
    public int[] L00_vehicle_onscreen;
    public GameObject[] L00_vehicle_1;
    public GameObject[] L00_vehicle_2;
    public GameObject[] L00_vehicle_3;
    /// <summary>
    /// Unlike the fields around it, groundpath_count is one int for the whole group, not a 100-slot
    /// array. The constructor does not assign it, so it stays 0 until the Inspector or other code
    /// sets it.
    /// </summary>
    public int L00_groundpath_count;
    public int[] L00_aircraft_onscreen;
    public GameObject[] L00_aircraft_1;
    public GameObject[] L00_aircraft_2;
    public GameObject[] L00_aircraft_3;
    public int[] L00_mech_onscreen;
    public GameObject[] L00_mech_1;
    public GameObject[] L00_mech_2;
    public GameObject[] L00_mech_3;
    /// <summary>
    /// The vehicle and aircraft wait-time arrays are floats. Like every float array here, they hold
    /// 0f at each index until set.
    /// </summary>
    public float[] L00_vehicle_wait_time;
    public float[] L00_aircraft_wait_time;
    /// <summary>
    /// total_enemies is an int per index. It is a separate slot from the per-kind onscreen counts
    /// at the same index, and nothing here makes the two agree.
    /// </summary>
    public int[] L00_total_enemies;
    public float[] L00_time;
    /// <summary>
    /// clear_type is a string per index and clear_total is an int per index. The pair is linked
    /// only by sharing an index; no code here checks one against the other.
    /// </summary>
    public string[] L00_clear_type;
    public int[] L00_clear_total;
    public float[] L00_enemy_hp_to_fail;
    /// <summary>
    /// boss_prefab holds GameObject references like the unit arrays. The boss_health and
    /// boss_damage arrays beside it are floats at the same index, and the three stay aligned only
    /// by index.
    /// </summary>
    public GameObject[] L00_boss_prefab;
    public float[] L00_boss_health;
    public float[] L00_boss_damage;
    public GameObject[] L00_defend_enemy_1;
    public GameObject[] L00_defend_enemy_2;
    public GameObject[] L00_defend_enemy_3;
    /// <summary>
    /// defend_wave_enemy_amount and defend_max_waves are int arrays next to the three defend_enemy
    /// GameObject arrays. All five arrays share the 100-slot length.
    /// </summary>
    public int[] L00_defend_wave_enemy_amount;
    public int[] L00_defend_max_waves;
    /// <summary>
    /// enemy_win_points and time_to_next_wave close the group as float arrays. In the constructor
    /// they are also the last two allocations of each group.
    /// </summary>
    public float[] L00_enemy_win_points;
    public float[] L00_time_to_next_wave;
    /// <summary>
    /// The L01 group has the same 45 fields as L00 in the same order, with only the prefix changed.
    /// Its arrays are separate objects, so writing L01_title[3] leaves L00_title[3] unchanged.
    /// </summary>
    public string[] L01_type;
    public string[] L01_title;
    public string[] L01_description;
    public string[] L01_rec_weapon;
    public int[] L01_difficulty;
    public int[] L01_xp_reward;
    public int[] L01_cash_reward;
    public int[] L01_infantry_onscreen;
    public GameObject[] L01_infantry_1;
    public GameObject[] L01_infantry_2;
    public GameObject[] L01_infantry_3;
    public int[] L01_sniper_onscreen;
    public GameObject[] L01_sniper_1;
    public GameObject[] L01_sniper_2;
    public GameObject[] L01_sniper_3;
    public int[] L01_vehicle_onscreen;
    public GameObject[] L01_vehicle_1;
    public GameObject[] L01_vehicle_2;
    public GameObject[] L01_vehicle_3;
    /// <summary>
    /// This is a scalar again, like L00_groundpath_count: one int for the group, not set by the
    /// constructor, and 0 by default.
    /// </summary>
    public int L01_groundpath_count;
    public int[] L01_aircraft_onscreen;
    public GameObject[] L01_aircraft_1;
    public GameObject[] L01_aircraft_2;
    public GameObject[] L01_aircraft_3;
    public int[] L01_mech_onscreen;
    public GameObject[] L01_mech_1;
    public GameObject[] L01_mech_2;
    public GameObject[] L01_mech_3;
    public float[] L01_vehicle_wait_time;
    public float[] L01_aircraft_wait_time;
    public int[] L01_total_enemies;
    public float[] L01_time;
    public string[] L01_clear_type;
    public int[] L01_clear_total;
    public float[] L01_enemy_hp_to_fail;
    public GameObject[] L01_boss_prefab;
    public float[] L01_boss_health;
    public float[] L01_boss_damage;
    public GameObject[] L01_defend_enemy_1;
    public GameObject[] L01_defend_enemy_2;
    public GameObject[] L01_defend_enemy_3;
    public int[] L01_defend_wave_enemy_amount;
    public int[] L01_defend_max_waves;
    public float[] L01_enemy_win_points;
    public float[] L01_time_to_next_wave;
    /// <summary>
    /// The L02 group has the same layout as L00, and its arrays are independent of the other
    /// groups.
    /// </summary>
    public string[] L02_type;
    public string[] L02_title;
    public string[] L02_description;
    public string[] L02_rec_weapon;
    public int[] L02_difficulty;
    public int[] L02_xp_reward;
    public int[] L02_cash_reward;
    public int[] L02_infantry_onscreen;
    public GameObject[] L02_infantry_1;
    public GameObject[] L02_infantry_2;
    public GameObject[] L02_infantry_3;
    public int[] L02_sniper_onscreen;
    public GameObject[] L02_sniper_1;
    public GameObject[] L02_sniper_2;
    public GameObject[] L02_sniper_3;
    public int[] L02_vehicle_onscreen;
    public GameObject[] L02_vehicle_1;
    public GameObject[] L02_vehicle_2;
    public GameObject[] L02_vehicle_3;
    /// <summary>
    /// This is the scalar groundpath_count for L02. It is not an array and not assigned in the
    /// constructor.
    /// </summary>
    public int L02_groundpath_count;
    public int[] L02_aircraft_onscreen;
    public GameObject[] L02_aircraft_1;
    public GameObject[] L02_aircraft_2;
    public GameObject[] L02_aircraft_3;
    public int[] L02_mech_onscreen;
    public GameObject[] L02_mech_1;
    public GameObject[] L02_mech_2;
    public GameObject[] L02_mech_3;
    public float[] L02_vehicle_wait_time;
    public float[] L02_aircraft_wait_time;
    public int[] L02_total_enemies;
    public float[] L02_time;
    public string[] L02_clear_type;
    public int[] L02_clear_total;
    public float[] L02_enemy_hp_to_fail;
    public GameObject[] L02_boss_prefab;
    public float[] L02_boss_health;
    public float[] L02_boss_damage;
    public GameObject[] L02_defend_enemy_1;
    public GameObject[] L02_defend_enemy_2;
    public GameObject[] L02_defend_enemy_3;
    public int[] L02_defend_wave_enemy_amount;
    public int[] L02_defend_max_waves;
    public float[] L02_enemy_win_points;
    public float[] L02_time_to_next_wave;
    /// <summary>
    /// The L03 group has the same layout as the groups before it.
    /// </summary>
    public string[] L03_type;
    public string[] L03_title;
    public string[] L03_description;
    public string[] L03_rec_weapon;
    public int[] L03_difficulty;
    public int[] L03_xp_reward;
    public int[] L03_cash_reward;
    public int[] L03_infantry_onscreen;
    public GameObject[] L03_infantry_1;
    public GameObject[] L03_infantry_2;
    public GameObject[] L03_infantry_3;
    public int[] L03_sniper_onscreen;
    public GameObject[] L03_sniper_1;
    public GameObject[] L03_sniper_2;
    public GameObject[] L03_sniper_3;
    public int[] L03_vehicle_onscreen;
    public GameObject[] L03_vehicle_1;
    public GameObject[] L03_vehicle_2;
    public GameObject[] L03_vehicle_3;
    /// <summary>
    /// This is the scalar groundpath_count for L03. It is left at 0 unless set from outside the
    /// constructor.
    /// </summary>
    public int L03_groundpath_count;
    public int[] L03_aircraft_onscreen;
    public GameObject[] L03_aircraft_1;
    public GameObject[] L03_aircraft_2;
    public GameObject[] L03_aircraft_3;
    public int[] L03_mech_onscreen;
    public GameObject[] L03_mech_1;
    public GameObject[] L03_mech_2;
    public GameObject[] L03_mech_3;
    public float[] L03_vehicle_wait_time;
    public float[] L03_aircraft_wait_time;
    public int[] L03_total_enemies;
    public float[] L03_time;
    public string[] L03_clear_type;
    public int[] L03_clear_total;
    public float[] L03_enemy_hp_to_fail;
    public GameObject[] L03_boss_prefab;
    public float[] L03_boss_health;
    public float[] L03_boss_damage;
    public GameObject[] L03_defend_enemy_1;
    public GameObject[] L03_defend_enemy_2;
    public GameObject[] L03_defend_enemy_3;
    public int[] L03_defend_wave_enemy_amount;
    public int[] L03_defend_max_waves;
    public float[] L03_enemy_win_points;
    public float[] L03_time_to_next_wave;
    /// <summary>
    /// The L04 group is the last group and has the same layout as L00.
    /// </summary>
    public string[] L04_type;
    public string[] L04_title;
    public string[] L04_description;
    public string[] L04_rec_weapon;
    public int[] L04_difficulty;
    public int[] L04_xp_reward;
    public int[] L04_cash_reward;
    public int[] L04_infantry_onscreen;
    public GameObject[] L04_infantry_1;
    public GameObject[] L04_infantry_2;
    public GameObject[] L04_infantry_3;
    public int[] L04_sniper_onscreen;
    public GameObject[] L04_sniper_1;
    public GameObject[] L04_sniper_2;
    public GameObject[] L04_sniper_3;
    public int[] L04_vehicle_onscreen;
    public GameObject[] L04_vehicle_1;
    public GameObject[] L04_vehicle_2;
    public GameObject[] L04_vehicle_3;
    /// <summary>
    /// This is the scalar groundpath_count for L04. Like the other four, it is not allocated or
    /// assigned in the constructor.
    /// </summary>
    public int L04_groundpath_count;
    public int[] L04_aircraft_onscreen;
    public GameObject[] L04_aircraft_1;
    public GameObject[] L04_aircraft_2;
    public GameObject[] L04_aircraft_3;
    public int[] L04_mech_onscreen;
    public GameObject[] L04_mech_1;
    public GameObject[] L04_mech_2;
    public GameObject[] L04_mech_3;
    public float[] L04_vehicle_wait_time;
    public float[] L04_aircraft_wait_time;
    public int[] L04_total_enemies;
    public float[] L04_time;
    public string[] L04_clear_type;
    public int[] L04_clear_total;
    public float[] L04_enemy_hp_to_fail;
    public GameObject[] L04_boss_prefab;
    public float[] L04_boss_health;
    public float[] L04_boss_damage;
    public GameObject[] L04_defend_enemy_1;
    public GameObject[] L04_defend_enemy_2;
    public GameObject[] L04_defend_enemy_3;
    public int[] L04_defend_wave_enemy_amount;
    public int[] L04_defend_max_waves;
    public float[] L04_enemy_win_points;
    public float[] L04_time_to_next_wave;

    /// <summary>
    /// The constructor makes 44 arrays of 100 slots for each group, in field order, and leaves the
    /// five scalar groundpath_count fields alone. Unity runs the constructor when it creates the
    /// component and then applies any serialized field values. Arrays saved with the component
    /// therefore replace these allocations and can have a different length. Only fields with no
    /// saved data keep the length of 100.
    /// </summary>
    public LevelTable()
    {
        // Each array has index 99 as its last valid slot. For example, L00_type[99] is in range,
        // while L00_type[100] throws IndexOutOfRangeException.
        this.L00_type = new string[100];
        this.L00_title = new string[100];
        this.L00_description = new string[100];
        this.L00_rec_weapon = new string[100];
        this.L00_difficulty = new int[100];
        this.L00_xp_reward = new int[100];
        this.L00_cash_reward = new int[100];
        this.L00_infantry_onscreen = new int[100];
        this.L00_infantry_1 = new GameObject[100];
        this.L00_infantry_2 = new GameObject[100];
        this.L00_infantry_3 = new GameObject[100];
        this.L00_sniper_onscreen = new int[100];
        this.L00_sniper_1 = new GameObject[100];
        this.L00_sniper_2 = new GameObject[100];
        this.L00_sniper_3 = new GameObject[100];
        this.L00_vehicle_onscreen = new int[100];
        this.L00_vehicle_1 = new GameObject[100];
        this.L00_vehicle_2 = new GameObject[100];
        this.L00_vehicle_3 = new GameObject[100];
        // Among the fields, groundpath_count sits between vehicle_3 and aircraft_onscreen, but it
        // has no line here because it is a scalar int, not an array.
        this.L00_aircraft_onscreen = new int[100];
        this.L00_aircraft_1 = new GameObject[100];
        this.L00_aircraft_2 = new GameObject[100];
        this.L00_aircraft_3 = new GameObject[100];
        this.L00_mech_onscreen = new int[100];
        this.L00_mech_1 = new GameObject[100];
        this.L00_mech_2 = new GameObject[100];
        this.L00_mech_3 = new GameObject[100];
        // The wait-time arrays are allocated right after the mech block. This matches their place
        // in the field list.
        this.L00_vehicle_wait_time = new float[100];
        this.L00_aircraft_wait_time = new float[100];
        this.L00_total_enemies = new int[100];
        this.L00_time = new float[100];
        this.L00_clear_type = new string[100];
        this.L00_clear_total = new int[100];
        this.L00_enemy_hp_to_fail = new float[100];
        this.L00_boss_prefab = new GameObject[100];
        this.L00_boss_health = new float[100];
        this.L00_boss_damage = new float[100];
        this.L00_defend_enemy_1 = new GameObject[100];
        this.L00_defend_enemy_2 = new GameObject[100];
        this.L00_defend_enemy_3 = new GameObject[100];
        this.L00_defend_wave_enemy_amount = new int[100];
        this.L00_defend_max_waves = new int[100];
        this.L00_enemy_win_points = new float[100];
        this.L00_time_to_next_wave = new float[100];
        // The L01 allocations repeat the 44 L00 lines with the same sizes, again skipping
        // groundpath_count.
        this.L01_type = new string[100];
        this.L01_title = new string[100];
        this.L01_description = new string[100];
        this.L01_rec_weapon = new string[100];
        this.L01_difficulty = new int[100];
        this.L01_xp_reward = new int[100];
        this.L01_cash_reward = new int[100];
        this.L01_infantry_onscreen = new int[100];
        this.L01_infantry_1 = new GameObject[100];
        this.L01_infantry_2 = new GameObject[100];
        this.L01_infantry_3 = new GameObject[100];
        this.L01_sniper_onscreen = new int[100];
        this.L01_sniper_1 = new GameObject[100];
        this.L01_sniper_2 = new GameObject[100];
        this.L01_sniper_3 = new GameObject[100];
        this.L01_vehicle_onscreen = new int[100];
        this.L01_vehicle_1 = new GameObject[100];
        this.L01_vehicle_2 = new GameObject[100];
        this.L01_vehicle_3 = new GameObject[100];
        // As in L00, aircraft_onscreen directly follows vehicle_3, because L01_groundpath_count
        // needs no allocation.
        this.L01_aircraft_onscreen = new int[100];
        this.L01_aircraft_1 = new GameObject[100];
        this.L01_aircraft_2 = new GameObject[100];
        this.L01_aircraft_3 = new GameObject[100];
        this.L01_mech_onscreen = new int[100];
        this.L01_mech_1 = new GameObject[100];
        this.L01_mech_2 = new GameObject[100];
        this.L01_mech_3 = new GameObject[100];
        this.L01_vehicle_wait_time = new float[100];
        this.L01_aircraft_wait_time = new float[100];
        this.L01_total_enemies = new int[100];
        this.L01_time = new float[100];
        this.L01_clear_type = new string[100];
        this.L01_clear_total = new int[100];
        this.L01_enemy_hp_to_fail = new float[100];
        this.L01_boss_prefab = new GameObject[100];
        this.L01_boss_health = new float[100];
        this.L01_boss_damage = new float[100];
        this.L01_defend_enemy_1 = new GameObject[100];
        this.L01_defend_enemy_2 = new GameObject[100];
        this.L01_defend_enemy_3 = new GameObject[100];
        this.L01_defend_wave_enemy_amount = new int[100];
        this.L01_defend_max_waves = new int[100];
        this.L01_enemy_win_points = new float[100];
        this.L01_time_to_next_wave = new float[100];
        // The L02 allocations follow the same 44-line pattern, each array 100 slots long.
        this.L02_type = new string[100];
        this.L02_title = new string[100];
        this.L02_description = new string[100];
        this.L02_rec_weapon = new string[100];
        this.L02_difficulty = new int[100];
        this.L02_xp_reward = new int[100];
        this.L02_cash_reward = new int[100];
        this.L02_infantry_onscreen = new int[100];
        this.L02_infantry_1 = new GameObject[100];
        this.L02_infantry_2 = new GameObject[100];
        this.L02_infantry_3 = new GameObject[100];
        this.L02_sniper_onscreen = new int[100];
        this.L02_sniper_1 = new GameObject[100];
        this.L02_sniper_2 = new GameObject[100];
        this.L02_sniper_3 = new GameObject[100];
        this.L02_vehicle_onscreen = new int[100];
        this.L02_vehicle_1 = new GameObject[100];
        this.L02_vehicle_2 = new GameObject[100];
        this.L02_vehicle_3 = new GameObject[100];
        // L02_groundpath_count is skipped here for the same reason, since it is a scalar.
        this.L02_aircraft_onscreen = new int[100];
        this.L02_aircraft_1 = new GameObject[100];
        this.L02_aircraft_2 = new GameObject[100];
        this.L02_aircraft_3 = new GameObject[100];
        this.L02_mech_onscreen = new int[100];
        this.L02_mech_1 = new GameObject[100];
        this.L02_mech_2 = new GameObject[100];
        this.L02_mech_3 = new GameObject[100];
        this.L02_vehicle_wait_time = new float[100];
        this.L02_aircraft_wait_time = new float[100];
        this.L02_total_enemies = new int[100];
        this.L02_time = new float[100];
        this.L02_clear_type = new string[100];
        this.L02_clear_total = new int[100];
        this.L02_enemy_hp_to_fail = new float[100];
        this.L02_boss_prefab = new GameObject[100];
        this.L02_boss_health = new float[100];
        this.L02_boss_damage = new float[100];
        this.L02_defend_enemy_1 = new GameObject[100];
        this.L02_defend_enemy_2 = new GameObject[100];
        this.L02_defend_enemy_3 = new GameObject[100];
        this.L02_defend_wave_enemy_amount = new int[100];
        this.L02_defend_max_waves = new int[100];
        this.L02_enemy_win_points = new float[100];
        this.L02_time_to_next_wave = new float[100];
        // The L03 allocations follow the same 44-line pattern as the groups above.
        this.L03_type = new string[100];
        this.L03_title = new string[100];
        this.L03_description = new string[100];
        this.L03_rec_weapon = new string[100];
        this.L03_difficulty = new int[100];
        this.L03_xp_reward = new int[100];
        this.L03_cash_reward = new int[100];
        this.L03_infantry_onscreen = new int[100];
        this.L03_infantry_1 = new GameObject[100];
        this.L03_infantry_2 = new GameObject[100];
        this.L03_infantry_3 = new GameObject[100];
        this.L03_sniper_onscreen = new int[100];
        this.L03_sniper_1 = new GameObject[100];
        this.L03_sniper_2 = new GameObject[100];
        this.L03_sniper_3 = new GameObject[100];
        this.L03_vehicle_onscreen = new int[100];
        this.L03_vehicle_1 = new GameObject[100];
        this.L03_vehicle_2 = new GameObject[100];
        this.L03_vehicle_3 = new GameObject[100];
        // L03_groundpath_count is skipped at this point, since it is a scalar int.
        this.L03_aircraft_onscreen = new int[100];
        this.L03_aircraft_1 = new GameObject[100];
        this.L03_aircraft_2 = new GameObject[100];
        this.L03_aircraft_3 = new GameObject[100];
        this.L03_mech_onscreen = new int[100];
        this.L03_mech_1 = new GameObject[100];
        this.L03_mech_2 = new GameObject[100];
        this.L03_mech_3 = new GameObject[100];
        this.L03_vehicle_wait_time = new float[100];
        this.L03_aircraft_wait_time = new float[100];
        this.L03_total_enemies = new int[100];
        this.L03_time = new float[100];
        this.L03_clear_type = new string[100];
        this.L03_clear_total = new int[100];
        this.L03_enemy_hp_to_fail = new float[100];
        this.L03_boss_prefab = new GameObject[100];
        this.L03_boss_health = new float[100];
        this.L03_boss_damage = new float[100];
        this.L03_defend_enemy_1 = new GameObject[100];
        this.L03_defend_enemy_2 = new GameObject[100];
        this.L03_defend_enemy_3 = new GameObject[100];
        this.L03_defend_wave_enemy_amount = new int[100];
        this.L03_defend_max_waves = new int[100];
        this.L03_enemy_win_points = new float[100];
        this.L03_time_to_next_wave = new float[100];
        // The L04 allocations are the last group's 44 arrays, each 100 slots long.
        this.L04_type = new string[100];
        this.L04_title = new string[100];
        this.L04_description = new string[100];
        this.L04_rec_weapon = new string[100];
        this.L04_difficulty = new int[100];
        this.L04_xp_reward = new int[100];
        this.L04_cash_reward = new int[100];
        this.L04_infantry_onscreen = new int[100];
        this.L04_infantry_1 = new GameObject[100];
        this.L04_infantry_2 = new GameObject[100];
        this.L04_infantry_3 = new GameObject[100];
        this.L04_sniper_onscreen = new int[100];
        this.L04_sniper_1 = new GameObject[100];
        this.L04_sniper_2 = new GameObject[100];
        this.L04_sniper_3 = new GameObject[100];
        this.L04_vehicle_onscreen = new int[100];
        this.L04_vehicle_1 = new GameObject[100];
        this.L04_vehicle_2 = new GameObject[100];
        this.L04_vehicle_3 = new GameObject[100];
        // L04_groundpath_count is skipped here, so all five scalar fields keep their default of 0
        // after construction.
        this.L04_aircraft_onscreen = new int[100];
        this.L04_aircraft_1 = new GameObject[100];
        this.L04_aircraft_2 = new GameObject[100];
        this.L04_aircraft_3 = new GameObject[100];
        this.L04_mech_onscreen = new int[100];
        this.L04_mech_1 = new GameObject[100];
        this.L04_mech_2 = new GameObject[100];
        this.L04_mech_3 = new GameObject[100];
        this.L04_vehicle_wait_time = new float[100];
        this.L04_aircraft_wait_time = new float[100];
        this.L04_total_enemies = new int[100];
        this.L04_time = new float[100];
        this.L04_clear_type = new string[100];
        this.L04_clear_total = new int[100];
        this.L04_enemy_hp_to_fail = new float[100];
        this.L04_boss_prefab = new GameObject[100];
        this.L04_boss_health = new float[100];
        this.L04_boss_damage = new float[100];
        this.L04_defend_enemy_1 = new GameObject[100];
        this.L04_defend_enemy_2 = new GameObject[100];
        this.L04_defend_enemy_3 = new GameObject[100];
        this.L04_defend_wave_enemy_amount = new int[100];
        this.L04_defend_max_waves = new int[100];
        this.L04_enemy_win_points = new float[100];
        // This is the last allocation. After it, all 220 arrays exist, each with 100 slots holding
        // 0, 0f or null until values are assigned or Unity's serialized data replaces them.
        this.L04_time_to_next_wave = new float[100];
    }
}
