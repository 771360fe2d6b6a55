/*
 * Reads each saved value back from its own EasySave file into the matching static field of Stuff,
 * and skips any field whose file is absent. The saved date is read before the daily missions,
 * because those are taken only when that date is today. After everything is read, the loadout
 * array is copied out into the separate equipped fields, so that copy has to come last, after the
 * loadout line.
 */
using UnityEngine;

/// <summary>
/// Loads what MasterSave_ES wrote back into Stuff, then equips the saved loadout the way
/// load_files_gamestart does for the old files. A value without its file keeps what Stuff holds.
/// </summary>
public class MasterLoad_ES
{
	public static void Load()
	{
		// Set before any read, so every file here is read without decryption; Load leaves it off
		// when it returns.
		EasySave.encryptionOn = false;
		// Without this file, saved_date keeps its value in Stuff ("none" for a new player), so the
		// daily missions check below fails and the default daily list stays.
		if (EasySave.fileExists("data_ES_saved_date")) Stuff.saved_date = EasySave.loadString("data_ES_saved_date");
		// Daily missions are kept on the same day only, as with the old files.
		if (Stuff.saved_date == System.DateTime.Now.ToString("MM/dd/yyyy") && EasySave.fileExists("data_ES_daily_missions")) Stuff.daily_missions = EasySave.loadStringArray("data_ES_daily_missions");
		// Each load puts a new array in place of the one in Stuff, so the field takes the saved
		// length, not the default length declared in Stuff.
		if (EasySave.fileExists("data_ES_daily_locations")) Stuff.daily_locations_SAVED = EasySave.loadIntArray("data_ES_daily_locations");
		if (EasySave.fileExists("data_ES_mission_type")) Stuff.mission_type_SAVED = EasySave.loadIntArray("data_ES_mission_type");
		
		if (EasySave.fileExists("data_ES_weapon_inventory")) Stuff.weapon_inventory = EasySave.loadStringArray("data_ES_weapon_inventory");
		if (EasySave.fileExists("data_ES_weapon_inventory_ammo")) Stuff.weapon_inventory_ammo = EasySave.loadIntArray("data_ES_weapon_inventory_ammo");
		if (EasySave.fileExists("data_ES_weapon_store_stock")) Stuff.weapon_store_stock = EasySave.loadStringArray("data_ES_weapon_store_stock");
		if (EasySave.fileExists("data_ES_armor_store_stock")) Stuff.armor_store_stock = EasySave.loadFloatArray("data_ES_armor_store_stock");
		if (EasySave.fileExists("data_ES_armor_bought_check")) Stuff.armor_bought_check = EasySave.loadIntArray("data_ES_armor_bought_check");
		if (EasySave.fileExists("data_ES_armor_inventory")) Stuff.armor_inventory = EasySave.loadStringArray("data_ES_armor_inventory");
		if (EasySave.fileExists("data_ES_helmet_store_stock")) Stuff.helmet_store_stock = EasySave.loadFloatArray("data_ES_helmet_store_stock");
		if (EasySave.fileExists("data_ES_helmet_bought_check")) Stuff.helmet_bought_check = EasySave.loadIntArray("data_ES_helmet_bought_check");
		if (EasySave.fileExists("data_ES_helmet_inventory")) Stuff.helmet_inventory = EasySave.loadStringArray("data_ES_helmet_inventory");
		if (EasySave.fileExists("data_ES_tech_inv")) Stuff.tech_inv = EasySave.loadIntArray("data_ES_tech_inv");
		if (EasySave.fileExists("data_ES_tech_inv_check")) Stuff.tech_inv_check = EasySave.loadIntArray("data_ES_tech_inv_check");
		if (EasySave.fileExists("data_ES_tech_inventory")) Stuff.tech_inventory = EasySave.loadStringArray("data_ES_tech_inventory");
		// The equip step at the end reads this array up to index 12, so a saved loadout needs at
		// least 13 entries.
		if (EasySave.fileExists("data_ES_loadout")) Stuff.loadout = EasySave.loadStringArray("data_ES_loadout");
		
		// Read as stored; nothing here decodes the paired entries that Stuff describes for this
		// array.
		if (EasySave.fileExists("data_ES_mg_bin_array")) Stuff.mg_bin_array = EasySave.loadIntArray("data_ES_mg_bin_array");
		if (EasySave.fileExists("data_ES_mg_player_array")) Stuff.mg_player_array = EasySave.loadIntArray("data_ES_mg_player_array");
		if (EasySave.fileExists("data_ES_achievements")) Stuff.achievements = EasySave.loadIntArray("data_ES_achievements");
		
		// Each saved list replaces the 71-entry default that the Stuff constructor builds for that
		// location.
		if (EasySave.fileExists("data_ES_location_00_missions")) Stuff.location_00_missions = EasySave.loadStringArray("data_ES_location_00_missions");
		if (EasySave.fileExists("data_ES_location_01_missions")) Stuff.location_01_missions = EasySave.loadStringArray("data_ES_location_01_missions");
		if (EasySave.fileExists("data_ES_location_02_missions")) Stuff.location_02_missions = EasySave.loadStringArray("data_ES_location_02_missions");
		if (EasySave.fileExists("data_ES_location_03_missions")) Stuff.location_03_missions = EasySave.loadStringArray("data_ES_location_03_missions");
		if (EasySave.fileExists("data_ES_location_04_missions")) Stuff.location_04_missions = EasySave.loadStringArray("data_ES_location_04_missions");
		if (EasySave.fileExists("data_ES_location_05_missions")) Stuff.location_05_missions = EasySave.loadStringArray("data_ES_location_05_missions");
		if (EasySave.fileExists("data_ES_location_06_missions")) Stuff.location_06_missions = EasySave.loadStringArray("data_ES_location_06_missions");
		if (EasySave.fileExists("data_ES_current_missions")) Stuff.current_missions = EasySave.loadIntArray("data_ES_current_missions");
		if (EasySave.fileExists("data_ES_current_missions_infinite")) Stuff.current_missions_infinite = EasySave.loadIntArray("data_ES_current_missions_infinite");
		
		//Equiped Weapons: 0 to 7 are tech slots, 9 and 10 weapons, 11 armor, 12 helmet
		Stuff.weapons_equipped[0] = Stuff.loadout[9];
		// loadout[8] is copied nowhere in this step.
		Stuff.weapons_equipped[1] = Stuff.loadout[10];
		Stuff.armor_equipped = Stuff.loadout[11];
		Stuff.helmet_equipped = Stuff.loadout[12];
		// Entries are copied one by one into the existing tech_slot_equipped array, so the two
		// arrays stay separate and later writes to loadout do not change the equipped slots.
		for (int i = 0; i < 8; i++) Stuff.tech_slot_equipped[i] = Stuff.loadout[i];
	}
}
