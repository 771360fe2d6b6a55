/*
 * Builds the seven-mission selection screen. SelectRandoms runs as a coroutine. It rolls
 * difficulty and mission types, randomizes tank templates and sets ground path counts. Then it
 * waits a quarter second, builds the seven regular missions and the boss mission, writes
 * descriptions and shows map markers. CreateDescription turns each mission's type, target and
 * saved difficulty into a localized sentence. DisplayMissions decides which slots are visible,
 * possibly trading a hard slot for an easy one, before toggling each location object.
 */
using UnityEngine;
using System.Collections;

public partial class The_Mission_Generator : MonoBehaviour{

	public void CreateDescription (){
		
		// descript_count is a field used as the loop index, so it must be reset here; the loop
		// covers slots 0 to 6, so every per-mission array read below needs at least seven entries.
		descript_count = 0;
		while(descript_count < 7){
			// If the target is none of these three, temp_clear_type keeps the value from the
			// previous slot; only the CLEAR sentences use it.
			switch(clear_type_mission[descript_count]){
				case "SNIPER":
					temp_clear_type = Language.Get("MISSION_DESCRIP_TARGET_SNIPER");
					break;
				case "VEHICLE":
					temp_clear_type = Language.Get("MISSION_DESCRIP_TARGET_TANK");
					break;
				case "AIRCRAFT":
					temp_clear_type = Language.Get("MISSION_DESCRIP_TARGET_AIRCRAFT");
					break;
			}
			//Location//
			descript_location_sentence[0] = Language.Get("MISSION_DESCRIP_LOCATION_0");
			descript_location_sentence[1] = Language.Get("MISSION_DESCRIP_LOCATION_1");
			descript_location_sentence[2] = Language.Get("MISSION_DESCRIP_LOCATION_2");
			
			//Type of Mission
			descript_type_wave[0] = Language.Get("MISSION_DESCRIP_WAVE_0");
			descript_type_wave[1] = Language.Get("MISSION_DESCRIP_WAVE_1");
			descript_type_wave[2] = Language.Get("MISSION_DESCRIP_WAVE_2");
	
			descript_type_time[0] = Language.Get("MISSION_DESCRIP_TIME_0");
			descript_type_time[1] = Language.Get("MISSION_DESCRIP_TIME_1");
			descript_type_time[2] = Language.Get("MISSION_DESCRIP_TIME_2");
	
			descript_type_clear[0] = Language.Get("MISSION_DESCRIP_CLEAR_0") + "  " + temp_clear_type;
			descript_type_clear[1] = Language.Get("MISSION_DESCRIP_CLEAR_1") + "  " + temp_clear_type;
			descript_type_clear[2] = Language.Get("MISSION_DESCRIP_CLEAR_2") + "  " + temp_clear_type;
			
			descript_type_defend[0] = Language.Get("MISSION_DESCRIP_DEFEND_0");
			descript_type_defend[1] = Language.Get("MISSION_DESCRIP_DEFEND_1");
			descript_type_defend[2] = Language.Get("MISSION_DESCRIP_DEFEND_2");


			//Completed Mission Descriptions Preliminary Work//
			decription_mission_a[descript_count] = descript_location_sentence[Random.Range(0,3)];
			switch(type_mission[descript_count]){
				case "WAVE":
					decription_mission_b[descript_count] = descript_type_wave[Random.Range(0,3)];
					break;
				case "TIME":
					decription_mission_b[descript_count] = descript_type_time[Random.Range(0,3)];
					break;
				case "CLEAR":
					decription_mission_b[descript_count] = descript_type_clear[Random.Range(0,3)];
					break;
				case "DEFEND":
					decription_mission_b[descript_count] = descript_type_defend[Random.Range(0,3)];
					break;
			}
			//Difficulty Before assignment rolled for decription_mission_all//
			descript_difficulty[0] = Language.Get("MISSION_DESCRIP_DIFFICULTY_0");
			descript_difficulty[1] = Language.Get("MISSION_DESCRIP_DIFFICULTY_1");
			descript_difficulty[2] = Language.Get("MISSION_DESCRIP_DIFFICULTY_2");
			descript_difficulty[3] = Language.Get("MISSION_DESCRIP_DIFFICULTY_3");
			descript_difficulty[4] = Language.Get("MISSION_DESCRIP_DIFFICULTY_4");
			
			//Completed Mission Descriptions//
			
			if(type_mission[descript_count] == "BOSS"){
				decription_mission_all[descript_count] = Language.Get("SUBTITLE_ALERT_WARNING")
				 + "  " + Language.Get("SUBTITLE_APPROACH_BOSS");
			}
			else{
				switch(Stuff.random_difficulties_SAVED[descript_count]){
					case 0:  //easy
						decription_mission_all[descript_count] = decription_mission_b[descript_count] + "  " + descript_difficulty[Random.Range(0,2)];
					break;
					case 1:  //med
						med_description_select = Random.Range(0,2);
								if(med_description_select == 0){
									decription_mission_all[descript_count] = decription_mission_a[descript_count] + "  " +decription_mission_b[descript_count];
								}
								else{
									decription_mission_all[descript_count] = decription_mission_b[descript_count] + "  " + descript_difficulty[2];
								}
					break;
					case 2:  //hard
						decription_mission_all[descript_count] = decription_mission_a[descript_count] + "  " + decription_mission_b[descript_count] +  "  " +
																 descript_difficulty[Random.Range(3,5)];
					break;
					default: //??? SHOULDN'T BE ??//
						decription_mission_all[descript_count] = decription_mission_a[descript_count] + "  " +decription_mission_b[descript_count];
					break;
				}
			}
			descript_count ++;
		}
		
	}



	public void DisplayMissions(){
	//Displays Missions in Sequence Created or Saved//
		for(int i = 0; i < mission_shown.Length; i ++){
			// A slot counts as shown when its value is 1; this pass only records whether an easy
			// (0) or hard (2) mission is already among them.
			if(mission_shown[i] == 1){
				if(mission_difficulty[i] == 0){           //Easy//
					easy_mission_on = true;
				}
				if(mission_difficulty[i] == 2){          //Hard//
					hard_mission_on = true;	
				}
			}
		}
		
		
		// For a player value from 1100 up to but not including 49500 with no easy slot shown, the
		// first hidden easy slot is revealed and the first shown hard slot is hidden; the found
		// flags limit each change to one slot, and the hard slot is hidden even if no hidden easy
		// slot exists.
		if(Stuff.mg_player_array[0] >= 1100 && Stuff.mg_player_array[0] < 49500 && !easy_mission_on){     
			for(int i = 0; i < mission_shown.Length; i ++){
				if(mission_shown[i] == 0 && !easy_mission_found && mission_difficulty[i] == 0){
				//if open slot && easy_mission_found not already assigned && difficulty == easy && player_level is eligible  SWAP//
					mission_shown[i] = 1;
					easy_mission_found = true;
					easy_mission_on = true;
				}
				if(mission_shown[i] == 1 && !hard_mission_found && mission_difficulty[i] == 2){
					mission_shown[i] = 0;
					hard_mission_found = true;
				}
			}
		}
		
		
		
		// Values 1 and 2 both activate the location object and its children, any other value
		// deactivates it, so locations needs an entry for every slot.
		for(int i = 0; i < mission_shown.Length; i ++){
			if(mission_shown[i] == 1 || mission_shown[i] == 2){
				locations[i].SetActiveRecursively(true);
			}
			else{
				locations[i].SetActiveRecursively(false);
			}
		}
	}
	
	 /// <summary>
	 /// This is a coroutine and must be started with StartCoroutine; everything after the yield
	 /// happens a quarter second later.
	 /// </summary>
	 public IEnumerator SelectRandoms (){
		GenerateDifficulty(); //first line...//

		SelectMissionType(0);
		SelectMissionType(1);
		SelectMissionType(2);
		
		SelectMissionType(3);
		SelectMissionType(4);
		SelectMissionType(5);
		SelectMissionType(6);
		
		//Setting Tanks with Gun//
		for(tank_int = 0; tank_int < tank_template.Length; tank_int ++){
			tank_template[tank_int] = Random.Range(0,2);
		}
		
		
		// Every mission gets two ground paths except slot 4, which gets three.
		groundpath_count_mission[0] = 2;
		groundpath_count_mission[1] = 2;
		groundpath_count_mission[2] = 2;
		groundpath_count_mission[3] = 2;
		groundpath_count_mission[4] = 3;
		groundpath_count_mission[5] = 2;
		groundpath_count_mission[6] = 2;
		
		
	 	yield return new WaitForSeconds(0.25f);
			RegularMission(0);
			RegularMission(1);
			RegularMission(2);
			RegularMission(3);
			RegularMission(4);
			RegularMission(5);
			RegularMission(6);
			BossMission();
		
		
		// Descriptions and display come last, after all seven regular missions and the boss
		// mission have been set up.
		CreateDescription();
		
		DisplayMissions();
	}
	

  
  
  
}
