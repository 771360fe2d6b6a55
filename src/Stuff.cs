/*
 * Holds the whole game state in static fields: the save data that MasterLoad_ES fills from files,
 * the inventory and stock that store_database reads, menu flags, settings, and the setup and
 * counters of the mission being played. Every field is set up once, the first time Stuff is used,
 * and keeps its value across scene loads. Field initializers give a new player's values; the
 * static constructor then fills the seven location mission lists, which have no initializer.
 * Arrays indexed by item follow the store's item order, so their lengths must match the store
 * lists.
 */
using UnityEngine;

/// <summary>
/// The game's global state. Static, so it lives across scene loads; the start values are those of
/// a new player.
/// </summary>
public static class Stuff
{
	//Device and save files
	public static string deviceID = SystemInfo.deviceUniqueIdentifier;
	public static string filename = "";
	// "none" until a date has been saved.
	public static string saved_date = "none";
	public static string exit_gameName = "";
	public static Texture2D exit_gameImage;
	public static string netVerified = "";
	public static bool code_restore_done;
	public static bool recheck_locations;

	//Player progress
	// 0 xp, 2-9 kills/headshots/soldiers/snipers/tanks/aircraft/mechs/boss, 10 money, 11 gold,
	// 12 missions played, 14 medkits, 15 airstrikes, 16 missions won.
	public static int[] mg_player_array = new int[17];
	// Balances as encoded pairs: money in 4/5, gold in 7/10. Both start at 0.
	public static int[] mg_bin_array = new int[11]{0, 0, 0, 0, (0 + 1283) * 9, 0 * 7 + 15987, 0, (0 + 1457) * 6, 0, 0, 0 * 13 + 2763};
	public static int player_level = 1;
	// 67 last bonus weekday, 68 last bonus day of year, 69 bonus streak.
	public static int[] achievements = new int[70];

	//Inventory and store
	public static string[] weapon_inventory = new string[17]{"none", "none", "none", "none", "none", "none", "none", "none", "none", "none", "none", "none", "none", "none", "none", "none", "none"};
	/// <summary>
	/// Rounds per gun by store index; Item_Info shows the entry at the selected gun's index.
	/// </summary>
	public static int[] weapon_inventory_ammo = new int[17];
	// An empty entry is a gun not owned.
	public static string[] weapon_store_stock = new string[17]{"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""};
	/// <summary>
	/// Current durability per armour, shown as the width of Item_Info's current durability bar; 0
	/// for a new player.
	/// </summary>
	public static float[] armor_store_stock = new float[11];
	/// <summary>
	/// Item_Info counts an armour as bought only when its entry is 87; the helmet array below uses
	/// 95 instead.
	/// </summary>
	public static int[] armor_bought_check = new int[11];
	public static string[] armor_inventory = new string[11]{"none", "none", "none", "none", "none", "none", "none", "none", "none", "none", "none"};
	public static float[] helmet_store_stock = new float[15];
	public static int[] helmet_bought_check = new int[15];
	public static string[] helmet_inventory = new string[15]{"none", "none", "none", "none", "none", "none", "none", "none", "none", "none", "none", "none", "none", "none", "none"};
	/// <summary>
	/// For the first eight tech items this is a count; for the last two, Item_Info compares the
	/// entry with a fixed value to tell whether the item is owned.
	/// </summary>
	public static int[] tech_inv = new int[10];
	public static int[] tech_inv_check = new int[10];
	// The list buy_yes_gun_gold.CleanTechInventory writes.
	public static string[] tech_inventory = new string[]{"blank", "31252346", "53753229", "9437286", "14875361", "1432094", "8796324", "blank", "none", "none", "none", "none", "none", "none", "none"};
	// 0-7 tech slots, 9-10 guns ("000" is an empty gun slot), 11 armor, 12 helmet.
	public static string[] loadout = new string[13]{"none", "none", "none", "none", "none", "none", "none", "none", "none", "000", "000", "none", "none"};
	/// <summary>
	/// Starts equal to loadout's gun slots 9 and 10; MasterLoad_ES copies those slots here after a
	/// load, and likewise the armour, helmet and tech slots.
	/// </summary>
	public static string[] weapons_equipped = new string[2]{"000", "000"};
	public static string[] tech_slot_equipped = new string[8]{"none", "none", "none", "none", "none", "none", "none", "none"};
	public static string armor_equipped = "none";
	public static string helmet_equipped = "none";
	public static string store_category = "";
	public static string buy_text = "";
	public static string debug = "";
	public static int animate_star;

	//Menus
	public static string current_button = "";
	public static bool switched_button;
	public static string store_back_button = "";
	public static bool back_button_set;
	public static bool check_missions;
	public static string inventory_slot = "";
	public static bool inventory_button_clicked;
	public static bool sale_today;
	public static bool is_new_day;
	public static bool paused;
	public static bool tutorial_complete;

	//Settings
	public static float volume_music = 1;
	public static int volume_music_INT = 1;
	public static float volume_voice = 1;
	public static int volume_voice_INT = 1;
	public static int subtitle_INT = 1;
	public static bool subtitles_on = true;
	public static string current_language = "";
	public static bool user_changed_language;
	public static bool language_has_changed;
	public static bool language_has_changed_mapicons;
	public static bool language_has_changed_equip;
	public static bool language_has_changed_missiondescrip;
	public static bool language_has_changed_dailydescrip;

	//Campaign missions
	// Per location: 70 missions, then one "none" entry that ends the list.
	public static string[] location_00_missions;
	/// <summary>
	/// These seven lists have no initializer and stay null until the static constructor gives each
	/// its own array.
	/// </summary>
	public static string[] location_01_missions;
	public static string[] location_02_missions;
	public static string[] location_03_missions;
	public static string[] location_04_missions;
	public static string[] location_05_missions;
	public static string[] location_06_missions;
	/// <summary>
	/// Seven entries, the same count as the seven location lists.
	/// </summary>
	public static int[] current_missions = new int[7];
	public static int[] current_missions_infinite = new int[7];
	public static bool missions_loaded;
	public static bool restart_currentmission;
	public static int boss_mission_count;
	public static int[] random_difficulties_SAVED = new int[7];

	//Daily missions
	public static string[] daily_missions = new string[7]{"select", "locked", "locked", "locked", "locked", "locked", "locked"};
	public static int[] daily_locations_SAVED = new int[7]{0, 1, 2, 3, 4, 5, 6};
	/// <summary>
	/// Eight entries against seven in daily_locations_SAVED; both start as 0, 1, 2 and so on in
	/// order.
	/// </summary>
	public static int[] mission_type_SAVED = new int[8]{0, 1, 2, 3, 4, 5, 6, 7};
	public static string[] daily_location_array = new string[7];
	public static bool is_daily_mission;
	public static string mission_decline_to = "";

	//Current mission setup
	public static string location = "";
	public static string mission_title = "";
	public static int loaded_mission;
	public static string mission_type = "";
	public static int mission_level;
	public static int difficulty;
	public static int xp_reward;
	public static int cash_reward;
	public static int infantry_onscreen;
	public static int snipers_onscreen;
	public static int vehicles_onscreen;
	public static int aircraft_onscreen;
	public static int mechs_onscreen;
	public static GameObject infantry_1;
	public static GameObject infantry_2;
	public static GameObject infantry_3;
	public static GameObject sniper_1;
	public static GameObject sniper_2;
	public static GameObject sniper_3;
	public static GameObject vehicle_1;
	public static GameObject vehicle_2;
	public static GameObject vehicle_3;
	public static GameObject aircraft_1;
	public static GameObject aircraft_2;
	public static GameObject aircraft_3;
	public static GameObject mech_1;
	public static GameObject mech_2;
	public static GameObject mech_3;
	public static GameObject boss_prefab;
	public static int total_enemies;
	public static int time;
	public static string clear_type = "";
	public static int clear_total;
	public static GameObject defend_enemy_1;
	public static GameObject defend_enemy_2;
	public static GameObject defend_enemy_3;
	public static float vehicle_wait_time;
	public static float aircraft_wait_time;
	public static float mech_wait_time;
	public static int defend_wave_enemy_amount;
	public static int defend_max_waves;
	public static float enemy_win_points;
	public static float time_to_next_wave;
	public static int groundpath_count;
	public static int mechpath_count;

	//Mission in play
	public static bool mission_complete;
	public static bool mission_failed;
	public static bool level_done_playing;
	public static bool exit_mission;
	public static int total_enemy_spawns;
	public static int level_money_earned;
	public static int level_xp;
	public static int level_kills;
	public static int level_infantry_kills;
	public static int level_headshots;
	public static int level_sniper_kills;
	public static int level_vehicle_kills;
	public static int level_aircraft_kills;
	public static int level_mech_kills;
	public static int level_boss_kills;
	public static int level_medkits_used;
	public static int level_airstrikes_used;
	public static int gold_reward;
	public static int defend_kills;
	public static bool defend_last_enemy;
	public static float current_enemy_points;
	public static string approach_type = "none";
	public static bool enemy_approaching;
	public static bool radio_busy;
	public static bool out_of_ammo;
	public static bool sniper_on_roof;
	public static bool take_out_aircraft;
	// Any value other than the code shows rounds over clips.
	public static string no_reload = "";
	public static bool unlimited_ammo_used;
	public static bool revive_menu;
	public static bool revive_player;
	public static bool video_revive;
	public static bool video_revive_watched;
	public static bool mission_helper_active;
	public static bool already_shared;
	public static bool missionend_checkfacebook;

	//Sharing
	public static bool show_share_button;
	public static bool share_screenshot_achievement;
	public static bool share_screenshot_missionend;

	//Video ads and offers
	public static bool ad_shown;
	public static bool ad_showing;
	public static bool is_videoAd_ready;
	public static bool video_ad_started;
	public static int vungle_step;
	public static int ad_view_count;
	public static int session_video_views;
	public static int last_equip_select;
	public static bool video_repair_armor;
	public static bool vidrepair_armor_complete;
	public static int tapjoy_award;
	public static bool tapjoy_queried;
	public static bool tapjoy_OFF_buffer;
	public static bool visited_offerwall;
	public static int chartboost_reward_amt;
	public static bool chartboost_rewarded;

	//In-app billing
	public static bool IAB_supported;
	/// <summary>
	/// Read once when Stuff is first used; if GoogleIAB_initialize.skus is later given a new array,
	/// this field still holds the one read then.
	/// </summary>
	public static string[] skus = GoogleIAB_initialize.skus;
	public static string IAB_purchased = "";
	public static bool init_checked;
	public static bool query_successful;
	public static bool consume_check_started;
	public static bool current_IAB_succeeded;
	public static bool check_loop_launched;

	/// <summary>
	/// Runs once, after every field initializer above and before any member of Stuff is used.
	/// </summary>
	static Stuff()
	{
		// A new player can select the first mission of each location; the rest are locked.
		string[] new_location()
		{
			// 71 entries: index 0 is selectable, the loop sets 1 to 69 (69 locked entries), and
			// index 70 holds "none".
			string[] missions = new string[71];
			missions[0] = "select";
			for (int i = 1; i < 70; i++) missions[i] = "locked";
			missions[70] = "none";
			return missions;
		}
		// Each call builds a fresh array, so unlocking a mission in one location leaves the others
		// unchanged.
		location_00_missions = new_location();
		location_01_missions = new_location();
		location_02_missions = new_location();
		location_03_missions = new_location();
		location_04_missions = new_location();
		location_05_missions = new_location();
		location_06_missions = new_location();
	}
}
