/*
 * At game start, loading goes to MasterLoad_ES.Load when PlayerPrefs holds either of two keys.
 * Otherwise LoadOldFiles reads the older per-file saves with EasySave into static fields on Stuff.
 * Most record names are a fixed prefix joined to Stuff.filename, so that value must be set before
 * any read. A record that is absent leaves its Stuff field as it was. When the endless-mode array
 * is missing, it is rebuilt from the per-location mission status arrays, after older 50-entry
 * records are grown to 70; the saved loadout is then split into the equipped slots.
 */
using UnityEngine;
using System;

[System.Serializable]

public class load_files_gamestart : MonoBehaviour {
	
	/// <summary>
	/// Holds today's local date as two-digit month, two-digit day and four-digit year joined by
	/// slashes. It is compared as a plain string with the stored date, so both must be written in
	/// this same format to match.
	/// </summary>
	public string current_date;

	/// <summary>
	/// Either key means the newer save format is present. The return keeps the old-format reader
	/// from then overwriting the Stuff fields with older data.
	/// </summary>
	public virtual void Start(){
		if (PlayerPrefs.HasKey("data_ES") || PlayerPrefs.HasKey("backupData")){
			MasterLoad_ES.Load();
			return;
		}
		LoadOldFiles();
	}

	public virtual void LoadOldFiles(){ 
		// Substring(0, 7) needs deviceID to have at least seven characters, or it throws
		// ArgumentOutOfRangeException before anything loads. Every record name below except the
		// last two ends with this value.
		Stuff.filename = Stuff.deviceID.Substring(0, 7);
		
		current_date = System.DateTime.Now.ToString("MM/dd/yyyy");
		// Set before any EasySave read below, so all of these records are read with encryption
		// off.
		EasySave.encryptionOn = false;
			
		//load saved date.   If this is a new day.  Load new missions.
			if (EasySave.fileExists("1d7q38j1v4bh3" + Stuff.filename)){
				Stuff.saved_date = EasySave.loadString("1d7q38j1v4bh3" + Stuff.filename);
			}else{
				// "none" can never equal a formatted date, so a missing date record means the
				// saved daily missions are not loaded.
				Stuff.saved_date = "none";
			}
			
			// Saved daily missions are used only on the same day they were stored; on a new day
			// Stuff.daily_missions keeps its current value. The location and mission-type arrays
			// on the next two lines load whatever the date.
			if (Stuff.saved_date == current_date && EasySave.fileExists("0dm7q38j1v4bh3" + Stuff.filename)){
				Stuff.daily_missions = EasySave.loadStringArray("0dm7q38j1v4bh3" + Stuff.filename);
			}
			if (EasySave.fileExists("1dm7q38j1v4bh3" + Stuff.filename)) Stuff.daily_locations_SAVED = EasySave.loadIntArray("1dm7q38j1v4bh3" + Stuff.filename);
			if (EasySave.fileExists("2dm7q38j1v4bh3" + Stuff.filename)) Stuff.mission_type_SAVED = EasySave.loadIntArray("2dm7q38j1v4bh3" + Stuff.filename);
			
		//Weapons inventory 
			if (EasySave.fileExists("1i7q38j1v4bh3" + Stuff.filename)) Stuff.weapon_inventory = EasySave.loadStringArray("1i7q38j1v4bh3" + Stuff.filename);
			if (EasySave.fileExists("2i7q38j1v4bh3" + Stuff.filename)) Stuff.weapon_inventory_ammo = EasySave.loadIntArray("2i7q38j1v4bh3" + Stuff.filename);
			
		//Weapons Arcade
			if (EasySave.fileExists("3i7q38j1v4bh3" + Stuff.filename)) Stuff.weapon_store_stock = EasySave.loadStringArray("3i7q38j1v4bh3" + Stuff.filename);
			
		//Armor Arcade
			if (EasySave.fileExists("4i7q38j1v4bh3" + Stuff.filename)) Stuff.armor_store_stock = EasySave.loadFloatArray("4i7q38j1v4bh3" + Stuff.filename);	
			if (EasySave.fileExists("5i7q38j1v4bh3" + Stuff.filename)) Stuff.armor_bought_check = EasySave.loadIntArray("5i7q38j1v4bh3" + Stuff.filename);	
			if (EasySave.fileExists("6i7q38j1v4bh3" + Stuff.filename)) Stuff.armor_inventory = EasySave.loadStringArray("6i7q38j1v4bh3" + Stuff.filename);	
			
		//Helmet Arcade
			if (EasySave.fileExists("7i7q38j1v4bh3" + Stuff.filename)) Stuff.helmet_store_stock = EasySave.loadFloatArray("7i7q38j1v4bh3" + Stuff.filename);		
			if (EasySave.fileExists("8i7q38j1v4bh3" + Stuff.filename)) Stuff.helmet_bought_check = EasySave.loadIntArray("8i7q38j1v4bh3" + Stuff.filename);
		
			if (EasySave.fileExists("9i7q38j1v4bh3" + Stuff.filename)) Stuff.helmet_inventory = EasySave.loadStringArray("9i7q38j1v4bh3" + Stuff.filename);	
			
		//Tech Inventory
			if (EasySave.fileExists("1j7q38j1v4bh3" + Stuff.filename)) Stuff.tech_inv = EasySave.loadIntArray("1j7q38j1v4bh3" + Stuff.filename);
			if (EasySave.fileExists("2j7q38j1v4bh3" + Stuff.filename)) Stuff.tech_inv_check = EasySave.loadIntArray("2j7q38j1v4bh3" + Stuff.filename);
			if (EasySave.fileExists("3j7q38j1v4bh3" + Stuff.filename)) Stuff.tech_inventory = EasySave.loadStringArray("3j7q38j1v4bh3" + Stuff.filename);	
			
		//Mini Games 
			if (EasySave.fileExists("4j7q38j1v4bh3" + Stuff.filename)) Stuff.mg_bin_array = EasySave.loadIntArray("4j7q38j1v4bh3" + Stuff.filename);
			if (EasySave.fileExists("6j7q38j1v4bh3" + Stuff.filename)) Stuff.mg_player_array = EasySave.loadIntArray("6j7q38j1v4bh3" + Stuff.filename);
			
		//achievements
			if (EasySave.fileExists("7j7q38j1v4bh3" + Stuff.filename)) Stuff.achievements = EasySave.loadIntArray("7j7q38j1v4bh3" + Stuff.filename);	
		
		//endless mode
			if (EasySave.fileExists("zz7q38j1v4bh3" + Stuff.filename)) Stuff.current_missions_infinite = EasySave.loadIntArray("zz7q38j1v4bh3" + Stuff.filename);
			//if Infinite array not found
			else{
				// This branch runs only when the endless record is absent; when it exists, the
				// location arrays and current_missions are not read at all. For locations 00 to
				// 04, the current form of the record is preferred, and the older form is loaded
				// and upgraded only when the current one is missing.
				if (EasySave.fileExists("0l7q38j1v4bh3" + Stuff.filename)) Stuff.location_00_missions = EasySave.loadStringArray("0l7q38j1v4bh3" + Stuff.filename);
					else if (EasySave.fileExists("0k7q38j1v4bh3" + Stuff.filename)){ //if we have old update the saves
						Stuff.location_00_missions = EasySave.loadStringArray("0k7q38j1v4bh3" + Stuff.filename);
						// Array.Resize keeps the existing entries and fills the new slots with
						// null, which the loop then replaces. A record longer than 70 would be cut
						// to 70.
						System.Array.Resize(ref Stuff.location_00_missions, 70);
						// Upgrades an old record of 50 missions to 70 by setting indices 50 to 69
						// to "locked". The bounds (30+40) here and 70 at location 03 are the same value.
						for (int i = 50; i < (30+40); i++){
							Stuff.location_00_missions[i] = "locked";
						}
						// Carries progress across the upgrade. If old index 49 is "success", the
						// first added mission at index 50 becomes "select" instead of "locked".
						if (Stuff.location_00_missions[49] == "success"){
							Stuff.location_00_missions[50] = "select";
						}
					}
				if (EasySave.fileExists("1l7q38j1v4bh3" + Stuff.filename)) Stuff.location_01_missions = EasySave.loadStringArray("1l7q38j1v4bh3" + Stuff.filename);
					else if (EasySave.fileExists("1k7q38j1v4bh3" + Stuff.filename)){ //if we have old update the saves
						Stuff.location_01_missions = EasySave.loadStringArray("1k7q38j1v4bh3" + Stuff.filename);
						System.Array.Resize(ref Stuff.location_01_missions, 70);
						for (int i = 50; i < (30+40); i++){
							Stuff.location_01_missions[i] = "locked";
						}
						if (Stuff.location_01_missions[49] == "success"){
							Stuff.location_01_missions[50] = "select";
						}
					}
				if (EasySave.fileExists("2l7q38j1v4bh3" + Stuff.filename)) Stuff.location_02_missions = EasySave.loadStringArray("2l7q38j1v4bh3" + Stuff.filename);
					else if (EasySave.fileExists("2k7q38j1v4bh3" + Stuff.filename)){ //if we have old update the saves
						Stuff.location_02_missions = EasySave.loadStringArray("2k7q38j1v4bh3" + Stuff.filename);
						System.Array.Resize(ref Stuff.location_02_missions, 70);
						for (int i = 50; i < (30+40); i++){
							Stuff.location_02_missions[i] = "locked";
						}
						if (Stuff.location_02_missions[49] == "success"){
							Stuff.location_02_missions[50] = "select";
						}
					}
				if (EasySave.fileExists("3l7q38j1v4bh3" + Stuff.filename)) Stuff.location_03_missions = EasySave.loadStringArray("3l7q38j1v4bh3" + Stuff.filename);
					else if (EasySave.fileExists("3k7q38j1v4bh3" + Stuff.filename)){ //if we have old update the saves
						Stuff.location_03_missions = EasySave.loadStringArray("3k7q38j1v4bh3" + Stuff.filename);
						System.Array.Resize(ref Stuff.location_03_missions, 70);
						for (int i = 50; i < 70; i++){
							Stuff.location_03_missions[i] = "locked";
						}
						if (Stuff.location_03_missions[49] == "success"){
							Stuff.location_03_missions[50] = "select";
						}
					}
				if (EasySave.fileExists("4l7q38j1v4bh3" + Stuff.filename)) Stuff.location_04_missions = EasySave.loadStringArray("4l7q38j1v4bh3" + Stuff.filename);
					else if (EasySave.fileExists("4k7q38j1v4bh3" + Stuff.filename)){ //if we have old update the saves
						Stuff.location_04_missions = EasySave.loadStringArray("4k7q38j1v4bh3" + Stuff.filename);
						System.Array.Resize(ref Stuff.location_04_missions, 70);
						for (int i = 50; i < (30+40); i++){
							Stuff.location_04_missions[i] = "locked";
						}
						if (Stuff.location_04_missions[49] == "success"){
							Stuff.location_04_missions[50] = "select";
						}
					}
				// Locations 05 and 06 have no older record form, so they are loaded only from
				// their current record.
				if (EasySave.fileExists("5l7q38j1v4bh3" + Stuff.filename)) Stuff.location_05_missions = EasySave.loadStringArray("5l7q38j1v4bh3" + Stuff.filename);
				if (EasySave.fileExists("6l7q38j1v4bh3" + Stuff.filename)) Stuff.location_06_missions = EasySave.loadStringArray("6l7q38j1v4bh3" + Stuff.filename);
					
				if (EasySave.fileExists("1a7q38j1v4bh3" + Stuff.filename)) Stuff.current_missions = EasySave.loadIntArray("1a7q38j1v4bh3" + Stuff.filename);
				
				//create new file record from old data 
				for (int i = 0; i < 70; i++){
					// Each "success" at index i overwrites the slot with i + 1, so the final value
					// is one past the highest successful index. Example: indices 0 to 11 are
					// "success" and 12 is "select", so slot 0 becomes 12. A location with no
					// successes keeps its previous slot value. Each location array is read at
					// indices 0 to 69.
					if (Stuff.location_00_missions[i] == "success") Stuff.current_missions_infinite[0] = i + 1;
					if (Stuff.location_01_missions[i] == "success") Stuff.current_missions_infinite[1] = i + 1;
					if (Stuff.location_02_missions[i] == "success") Stuff.current_missions_infinite[2] = i + 1;
					if (Stuff.location_03_missions[i] == "success") Stuff.current_missions_infinite[3] = i + 1;
					if (Stuff.location_04_missions[i] == "success") Stuff.current_missions_infinite[4] = i + 1;
					if (Stuff.location_05_missions[i] == "success") Stuff.current_missions_infinite[5] = i + 1;
					if (Stuff.location_06_missions[i] == "success") Stuff.current_missions_infinite[6] = i + 1;
				}
			}
		//Equiped Weapons
			if (EasySave.fileExists("5j7q38j1v4bh3" + Stuff.filename)) Stuff.loadout = EasySave.loadStringArray("5j7q38j1v4bh3" + Stuff.filename);	
			// Loadout positions are mapped as 9 and 10 to weapons, 11 to armor, 12 to helmet, and
			// 0 to 7 to the tech slots; index 8 is not read here. This runs even when the loadout
			// record is absent, in which case whatever Stuff.loadout already holds is copied.
			Stuff.weapons_equipped[0] = Stuff.loadout[9];
			Stuff.weapons_equipped[1] = Stuff.loadout[10];
			Stuff.armor_equipped = Stuff.loadout[11];
			Stuff.helmet_equipped = Stuff.loadout[12];
			Stuff.tech_slot_equipped[0] = Stuff.loadout[0];
			Stuff.tech_slot_equipped[1] = Stuff.loadout[1];
			Stuff.tech_slot_equipped[2] = Stuff.loadout[2];
			Stuff.tech_slot_equipped[3] = Stuff.loadout[3];
			Stuff.tech_slot_equipped[4] = Stuff.loadout[4];
			Stuff.tech_slot_equipped[5] = Stuff.loadout[5];
			Stuff.tech_slot_equipped[6] = Stuff.loadout[6];
			Stuff.tech_slot_equipped[7] = Stuff.loadout[7];
		
		// These two names carry no Stuff.filename suffix, so they are not tied to the device ID.
		// They are read after everything else, whichever mission branch ran above.
		if (EasySave.fileExists("othergames")) Stuff.exit_gameName = EasySave.loadString("othergames");
		if (EasySave.fileExists("exit_icon.jpg"))Stuff.exit_gameImage = EasySave.loadTexture2D("exit_icon.jpg");
	}
}
