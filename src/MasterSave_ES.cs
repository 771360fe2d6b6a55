using UnityEngine;

/// <summary>
/// Saves all progress through EasySave, one file a value, and marks the save with the PlayerPrefs
/// key data_ES so that the next game start loads it with MasterLoad_ES. Balances and the other
/// values are saved in the form Stuff keeps them.
/// </summary>
public class MasterSave_ES
{
	public static void Save()
	{
		EasySave.encryptionOn = false;
		//daily missions
		EasySave.save(Stuff.saved_date, "data_ES_saved_date");
		EasySave.save(Stuff.daily_missions, "data_ES_daily_missions");
		EasySave.save(Stuff.daily_locations_SAVED, "data_ES_daily_locations");
		EasySave.save(Stuff.mission_type_SAVED, "data_ES_mission_type");
		//inventories and stores
		EasySave.save(Stuff.weapon_inventory, "data_ES_weapon_inventory");
		EasySave.save(Stuff.weapon_inventory_ammo, "data_ES_weapon_inventory_ammo");
		EasySave.save(Stuff.weapon_store_stock, "data_ES_weapon_store_stock");
		EasySave.save(Stuff.armor_store_stock, "data_ES_armor_store_stock");
		EasySave.save(Stuff.armor_bought_check, "data_ES_armor_bought_check");
		EasySave.save(Stuff.armor_inventory, "data_ES_armor_inventory");
		EasySave.save(Stuff.helmet_store_stock, "data_ES_helmet_store_stock");
		EasySave.save(Stuff.helmet_bought_check, "data_ES_helmet_bought_check");
		EasySave.save(Stuff.helmet_inventory, "data_ES_helmet_inventory");
		EasySave.save(Stuff.tech_inv, "data_ES_tech_inv");
		EasySave.save(Stuff.tech_inv_check, "data_ES_tech_inv_check");
		EasySave.save(Stuff.tech_inventory, "data_ES_tech_inventory");
		//Equiped Weapons, as MasterLoad_ES equips them: 0 to 7 are tech slots, 9 and 10 weapons, 11 armor, 12 helmet
		for (int i = 0; i < 8; i++) Stuff.loadout[i] = Stuff.tech_slot_equipped[i];
		Stuff.loadout[9] = Stuff.weapons_equipped[0];
		Stuff.loadout[10] = Stuff.weapons_equipped[1];
		Stuff.loadout[11] = Stuff.armor_equipped;
		Stuff.loadout[12] = Stuff.helmet_equipped;
		EasySave.save(Stuff.loadout, "data_ES_loadout");
		//balances, player and achievements
		EasySave.save(Stuff.mg_bin_array, "data_ES_mg_bin_array");
		EasySave.save(Stuff.mg_player_array, "data_ES_mg_player_array");
		EasySave.save(Stuff.achievements, "data_ES_achievements");
		//mission lists and endless progress
		EasySave.save(Stuff.location_00_missions, "data_ES_location_00_missions");
		EasySave.save(Stuff.location_01_missions, "data_ES_location_01_missions");
		EasySave.save(Stuff.location_02_missions, "data_ES_location_02_missions");
		EasySave.save(Stuff.location_03_missions, "data_ES_location_03_missions");
		EasySave.save(Stuff.location_04_missions, "data_ES_location_04_missions");
		EasySave.save(Stuff.location_05_missions, "data_ES_location_05_missions");
		EasySave.save(Stuff.location_06_missions, "data_ES_location_06_missions");
		EasySave.save(Stuff.current_missions, "data_ES_current_missions");
		EasySave.save(Stuff.current_missions_infinite, "data_ES_current_missions_infinite");
		PlayerPrefs.SetInt("data_ES", 1);
	}
}
