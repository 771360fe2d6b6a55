/*
 * Sets up one mission slot from a difficulty level. It fills in rewards, the enemy prefabs to
 * spawn, how many of each may be on screen, spawn waits, a time limit, an enemy total and the
 * defend-wave settings. RegularMission reads the slot's level from mission_level and switches on
 * it. Each case writes the same set of class-level collections, all indexed by the slot number,
 * and loads prefabs through Resources.Load from string path tables such as infantry_array and
 * tank_array. Callers must fill mission_level, mission_type_select, tank_template and type_mission
 * for the slot first. At level 0, and for selector values a case does not handle, the case also
 * uses whatever clear_type_mission already holds.
 */
using UnityEngine;

public partial class The_Mission_Generator : MonoBehaviour {



	/// <summary>
	/// Writes every per-slot field for slot location_RM from that slot's level. Levels 0 to 23 each
	/// match a case, and 21 to 23 share one body. Any other level matches nothing, so the method
	/// returns without writing and the slot keeps its earlier values. Many picks call Random.Range,
	/// so calling this twice for the same slot can give a different roster or enemy total. The
	/// method is virtual, so a subclass can replace the whole table. location_RM must be a valid
	/// index into every collection touched here.
	/// </summary>
	public virtual void RegularMission (int location_RM)
	{
		// The level is read once. It selects exactly one case body, and there is no default case
		// to catch out-of-range levels.
		int level = mission_level[location_RM];
	
		switch (level)
		{
			// The Cadet level has no mission_type_select check. Both type_mission and
			// clear_type_mission are used exactly as the caller left them.
			case 0: //CADET
				// XP rewards are not monotonic across levels: 100 here, 200 at level 1, 150 at
				// level 2, 100 at level 3, then 0 from level 4 on. Cash rises through the levels.
				xp_reward_mission[location_RM] = 100;
				cash_reward_mission[location_RM] = 400;
				// Fixed indices with no randomness: infantry slots 1 and 2 use path 0, and slot 3
				// uses path 1. infantry_array therefore needs at least two entries for this level.
				infantry_1_mission[location_RM] = (GameObject)Resources.Load(infantry_array[0]);
				infantry_2_mission[location_RM] = (GameObject)Resources.Load(infantry_array[0]);
				infantry_3_mission[location_RM] = (GameObject)Resources.Load (infantry_array[1]);
				// The sniper prefabs are loaded even though both branches below set
				// sniper_onscreen_mission to 0 at this level.
				sniper_1_mission[location_RM] = (GameObject)Resources.Load(sniper_array[0]);
				sniper_2_mission[location_RM] = (GameObject)Resources.Load(sniper_array[0]);
				sniper_3_mission[location_RM] = (GameObject)Resources.Load(sniper_array[0]);
				// The aircraft slots get whatever Resources.Load finds at the path "none".
				// Resources.Load returns null when no asset exists at a path, and a cast of null
				// to GameObject stays null.
				aircraft_1_mission[location_RM] = (GameObject)Resources.Load("none");
				aircraft_2_mission[location_RM] = (GameObject)Resources.Load("none");
				aircraft_3_mission[location_RM] = (GameObject)Resources.Load("none");
				
				
				// This is the branch test used at levels 0 to 3. It takes the first branch only
				// when tank_template is 0 and the clear type is not "SNIPER". At this level both
				// branches assign identical values, so neither tank_template nor
				// clear_type_mission changes the Cadet setup.
				if (tank_template[location_RM] == 0 && clear_type_mission[location_RM] != "SNIPER")
				{
				
					vehicle_1_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_2_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_3_mission[location_RM] = (GameObject)Resources.Load("none");
					// At most two infantry may be on screen, and no snipers, vehicles or aircraft.
					infantry_onscreen_mission[location_RM] = 2;
					sniper_onscreen_mission[location_RM] = 0; 
					vehicle_onscreen_mission[location_RM] = 0; 
					aircraft_onscreen_mission[location_RM] = 0; 
					// These wait values are written even though no vehicles or aircraft can appear
					// on screen at this level.
					vehicle_wait_time_mission[location_RM] = 12;
					aircraft_wait_time_mission[location_RM] = 15;
	
					time_mission[location_RM] = 50;
	
					// Every type_mission value except exactly "WAVE" gets a flat 600. The C#
					// string != operator compares ordinally and is case-sensitive, so "wave" or
					// "Wave" would also get 600.
					if (type_mission[location_RM] != "WAVE")
					{
						total_enemies_mission[location_RM] = 600;
					}
					else
					{
						// A WAVE mission at this level has a fixed enemy total of 10. Higher
						// levels mostly draw this total with Random.Range.
						total_enemies_mission[location_RM] = 10;
					}
					// The defend fields are filled on every path, whatever type_mission holds. All
					// three defend slots use defend_infantry_array index 0.
					defend_enemy_1_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[0]);
					defend_enemy_2_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[0]);
					defend_enemy_3_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[0]);
					// Five enemies per wave, at most three waves, 200 enemy win points and 16
					// between waves. These are the defend settings for this level.
					defend_wave_enemy_amount_mission[location_RM] = 5;
					defend_max_waves_mission[location_RM] = 3;
					enemy_win_points_mission[location_RM] = 200;
					time_to_next_wave_mission[location_RM] = 16;
				
				}
				else
				{
					// This is the else path, taken when tank_template is nonzero or the clear type
					// is "SNIPER". It assigns the same values as the first branch above.
					vehicle_1_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_2_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_3_mission[location_RM] = (GameObject)Resources.Load("none");
					infantry_onscreen_mission[location_RM] = 2;
					sniper_onscreen_mission[location_RM] = 0; 
					vehicle_onscreen_mission[location_RM] = 0; 
					aircraft_onscreen_mission[location_RM] = 0; 
					vehicle_wait_time_mission[location_RM] = 12;
					aircraft_wait_time_mission[location_RM] = 15;
	
					time_mission[location_RM] = 50;
	
					if (type_mission[location_RM] != "WAVE")
					{
						total_enemies_mission[location_RM] = 600;
					}
					else
					{
						total_enemies_mission[location_RM] = 10;
					}
					defend_enemy_1_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[0]);
					defend_enemy_2_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[0]);
					defend_enemy_3_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[0]);
					defend_wave_enemy_amount_mission[location_RM] = 5;
					defend_max_waves_mission[location_RM] = 3;
					enemy_win_points_mission[location_RM] = 200;
					time_to_next_wave_mission[location_RM] = 16;
				}
				
				break;
				
			// From this level through level 3, selector values 4 and 5 turn the mission into a
			// sniper clear before the branch test.
			case 1:	//Cadet 2
				xp_reward_mission[location_RM] = 200;
				cash_reward_mission[location_RM] = 500;
				
				// mission_type_select is read here and nowhere else. Values other than 4 and 5
				// leave type_mission, clear_type_mission and clear_total_mission untouched at this
				// level.
				int mst1 = mission_type_select[location_RM];
				
				// This override must run before the branch test further down, because that test
				// reads the clear_type_mission set here. Setting type_mission to "CLEAR" also
				// means the later WAVE check gives 600 for these missions.
				if (mst1 == 4 || mst1 == 5)
				{
					type_mission[location_RM] = "CLEAR";
					clear_type_mission[location_RM] = "SNIPER";
					clear_total_mission[location_RM] = 4;
				}
				
				// Random.Range with int arguments excludes the upper bound, so Random.Range(0,2)
				// gives index 0 or 1. Each infantry slot draws on its own, so the three may be any
				// mix of the two paths.
				infantry_1_mission[location_RM] = (GameObject)Resources.Load(infantry_array[Random.Range(0,2)]);
				infantry_2_mission[location_RM] = (GameObject)Resources.Load(infantry_array[Random.Range(0,2)]);
				infantry_3_mission[location_RM] = (GameObject)Resources.Load(infantry_array[Random.Range(0,2)]);
				sniper_1_mission[location_RM] = (GameObject)Resources.Load(sniper_array[0]);
				sniper_2_mission[location_RM] = (GameObject)Resources.Load(sniper_array[0]);
				sniper_3_mission[location_RM] = (GameObject)Resources.Load(sniper_array[0]);
				aircraft_1_mission[location_RM] = (GameObject)Resources.Load("none");
				aircraft_2_mission[location_RM] = (GameObject)Resources.Load("none");
				aircraft_3_mission[location_RM] = (GameObject)Resources.Load("none");
				
				 
				// Worked example: mission_type_select 5 forces clear type "SNIPER", so this test
				// fails and the else path runs, with 2 infantry and 1 sniper on screen. A nonzero
				// tank_template also takes the else path, yet no vehicles are loaded at this
				// level.
				if (tank_template[location_RM] == 0 && clear_type_mission[location_RM] != "SNIPER")
				{
				
					vehicle_1_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_2_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_3_mission[location_RM] = (GameObject)Resources.Load("none");
					// The first path allows three infantry and no snipers.
					infantry_onscreen_mission[location_RM] = 3;
					sniper_onscreen_mission[location_RM] = 0; 
					vehicle_onscreen_mission[location_RM] = 0; 
					aircraft_onscreen_mission[location_RM] = 0; 
					vehicle_wait_time_mission[location_RM] = 12;
					aircraft_wait_time_mission[location_RM] = 15;
	
					time_mission[location_RM] = 70;
	
					if (type_mission[location_RM] != "WAVE")
					{
						total_enemies_mission[location_RM] = 600;
					}
					else
					{
						// Random.Range(15,21) gives a WAVE total from 15 to 20 inclusive.
						total_enemies_mission[location_RM] = Random.Range(15,21);
					}
					defend_enemy_1_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[0]);
					defend_enemy_2_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[0]);
					defend_enemy_3_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[0]);
					// Random.Range(6,8) gives 6 or 7 enemies per defend wave.
					defend_wave_enemy_amount_mission[location_RM] = Random.Range(6,8);
					defend_max_waves_mission[location_RM] = 3;
					enemy_win_points_mission[location_RM] = 250;
					time_to_next_wave_mission[location_RM] = 16;
				
				}
				else
				{
					// The vehicle slots still load "none" and vehicle_onscreen stays 0. The only
					// visible effect of this path is trading one infantry for one sniper, plus a
					// smaller defend setup.
					vehicle_1_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_2_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_3_mission[location_RM] = (GameObject)Resources.Load("none");
					infantry_onscreen_mission[location_RM] = 2;
					sniper_onscreen_mission[location_RM] = 1; 
					vehicle_onscreen_mission[location_RM] = 0; 
					aircraft_onscreen_mission[location_RM] = 0; 
					vehicle_wait_time_mission[location_RM] = 12;
					aircraft_wait_time_mission[location_RM] = 15;
	
					time_mission[location_RM] = 70;
	
					if (type_mission[location_RM] != "WAVE")
					{
						total_enemies_mission[location_RM] = 600;
					}
					else
					{
						// The else path gives a WAVE total of 15 to 18 inclusive, slightly below
						// the first path's 15 to 20.
						total_enemies_mission[location_RM] = Random.Range(15,19);
					}
					defend_enemy_1_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[0]);
					defend_enemy_2_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[0]);
					defend_enemy_3_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[0]);
					// The else path uses a fixed 5 enemies per wave and 200 win points, against a
					// random 6 or 7 and 250 on the first path.
					defend_wave_enemy_amount_mission[location_RM] = 5;
					defend_max_waves_mission[location_RM] = 3;
					enemy_win_points_mission[location_RM] = 200;
					time_to_next_wave_mission[location_RM] = 16;
				}
				
				break;	
				
				
			// The override is the same as at level 1, but clear_total_mission becomes 5.
			case 2:	//First Lieutenant
				xp_reward_mission[location_RM] = 150;
				cash_reward_mission[location_RM] = 700;
				
				int mst2 = mission_type_select[location_RM];
				
				if (mst2 == 4 || mst2 == 5)
				{
					type_mission[location_RM] = "CLEAR";
					clear_type_mission[location_RM] = "SNIPER";
					clear_total_mission[location_RM] = 5;
				}
				
				// Infantry slots 1 and 2 draw index 0, 1 or 2. Slot 3 draws only 0 or 1, so the
				// third path appears only in the first two slots.
				infantry_1_mission[location_RM] = (GameObject)Resources.Load(infantry_array[Random.Range(0,3)]);
				infantry_2_mission[location_RM] = (GameObject)Resources.Load(infantry_array[Random.Range(0,3)]);
				infantry_3_mission[location_RM] = (GameObject)Resources.Load(infantry_array[Random.Range(0,2)]);
				sniper_1_mission[location_RM] = (GameObject)Resources.Load(sniper_array[0]);
				sniper_2_mission[location_RM] = (GameObject)Resources.Load(sniper_array[0]);
				sniper_3_mission[location_RM] = (GameObject)Resources.Load(sniper_array[0]);
				aircraft_1_mission[location_RM] = (GameObject)Resources.Load("none");
				aircraft_2_mission[location_RM] = (GameObject)Resources.Load("none");
				aircraft_3_mission[location_RM] = (GameObject)Resources.Load("none");
				 
				if (tank_template[location_RM] == 0 && clear_type_mission[location_RM] != "SNIPER")
				{
				
					vehicle_1_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_2_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_3_mission[location_RM] = (GameObject)Resources.Load("none");
					// The first path at this level allows four infantry on screen and no snipers.
					infantry_onscreen_mission[location_RM] = 4;
					sniper_onscreen_mission[location_RM] = 0; 
					vehicle_onscreen_mission[location_RM] = 0; 
					aircraft_onscreen_mission[location_RM] = 0; 
					vehicle_wait_time_mission[location_RM] = 12;
					aircraft_wait_time_mission[location_RM] = 15;
	
					time_mission[location_RM] = 70;
	
					if (type_mission[location_RM] != "WAVE")
					{
						total_enemies_mission[location_RM] = 600;
					}
					else
					{
						// The WAVE total is 20 to 25 inclusive.
						total_enemies_mission[location_RM] = Random.Range(20,26);
					}
					// Each defend slot independently draws defend_infantry_array index 0 or 1.
					defend_enemy_1_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[Random.Range(0,2)]);
					defend_enemy_2_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[Random.Range(0,2)]);
					defend_enemy_3_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[Random.Range(0,2)]);
					// Random.Range(6,9) gives 6, 7 or 8 enemies per defend wave.
					defend_wave_enemy_amount_mission[location_RM] = Random.Range(6,9);
					defend_max_waves_mission[location_RM] = 3;
					enemy_win_points_mission[location_RM] = 350;
					time_to_next_wave_mission[location_RM] = 16;
				
				}
				else
				{
					vehicle_1_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_2_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_3_mission[location_RM] = (GameObject)Resources.Load("none");
					
					// The else path has 3 infantry and 1 sniper. Vehicles stay unloaded and
					// vehicle_onscreen stays 0 even when tank_template is nonzero.
					infantry_onscreen_mission[location_RM] = 3;
					sniper_onscreen_mission[location_RM] = 1; 
					vehicle_onscreen_mission[location_RM] = 0; 
					aircraft_onscreen_mission[location_RM] = 0; 
					vehicle_wait_time_mission[location_RM] = 12;
					aircraft_wait_time_mission[location_RM] = 15;
	
					time_mission[location_RM] = 70;
	
					if (type_mission[location_RM] != "WAVE")
					{
						total_enemies_mission[location_RM] = 600;
					}
					else
					{
						// The else path's WAVE total is 18 to 22 inclusive.
						total_enemies_mission[location_RM] = Random.Range(18,23);
					}
					defend_enemy_1_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[Random.Range(0,2)]);
					defend_enemy_2_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[Random.Range(0,2)]);
					// Unlike the first two defend slots, the third is fixed to index 0 on this
					// path.
					defend_enemy_3_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[0]);
					defend_wave_enemy_amount_mission[location_RM] = 6;
					defend_max_waves_mission[location_RM] = 3;
					// The else path uses 6 per wave and 300 win points, against the first path's
					// random 6 to 8 and 350.
					enemy_win_points_mission[location_RM] = 300;
					time_to_next_wave_mission[location_RM] = 16;
				}
				
				
				break;	
				
				
			// Lieutenant level: clear_total_mission becomes 6 for the sniper override.
			case 3:	//Lieutenant
				xp_reward_mission[location_RM] = 100;
				cash_reward_mission[location_RM] = 900;
				
				int mst3 = mission_type_select[location_RM];
				
				if (mst3 == 4 || mst3 == 5)
				{
					type_mission[location_RM] = "CLEAR";
					clear_type_mission[location_RM] = "SNIPER";
					clear_total_mission[location_RM] = 6;
				}
				
				// Slots 1 and 3 draw index 1 to 3, and slot 2 draws only 2 or 3. Index 0 is no
				// longer used, and infantry_array needs at least four entries.
				infantry_1_mission[location_RM] = (GameObject)Resources.Load(infantry_array[Random.Range(1,4)]);
				infantry_2_mission[location_RM] = (GameObject)Resources.Load(infantry_array[Random.Range(2,4)]);
				infantry_3_mission[location_RM] = (GameObject)Resources.Load(infantry_array[Random.Range(1,4)]);
				sniper_1_mission[location_RM] = (GameObject)Resources.Load(sniper_array[0]);
				sniper_2_mission[location_RM] = (GameObject)Resources.Load(sniper_array[0]);
				sniper_3_mission[location_RM] = (GameObject)Resources.Load(sniper_array[0]);
				aircraft_1_mission[location_RM] = (GameObject)Resources.Load("none");
				aircraft_2_mission[location_RM] = (GameObject)Resources.Load("none");
				aircraft_3_mission[location_RM] = (GameObject)Resources.Load("none");
				 
				if (tank_template[location_RM] == 0 && clear_type_mission[location_RM] != "SNIPER")
				{
				
					vehicle_1_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_2_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_3_mission[location_RM] = (GameObject)Resources.Load("none");
					infantry_onscreen_mission[location_RM] = 4;
					// Here the first path already allows one sniper on screen, so a non-sniper
					// mission can still field one.
					sniper_onscreen_mission[location_RM] = 1; 
					vehicle_onscreen_mission[location_RM] = 0; 
					aircraft_onscreen_mission[location_RM] = 0; 
					vehicle_wait_time_mission[location_RM] = 12;
					aircraft_wait_time_mission[location_RM] = 15;
	
					time_mission[location_RM] = 70;
	
					if (type_mission[location_RM] != "WAVE")
					{
						total_enemies_mission[location_RM] = 600;
					}
					else
					{
						// The WAVE total is 25 to 30 inclusive.
						total_enemies_mission[location_RM] = Random.Range(25,31);
					}
					// Each defend slot draws index 1 or 2 on its own.
					defend_enemy_1_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[Random.Range(1,3)]);
					defend_enemy_2_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[Random.Range(1,3)]);
					defend_enemy_3_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[Random.Range(1,3)]);
					defend_wave_enemy_amount_mission[location_RM] = Random.Range(6,8);
					// Defend missions now allow up to four waves, with 500 win points.
					defend_max_waves_mission[location_RM] = 4;
					enemy_win_points_mission[location_RM] = 500;
					time_to_next_wave_mission[location_RM] = 16;
				
				}
				else
				{
					vehicle_1_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_2_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_3_mission[location_RM] = (GameObject)Resources.Load("none");
					 
					infantry_onscreen_mission[location_RM] = 3;
					// The else path has 3 infantry and 2 snipers, the most snipers at levels 0 to
					// 3.
					sniper_onscreen_mission[location_RM] = 2; 
					vehicle_onscreen_mission[location_RM] = 0; 
					aircraft_onscreen_mission[location_RM] = 0; 
					vehicle_wait_time_mission[location_RM] = 12;
					aircraft_wait_time_mission[location_RM] = 15;
	
					time_mission[location_RM] = 70;
	
					if (type_mission[location_RM] != "WAVE")
					{
						total_enemies_mission[location_RM] = 600;
					}
					else
					{
						// The else path's WAVE total is 22 to 28 inclusive.
						total_enemies_mission[location_RM] = Random.Range(22,29);
					}
					defend_enemy_1_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[Random.Range(1,3)]);
					defend_enemy_2_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[Random.Range(1,3)]);
					defend_enemy_3_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[Random.Range(1,3)]);
					defend_wave_enemy_amount_mission[location_RM] = 6;
					defend_max_waves_mission[location_RM] = 4;
					enemy_win_points_mission[location_RM] = 500;
					time_to_next_wave_mission[location_RM] = 16;
				}
				
				break;
				
			// From this level on, xp_reward_mission is 0 and aircraft prefabs come from
			// aircraft_array instead of "none".
			case 4:	//General -
				xp_reward_mission[location_RM] = 0;
				cash_reward_mission[location_RM] = 1100;
				
				int mst4 = mission_type_select[location_RM];
				
				// Values 4 and 5 still force a CLEAR sniper mission with total 6. Value 6 sets an
				// "AIRCRAFT" clear with total 2 but leaves type_mission unchanged. Any other value
				// keeps the old clear fields.
				if (mst4 == 4 || mst4 == 5)
				{
					type_mission[location_RM] = "CLEAR";
					clear_type_mission[location_RM] = "SNIPER";
					clear_total_mission[location_RM] = 6;
				}
				else if (mst4 == 6)
				{
					clear_type_mission[location_RM] = "AIRCRAFT";
					clear_total_mission[location_RM] = 2;
				}
				
				// Slots 1 and 2 draw index 2 or 3, and slot 3 draws 3 or 4, so infantry_array
				// needs at least five entries.
				infantry_1_mission[location_RM] = (GameObject)Resources.Load(infantry_array[Random.Range(2,4)]);
				infantry_2_mission[location_RM] = (GameObject)Resources.Load(infantry_array[Random.Range(2,4)]);
				infantry_3_mission[location_RM] = (GameObject)Resources.Load(infantry_array[Random.Range(3,5)]);
				sniper_1_mission[location_RM] = (GameObject)Resources.Load(sniper_array[0]);
				sniper_2_mission[location_RM] = (GameObject)Resources.Load(sniper_array[0]);
				sniper_3_mission[location_RM] = (GameObject)Resources.Load(sniper_array[0]);
				// All three aircraft slots load aircraft_array index 0, even though the first path
				// below keeps aircraft_onscreen_mission at 0.
				aircraft_1_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[0]);
				aircraft_2_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[0]);
				aircraft_3_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[0]);
				 
				// At this level the test compares against "AIRCRAFT", not "SNIPER". A sniper clear
				// forced above stays on the first path. Selector 6 or a nonzero tank_template
				// takes the else path, which is the only level-4 path with an aircraft on screen.
				if (tank_template[location_RM] == 0 && clear_type_mission[location_RM] != "AIRCRAFT")
				{
				
					vehicle_1_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_2_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_3_mission[location_RM] = (GameObject)Resources.Load("none");
					infantry_onscreen_mission[location_RM] = 4;
					sniper_onscreen_mission[location_RM] = 1; 
					vehicle_onscreen_mission[location_RM] = 0; 
					aircraft_onscreen_mission[location_RM] = 0; 
					vehicle_wait_time_mission[location_RM] = 12;
					// The aircraft wait is 30 on the first path and 25 on the else path.
					aircraft_wait_time_mission[location_RM] = 30;
	
					time_mission[location_RM] = 80;
	
					if (type_mission[location_RM] != "WAVE")
					{
						total_enemies_mission[location_RM] = 600;
					}
					else
					{
						// The WAVE total is 22 to 26 inclusive.
						total_enemies_mission[location_RM] = Random.Range(22,27);
					}
					// All three defend slots are fixed to defend_infantry_array index 2.
					defend_enemy_1_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[2]);
					defend_enemy_2_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[2]);
					defend_enemy_3_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[2]);
					defend_wave_enemy_amount_mission[location_RM] = Random.Range(6,8);
					defend_max_waves_mission[location_RM] = 4;
					enemy_win_points_mission[location_RM] = 500;
					time_to_next_wave_mission[location_RM] = 16;
				
				}
				else
				{
					// The vehicle slots still load "none" on both paths at this level, so a
					// nonzero tank_template adds an aircraft rather than a vehicle.
					vehicle_1_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_2_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_3_mission[location_RM] = (GameObject)Resources.Load("none");
					
					infantry_onscreen_mission[location_RM] = 3;
					sniper_onscreen_mission[location_RM] = 1; 
					vehicle_onscreen_mission[location_RM] = 0; 
					// The else path trades one infantry for one aircraft on screen.
					aircraft_onscreen_mission[location_RM] = 1; 
					vehicle_wait_time_mission[location_RM] = 12;
					aircraft_wait_time_mission[location_RM] = 25;
	
					time_mission[location_RM] = 80;
	
					if (type_mission[location_RM] != "WAVE")
					{
						total_enemies_mission[location_RM] = 600;
					}
					else
					{
						// The else path's WAVE total is 15 to 20 inclusive.
						total_enemies_mission[location_RM] = Random.Range(15,21);
					}
					defend_enemy_1_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[2]);
					defend_enemy_2_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[2]);
					defend_enemy_3_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[2]);
					defend_wave_enemy_amount_mission[location_RM] = 6;
					defend_max_waves_mission[location_RM] = 4;
					enemy_win_points_mission[location_RM] = 500;
					time_to_next_wave_mission[location_RM] = 16;
				}
				
				
				break;	
				
			// From this level on, the selector sets only clear_type_mission and
			// clear_total_mission. type_mission is never rewritten, so it keeps whatever the
			// caller stored. 4 gives SNIPER 8, 5 gives VEHICLE 2 and 6 gives AIRCRAFT 3.
			case 5:	//General
				xp_reward_mission[location_RM] = 0;
				cash_reward_mission[location_RM] = 1300;
				
				int mst5 = mission_type_select[location_RM];
				
				// A selector outside 4 to 6 leaves the old clear type in place, and the branch
				// test below still reads it.
				if (mst5 == 4)
				{
					clear_type_mission[location_RM] = "SNIPER";
					clear_total_mission[location_RM] = 8;
				}
				else if (mst5 == 5)
				{
					clear_type_mission[location_RM] = "VEHICLE";
					clear_total_mission[location_RM] = 2;
				}
				else if (mst5 == 6)
				{
					clear_type_mission[location_RM] = "AIRCRAFT";
					clear_total_mission[location_RM] = 3;
				}
				
				
				
				// Slots 1 and 2 draw infantry index 2 or 3, and slot 3 draws 3 or 4.
				infantry_1_mission[location_RM] = (GameObject)Resources.Load(infantry_array[Random.Range(2,4)]);
				infantry_2_mission[location_RM] = (GameObject)Resources.Load(infantry_array[Random.Range(2,4)]);
				infantry_3_mission[location_RM] = (GameObject)Resources.Load(infantry_array[Random.Range(3,5)]);
				sniper_1_mission[location_RM] = (GameObject)Resources.Load(sniper_array[0]);
				sniper_2_mission[location_RM] = (GameObject)Resources.Load(sniper_array[0]);
				// The third sniper slot switches to sniper_array index 1, so that array now needs
				// at least two entries.
				sniper_3_mission[location_RM] = (GameObject)Resources.Load(sniper_array[1]);
				
				aircraft_1_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[0]);
				aircraft_2_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[0]);
				aircraft_3_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[0]);
				 
				// From here on, the test compares against "VEHICLE". Selector 5 or a nonzero
				// tank_template takes the tank path. Sniper and aircraft clears stay on the first
				// path, which at this level already allows one sniper and one aircraft.
				if (tank_template[location_RM] == 0 && clear_type_mission[location_RM] != "VEHICLE")
				{
				
					vehicle_1_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_2_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_3_mission[location_RM] = (GameObject)Resources.Load("none");
					infantry_onscreen_mission[location_RM] = 3;
					sniper_onscreen_mission[location_RM] = 1; 
					vehicle_onscreen_mission[location_RM] = 0; 
					aircraft_onscreen_mission[location_RM] = 1; 
					vehicle_wait_time_mission[location_RM] = 12;
					// The aircraft wait on the first path drops to 22, from 30 at level 4.
					aircraft_wait_time_mission[location_RM] = 22;
	
					time_mission[location_RM] = 90;
	
					if (type_mission[location_RM] != "WAVE")
					{
						total_enemies_mission[location_RM] = 600;
					}
					else
					{
						// The WAVE total is 20 to 25 inclusive.
						total_enemies_mission[location_RM] = Random.Range(20,26);
					}
					// Defend slots 1 and 2 are fixed to index 3 and 2, and slot 3 draws 2 or 3, so
					// defend_infantry_array needs at least four entries.
					defend_enemy_1_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[3]);
					defend_enemy_2_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[2]);
					defend_enemy_3_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[Random.Range(2,4)]);
					defend_wave_enemy_amount_mission[location_RM] = 7;
					defend_max_waves_mission[location_RM] = 4;
					enemy_win_points_mission[location_RM] = 700;
					time_to_next_wave_mission[location_RM] = 16;
				
				}
				else
				{
					// The tank path is the first to load vehicles from tank_array. It sets 2
					// infantry, 2 snipers and no aircraft on screen, even though aircraft prefabs
					// were loaded above.
					infantry_onscreen_mission[location_RM] = 2;
					sniper_onscreen_mission[location_RM] = 2; 
					aircraft_onscreen_mission[location_RM] = 0; 
					vehicle_1_mission[location_RM] = (GameObject)Resources.Load(tank_array[0]);
					vehicle_2_mission[location_RM] = (GameObject)Resources.Load(tank_array[0]);
					vehicle_3_mission[location_RM] = (GameObject)Resources.Load(tank_array[0]);
					
					// The vehicle limit depends on an exact "DEFEND" match: 0 for DEFEND and 1
					// otherwise. A defend mission's tanks come from the defend fields instead.
					if (type_mission[location_RM] == "DEFEND")
					{
						vehicle_onscreen_mission[location_RM] = 0; 
					}
					else
					{
						vehicle_onscreen_mission[location_RM] = 1; 
					}
					// The vehicle wait is 20 and the aircraft wait 30, both longer than on the
					// first path.
					vehicle_wait_time_mission[location_RM] = 20;
					aircraft_wait_time_mission[location_RM] = 30;
	
					time_mission[location_RM] = 80;
	
					if (type_mission[location_RM] != "WAVE")
					{
						total_enemies_mission[location_RM] = 600;
					}
					else
					{
						// The tank path gives a fixed WAVE total of 16.
						total_enemies_mission[location_RM] = 16;
					}
					// The defend enemies switch from infantry to defend_tank_array. Each wave has
					// a single enemy, with at most two waves and 1000 win points.
					defend_enemy_1_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[0]);
					defend_enemy_2_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[0]);
					defend_enemy_3_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[0]);
					defend_wave_enemy_amount_mission[location_RM] = 1;
					defend_max_waves_mission[location_RM] = 2;
					enemy_win_points_mission[location_RM] = 1000;
					time_to_next_wave_mission[location_RM] = 20;
				}
				break;	
				
			// Cash becomes 1500. The clear totals are 8 snipers, 3 vehicles or 4 aircraft.
			case 6:	//General +
				xp_reward_mission[location_RM] = 0;
				cash_reward_mission[location_RM] = 1500;
				
				int mst6 = mission_type_select[location_RM];
				
				if (mst6 == 4)
				{
					clear_type_mission[location_RM] = "SNIPER";
					clear_total_mission[location_RM] = 8;
				}
				else if (mst6 == 5)
				{
					clear_type_mission[location_RM] = "VEHICLE";
					clear_total_mission[location_RM] = 3;
				}
				else if (mst6 == 6)
				{
					clear_type_mission[location_RM] = "AIRCRAFT";
					clear_total_mission[location_RM] = 4;
				}
				
				
				
				// Infantry slots 1 and 2 are fixed to index 3 and 4, and slot 3 draws 3 or 4.
				infantry_1_mission[location_RM] = (GameObject)Resources.Load(infantry_array[3]);
				infantry_2_mission[location_RM] = (GameObject)Resources.Load(infantry_array[4]);
				infantry_3_mission[location_RM] = (GameObject)Resources.Load(infantry_array[Random.Range(3,5)]);
				sniper_1_mission[location_RM] = (GameObject)Resources.Load(sniper_array[0]);
				sniper_2_mission[location_RM] = (GameObject)Resources.Load(sniper_array[0]);
				sniper_3_mission[location_RM] = (GameObject)Resources.Load(sniper_array[1]);
				
				aircraft_1_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[0]);
				aircraft_2_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[0]);
				aircraft_3_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[0]);
				 
				if (tank_template[location_RM] == 0 && clear_type_mission[location_RM] != "VEHICLE")
				{
				
					vehicle_1_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_2_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_3_mission[location_RM] = (GameObject)Resources.Load("none");
					// The first path allows 3 infantry, 2 snipers and 1 aircraft. The aircraft
					// wait drops to 16.
					infantry_onscreen_mission[location_RM] = 3;
					sniper_onscreen_mission[location_RM] = 2; 
					vehicle_onscreen_mission[location_RM] = 0; 
					aircraft_onscreen_mission[location_RM] = 1; 
					vehicle_wait_time_mission[location_RM] = 12;
					aircraft_wait_time_mission[location_RM] = 16;
	
					time_mission[location_RM] = 90;
	
					if (type_mission[location_RM] != "WAVE")
					{
						total_enemies_mission[location_RM] = 600;
					}
					else
					{
						// The WAVE total is 25 to 30 inclusive.
						total_enemies_mission[location_RM] = Random.Range(25,31);
					}
					// All three defend slots use index 3, with 8 per wave and up to 4 waves.
					defend_enemy_1_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[3]);
					defend_enemy_2_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[3]);
					defend_enemy_3_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[3]);
					defend_wave_enemy_amount_mission[location_RM] = 8;
					defend_max_waves_mission[location_RM] = 4;
					enemy_win_points_mission[location_RM] = 800;
					time_to_next_wave_mission[location_RM] = 16;
				
				}
				else
				{
					// The tank path keeps 3 infantry and 2 snipers but allows no aircraft on
					// screen.
					infantry_onscreen_mission[location_RM] = 3;
					sniper_onscreen_mission[location_RM] = 2; 
					aircraft_onscreen_mission[location_RM] = 0; 
					vehicle_1_mission[location_RM] = (GameObject)Resources.Load(tank_array[0]);
					vehicle_2_mission[location_RM] = (GameObject)Resources.Load(tank_array[0]);
					vehicle_3_mission[location_RM] = (GameObject)Resources.Load(tank_array[0]);
					
					if (type_mission[location_RM] == "DEFEND")
					{
						vehicle_onscreen_mission[location_RM] = 0; 
					}
					else
					{
						vehicle_onscreen_mission[location_RM] = 1; 
					}
					// The vehicle wait is 16 here, against 20 at level 5.
					vehicle_wait_time_mission[location_RM] = 16;
					aircraft_wait_time_mission[location_RM] = 30;
	
					time_mission[location_RM] = 80;
	
					if (type_mission[location_RM] != "WAVE")
					{
						total_enemies_mission[location_RM] = 600;
					}
					else
					{
						// The tank path's WAVE total is 18 to 22 inclusive.
						total_enemies_mission[location_RM] = Random.Range(18,23);
					}
					defend_enemy_1_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[0]);
					defend_enemy_2_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[0]);
					defend_enemy_3_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[0]);
					// One tank per wave, up to three waves, 1500 win points and 17 between waves.
					defend_wave_enemy_amount_mission[location_RM] = 1;
					defend_max_waves_mission[location_RM] = 3;
					enemy_win_points_mission[location_RM] = 1500;
					time_to_next_wave_mission[location_RM] = 17;
				}
				
				
				break;	
				
			// Cash becomes 1800. The clear totals are 10 snipers, 4 vehicles or 4 aircraft.
			case 7:	//General ++
				xp_reward_mission[location_RM] = 0;
				cash_reward_mission[location_RM] = 1800;
				
				int mst7 = mission_type_select[location_RM];
				
				if (mst7 == 4)
				{
					clear_type_mission[location_RM] = "SNIPER";
					clear_total_mission[location_RM] = 10;
				}
				else if (mst7 == 5)
				{
					clear_type_mission[location_RM] = "VEHICLE";
					clear_total_mission[location_RM] = 4;
				}
				else if (mst7 == 6)
				{
					clear_type_mission[location_RM] = "AIRCRAFT";
					clear_total_mission[location_RM] = 4;
				}
				
				
				
				// Slots 1 and 2 are fixed to infantry index 4, and slot 3 draws 3, 4 or 5, so
				// infantry_array needs six entries.
				infantry_1_mission[location_RM] = (GameObject)Resources.Load(infantry_array[4]);
				infantry_2_mission[location_RM] = (GameObject)Resources.Load(infantry_array[4]);
				infantry_3_mission[location_RM] = (GameObject)Resources.Load(infantry_array[Random.Range(3,6)]);
				sniper_1_mission[location_RM] = (GameObject)Resources.Load(sniper_array[0]);
				sniper_2_mission[location_RM] = (GameObject)Resources.Load(sniper_array[0]);
				sniper_3_mission[location_RM] = (GameObject)Resources.Load(sniper_array[1]);
				
				aircraft_1_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[0]);
				aircraft_2_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[0]);
				// The third aircraft slot is the first to use aircraft_array index 1.
				aircraft_3_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[1]);
				 
				if (tank_template[location_RM] == 0 && clear_type_mission[location_RM] != "VEHICLE")
				{
				
					vehicle_1_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_2_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_3_mission[location_RM] = (GameObject)Resources.Load("none");
					// This is the first level with random on-screen limits: infantry 3 or 4, and
					// snipers 2 or 3.
					infantry_onscreen_mission[location_RM] = Random.Range(3,5);
					sniper_onscreen_mission[location_RM] = Random.Range(2,4); 
					vehicle_onscreen_mission[location_RM] = 0; 
					aircraft_onscreen_mission[location_RM] = 1; 
					vehicle_wait_time_mission[location_RM] = 12;
					aircraft_wait_time_mission[location_RM] = 16;
	
					time_mission[location_RM] = 90;
	
					if (type_mission[location_RM] != "WAVE")
					{
						total_enemies_mission[location_RM] = 600;
					}
					else
					{
						// The WAVE total is 30 to 35 inclusive.
						total_enemies_mission[location_RM] = Random.Range(30,36);
					}
					// Defend slot 1 draws index 3 or 4, and slots 2 and 3 are fixed to 4 and 3.
					// defend_infantry_array needs five entries.
					defend_enemy_1_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[Random.Range(3,5)]);
					defend_enemy_2_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[4]);
					defend_enemy_3_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[3]);
					// Random.Range(7,9) gives 7 or 8 per wave.
					defend_wave_enemy_amount_mission[location_RM] = Random.Range(7,9);
					defend_max_waves_mission[location_RM] = 4;
					enemy_win_points_mission[location_RM] = 1000;
					time_to_next_wave_mission[location_RM] = 15;
				
				}
				else
				{
					// Unlike levels 5 and 6, the tank path here keeps one aircraft on screen,
					// alongside 2 infantry and 3 snipers.
					infantry_onscreen_mission[location_RM] = 2;
					sniper_onscreen_mission[location_RM] = 3; 
					aircraft_onscreen_mission[location_RM] = 1; 
					vehicle_1_mission[location_RM] = (GameObject)Resources.Load(tank_array[0]);
					vehicle_2_mission[location_RM] = (GameObject)Resources.Load(tank_array[0]);
					vehicle_3_mission[location_RM] = (GameObject)Resources.Load(tank_array[0]);
					
					if (type_mission[location_RM] == "DEFEND")
					{
						vehicle_onscreen_mission[location_RM] = 0; 
					}
					else
					{
						vehicle_onscreen_mission[location_RM] = 1; 
					}
					// The tank path waits 15 for vehicles and 23 for aircraft.
					vehicle_wait_time_mission[location_RM] = 15;
					aircraft_wait_time_mission[location_RM] = 23;
	
					time_mission[location_RM] = 90;
	
					if (type_mission[location_RM] != "WAVE")
					{
						total_enemies_mission[location_RM] = 600;
					}
					else
					{
						// The tank path's WAVE total is 20 to 25 inclusive.
						total_enemies_mission[location_RM] = Random.Range(20,26);
					}
					defend_enemy_1_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[0]);
					defend_enemy_2_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[0]);
					defend_enemy_3_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[0]);
					// Up to four single-tank waves, with 2000 win points.
					defend_wave_enemy_amount_mission[location_RM] = 1;
					defend_max_waves_mission[location_RM] = 4;
					enemy_win_points_mission[location_RM] = 2000;
					time_to_next_wave_mission[location_RM] = 15;
				}
				
				break;	
				
			// Cash becomes 2000. The clear totals are 10 snipers, 5 vehicles or 5 aircraft.
			case 8:	//LtGeneral -
				xp_reward_mission[location_RM] = 0;
				cash_reward_mission[location_RM] = 2000;
				
				int mst8 = mission_type_select[location_RM];
				
				if (mst8 == 4)
				{
					clear_type_mission[location_RM] = "SNIPER";
					clear_total_mission[location_RM] = 10;
				}
				else if (mst8 == 5)
				{
					clear_type_mission[location_RM] = "VEHICLE";
					clear_total_mission[location_RM] = 5;
				}
				else if (mst8 == 6)
				{
					clear_type_mission[location_RM] = "AIRCRAFT";
					clear_total_mission[location_RM] = 5;
				}
				
				// Infantry uses index 4 and 5, and slot 3 draws 4 or 5.
				infantry_1_mission[location_RM] = (GameObject)Resources.Load(infantry_array[4]);
				infantry_2_mission[location_RM] = (GameObject)Resources.Load(infantry_array[5]);
				infantry_3_mission[location_RM] = (GameObject)Resources.Load(infantry_array[Random.Range(4,6)]);
				sniper_1_mission[location_RM] = (GameObject)Resources.Load(sniper_array[0]);
				sniper_2_mission[location_RM] = (GameObject)Resources.Load(sniper_array[0]);
				sniper_3_mission[location_RM] = (GameObject)Resources.Load(sniper_array[1]);
				
				// All aircraft slots move to aircraft_array index 1.
				aircraft_1_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[1]);
				aircraft_2_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[1]);
				aircraft_3_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[1]);
				 
				if (tank_template[location_RM] == 0 && clear_type_mission[location_RM] != "VEHICLE")
				{
				
					vehicle_1_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_2_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_3_mission[location_RM] = (GameObject)Resources.Load("none");
					// The first path allows 3 or 4 infantry, with 2 snipers and 1 aircraft.
					infantry_onscreen_mission[location_RM] = Random.Range(3,5);
					sniper_onscreen_mission[location_RM] = 2; 
					vehicle_onscreen_mission[location_RM] = 0; 
					aircraft_onscreen_mission[location_RM] = 1; 
					vehicle_wait_time_mission[location_RM] = 12;
					aircraft_wait_time_mission[location_RM] = 16;
	
					time_mission[location_RM] = 90;
	
					if (type_mission[location_RM] != "WAVE")
					{
						total_enemies_mission[location_RM] = 600;
					}
					else
					{
						// The WAVE total is 30 to 35 inclusive.
						total_enemies_mission[location_RM] = Random.Range(30,36);
					}
					// All defend slots use index 4. Random.Range(8,10) gives 8 or 9 per wave.
					defend_enemy_1_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[4]);
					defend_enemy_2_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[4]);
					defend_enemy_3_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[4]);
					defend_wave_enemy_amount_mission[location_RM] = Random.Range(8,10);
					defend_max_waves_mission[location_RM] = 4;
					enemy_win_points_mission[location_RM] = 1500;
					time_to_next_wave_mission[location_RM] = 15;
				
				}
				else
				{
					infantry_onscreen_mission[location_RM] = 3;
					sniper_onscreen_mission[location_RM] = 2; 
					aircraft_onscreen_mission[location_RM] = 1; 
					vehicle_1_mission[location_RM] = (GameObject)Resources.Load(tank_array[0]);
					vehicle_2_mission[location_RM] = (GameObject)Resources.Load(tank_array[0]);
					// The third vehicle slot uses tank_array index 1 while the first two use index
					// 0, so tank_array needs two entries.
					vehicle_3_mission[location_RM] = (GameObject)Resources.Load(tank_array[1]);
					
					if (type_mission[location_RM] == "DEFEND")
					{
						vehicle_onscreen_mission[location_RM] = 0; 
					}
					else
					{
						vehicle_onscreen_mission[location_RM] = 1; 
					}
					// The tank path waits 14 for vehicles and 22 for aircraft.
					vehicle_wait_time_mission[location_RM] = 14;
					aircraft_wait_time_mission[location_RM] = 22;
	
					time_mission[location_RM] = 90;
	
					if (type_mission[location_RM] != "WAVE")
					{
						total_enemies_mission[location_RM] = 600;
					}
					else
					{
						// The tank path's WAVE total is 20 to 25 inclusive.
						total_enemies_mission[location_RM] = Random.Range(20,26);
					}
					defend_enemy_1_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[0]);
					defend_enemy_2_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[0]);
					defend_enemy_3_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[0]);
					// One tank per wave, up to four waves and 2000 win points, the same as at
					// level 7.
					defend_wave_enemy_amount_mission[location_RM] = 1;
					defend_max_waves_mission[location_RM] = 4;
					enemy_win_points_mission[location_RM] = 2000;
					time_to_next_wave_mission[location_RM] = 15;
				}
				break;
				
			// Cash becomes 2250. The clear totals are 10 snipers, 6 vehicles or 6 aircraft.
			case 9:	//LtGeneral 
				xp_reward_mission[location_RM] = 0;
				cash_reward_mission[location_RM] = 2250;
				
				int mst9 = mission_type_select[location_RM];
				
				if (mst9 == 4)
				{
					clear_type_mission[location_RM] = "SNIPER";
					clear_total_mission[location_RM] = 10;
				}
				else if (mst9 == 5)
				{
					clear_type_mission[location_RM] = "VEHICLE";
					clear_total_mission[location_RM] = 6;
				}
				else if (mst9 == 6)
				{
					clear_type_mission[location_RM] = "AIRCRAFT";
					clear_total_mission[location_RM] = 6;
				}
				
				// Every roster slot at this level is a fixed index: infantry 4, 5 and 6, snipers
				// 0, 1 and 1, and aircraft all index 1. Only counts and totals stay random.
				infantry_1_mission[location_RM] = (GameObject)Resources.Load(infantry_array[4]);
				infantry_2_mission[location_RM] = (GameObject)Resources.Load(infantry_array[5]);
				infantry_3_mission[location_RM] = (GameObject)Resources.Load(infantry_array[6]);
				sniper_1_mission[location_RM] = (GameObject)Resources.Load(sniper_array[0]);
				sniper_2_mission[location_RM] = (GameObject)Resources.Load(sniper_array[1]);
				sniper_3_mission[location_RM] = (GameObject)Resources.Load(sniper_array[1]);
				aircraft_1_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[1]);
				aircraft_2_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[1]);
				aircraft_3_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[1]);
				 
				if (tank_template[location_RM] == 0 && clear_type_mission[location_RM] != "VEHICLE")
				{
				
					vehicle_1_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_2_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_3_mission[location_RM] = (GameObject)Resources.Load("none");
					infantry_onscreen_mission[location_RM] = 3;
					sniper_onscreen_mission[location_RM] = 2; 
					vehicle_onscreen_mission[location_RM] = 0; 
					// The first path allows two aircraft on screen, and its time_mission rises to
					// 100.
					aircraft_onscreen_mission[location_RM] = 2; 
					vehicle_wait_time_mission[location_RM] = 12;
					aircraft_wait_time_mission[location_RM] = 16;
	
					time_mission[location_RM] = 100;
	
					if (type_mission[location_RM] != "WAVE")
					{
						total_enemies_mission[location_RM] = 600;
					}
					else
					{
						// The first path gives a fixed WAVE total of 30.
						total_enemies_mission[location_RM] = 30;
					}
					defend_enemy_1_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[4]);
					defend_enemy_2_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[4]);
					// The third defend slot uses index 5 while the others use 4. Each wave has 8
					// or 9 enemies.
					defend_enemy_3_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[5]);
					defend_wave_enemy_amount_mission[location_RM] = Random.Range(8,10);
					defend_max_waves_mission[location_RM] = 4;
					enemy_win_points_mission[location_RM] = 1800;
					time_to_next_wave_mission[location_RM] = 15;
				
				}
				else
				{
					infantry_onscreen_mission[location_RM] = 3;
					sniper_onscreen_mission[location_RM] = 2; 
					aircraft_onscreen_mission[location_RM] = 1; 
					vehicle_1_mission[location_RM] = (GameObject)Resources.Load(tank_array[0]);
					// The tank slots are index 0, 1 and 1.
					vehicle_2_mission[location_RM] = (GameObject)Resources.Load(tank_array[1]);
					vehicle_3_mission[location_RM] = (GameObject)Resources.Load(tank_array[1]);
					
					if (type_mission[location_RM] == "DEFEND")
					{
						vehicle_onscreen_mission[location_RM] = 0; 
					}
					else
					{
						vehicle_onscreen_mission[location_RM] = 1; 
					}
					vehicle_wait_time_mission[location_RM] = 12;
					aircraft_wait_time_mission[location_RM] = 18;
	
					// The tank path's time_mission is 90, lower than the first path's 100.
					time_mission[location_RM] = 90;
	
					if (type_mission[location_RM] != "WAVE")
					{
						total_enemies_mission[location_RM] = 600;
					}
					else
					{
						total_enemies_mission[location_RM] = Random.Range(20,26);
					}
					defend_enemy_1_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[0]);
					defend_enemy_2_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[0]);
					// The third defend tank uses defend_tank_array index 1, so that array needs
					// two entries. Win points are 3000.
					defend_enemy_3_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[1]);
					defend_wave_enemy_amount_mission[location_RM] = 1;
					defend_max_waves_mission[location_RM] = 4;
					enemy_win_points_mission[location_RM] = 3000;
					time_to_next_wave_mission[location_RM] = 15;
				}
				break;	
				
			// Cash becomes 2500. The clear totals match level 9.
			case 10:	//S/GeneralGen +
				xp_reward_mission[location_RM] = 0;
				cash_reward_mission[location_RM] = 2500;
				
				int mst10 = mission_type_select[location_RM];
				
				if (mst10 == 4)
				{
					clear_type_mission[location_RM] = "SNIPER";
					clear_total_mission[location_RM] = 10;
				}
				else if (mst10 == 5)
				{
					clear_type_mission[location_RM] = "VEHICLE";
					clear_total_mission[location_RM] = 6;
				}
				else if (mst10 == 6)
				{
					clear_type_mission[location_RM] = "AIRCRAFT";
					clear_total_mission[location_RM] = 6;
				}
				
				infantry_1_mission[location_RM] = (GameObject)Resources.Load(infantry_array[5]);
				// Infantry slot 2 draws 4 or 5 between the fixed indices 5 and 6.
				infantry_2_mission[location_RM] = (GameObject)Resources.Load(infantry_array[Random.Range(4,6)]);
				infantry_3_mission[location_RM] = (GameObject)Resources.Load(infantry_array[6]);
				sniper_1_mission[location_RM] = (GameObject)Resources.Load(sniper_array[0]);
				sniper_2_mission[location_RM] = (GameObject)Resources.Load(sniper_array[1]);
				sniper_3_mission[location_RM] = (GameObject)Resources.Load(sniper_array[1]);
				aircraft_1_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[1]);
				aircraft_2_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[1]);
				// The third aircraft slot is the first to use aircraft_array index 2.
				aircraft_3_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[2]);
				 
				if (tank_template[location_RM] == 0 && clear_type_mission[location_RM] != "VEHICLE")
				{
				
					vehicle_1_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_2_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_3_mission[location_RM] = (GameObject)Resources.Load("none");
					infantry_onscreen_mission[location_RM] = 3;
					// The first path allows 3 infantry, 3 snipers and 2 aircraft, with
					// time_mission 110.
					sniper_onscreen_mission[location_RM] = 3; 
					vehicle_onscreen_mission[location_RM] = 0; 
					aircraft_onscreen_mission[location_RM] = 2; 
					vehicle_wait_time_mission[location_RM] = 12;
					aircraft_wait_time_mission[location_RM] = 18;
	
					time_mission[location_RM] = 110;
	
					if (type_mission[location_RM] != "WAVE")
					{
						total_enemies_mission[location_RM] = 600;
					}
					else
					{
						// Random.Range(32,36) gives a WAVE total of 32 to 35 inclusive.
						total_enemies_mission[location_RM] = Random.Range(32,36);
					}
					defend_enemy_1_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[5]);
					defend_enemy_2_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[5]);
					defend_enemy_3_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[5]);
					// All defend slots use index 5, with 8 or 9 enemies per wave.
					defend_wave_enemy_amount_mission[location_RM] = Random.Range(8,10);
					defend_max_waves_mission[location_RM] = 4;
					enemy_win_points_mission[location_RM] = 2000;
					time_to_next_wave_mission[location_RM] = 15;
				
				}
				else
				{
					infantry_onscreen_mission[location_RM] = 3;
					sniper_onscreen_mission[location_RM] = 2; 
					aircraft_onscreen_mission[location_RM] = 1; 
					vehicle_1_mission[location_RM] = (GameObject)Resources.Load(tank_array[0]);
					vehicle_2_mission[location_RM] = (GameObject)Resources.Load(tank_array[0]);
					vehicle_3_mission[location_RM] = (GameObject)Resources.Load(tank_array[1]);
					
					if (type_mission[location_RM] == "DEFEND")
					{
						vehicle_onscreen_mission[location_RM] = 0; 
					}
					else
					{
						// Non-DEFEND tank missions can now have two vehicles on screen.
						vehicle_onscreen_mission[location_RM] = 2; 
					}
					vehicle_wait_time_mission[location_RM] = 14;
					aircraft_wait_time_mission[location_RM] = 22;
	
					time_mission[location_RM] = 100;
	
					if (type_mission[location_RM] != "WAVE")
					{
						total_enemies_mission[location_RM] = 600;
					}
					else
					{
						// The tank path's WAVE total is 25 to 30 inclusive.
						total_enemies_mission[location_RM] = Random.Range(25,31);
					}
					defend_enemy_1_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[0]);
					defend_enemy_2_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[0]);
					defend_enemy_3_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[1]);
					// Up to five single-tank waves, 4000 win points and 14 between waves.
					defend_wave_enemy_amount_mission[location_RM] = 1;
					defend_max_waves_mission[location_RM] = 5;
					enemy_win_points_mission[location_RM] = 4000;
					time_to_next_wave_mission[location_RM] = 14;
				}
				break;	
				
			// Cash becomes 2800. The vehicle clear total rises to 7.
			case 11:	//S/GeneralGen ++
				xp_reward_mission[location_RM] = 0;
				cash_reward_mission[location_RM] = 2800;
				
				int mst11 = mission_type_select[location_RM];
				
				if (mst11 == 4)
				{
					clear_type_mission[location_RM] = "SNIPER";
					clear_total_mission[location_RM] = 10;
				}
				else if (mst11 == 5)
				{
					clear_type_mission[location_RM] = "VEHICLE";
					clear_total_mission[location_RM] = 7;
				}
				else if (mst11 == 6)
				{
					clear_type_mission[location_RM] = "AIRCRAFT";
					clear_total_mission[location_RM] = 6;
				}
				
				// Infantry is 5, 6 and 6. Snipers are all index 1 and aircraft all index 2.
				infantry_1_mission[location_RM] = (GameObject)Resources.Load(infantry_array[5]);
				infantry_2_mission[location_RM] = (GameObject)Resources.Load(infantry_array[6]);
				infantry_3_mission[location_RM] = (GameObject)Resources.Load(infantry_array[6]);
				sniper_1_mission[location_RM] = (GameObject)Resources.Load(sniper_array[1]);
				sniper_2_mission[location_RM] = (GameObject)Resources.Load(sniper_array[1]);
				sniper_3_mission[location_RM] = (GameObject)Resources.Load(sniper_array[1]);
				aircraft_1_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[2]);
				aircraft_2_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[2]);
				aircraft_3_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[2]);
				 
				if (tank_template[location_RM] == 0 && clear_type_mission[location_RM] != "VEHICLE")
				{
				
					vehicle_1_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_2_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_3_mission[location_RM] = (GameObject)Resources.Load("none");
					// Random.Range(4,6) allows 4 or 5 infantry on screen.
					infantry_onscreen_mission[location_RM] = Random.Range(4,6);
					sniper_onscreen_mission[location_RM] = 2; 
					vehicle_onscreen_mission[location_RM] = 0; 
					aircraft_onscreen_mission[location_RM] = 1; 
					vehicle_wait_time_mission[location_RM] = 12;
					aircraft_wait_time_mission[location_RM] = 15;
	
					time_mission[location_RM] = 110;
	
					if (type_mission[location_RM] != "WAVE")
					{
						total_enemies_mission[location_RM] = 600;
					}
					else
					{
						// The WAVE total is 32 to 35 inclusive.
						total_enemies_mission[location_RM] = Random.Range(32,36);
					}
					defend_enemy_1_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[5]);
					defend_enemy_2_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[5]);
					// The defend slots are 5, 5 and 6, so defend_infantry_array needs seven
					// entries. The wave size is now fixed at 8.
					defend_enemy_3_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[6]);
					defend_wave_enemy_amount_mission[location_RM] = 8;
					defend_max_waves_mission[location_RM] = 4;
					enemy_win_points_mission[location_RM] = 2000;
					time_to_next_wave_mission[location_RM] = 15;
				
				}
				else
				{
					// The tank path keeps two aircraft on screen and uses tank_array index 1 for
					// all three vehicles.
					infantry_onscreen_mission[location_RM] = 2;
					sniper_onscreen_mission[location_RM] = 2; 
					aircraft_onscreen_mission[location_RM] = 2; 
					vehicle_1_mission[location_RM] = (GameObject)Resources.Load(tank_array[1]);
					vehicle_2_mission[location_RM] = (GameObject)Resources.Load(tank_array[1]);
					vehicle_3_mission[location_RM] = (GameObject)Resources.Load(tank_array[1]);
					
					if (type_mission[location_RM] == "DEFEND")
					{
						vehicle_onscreen_mission[location_RM] = 0; 
					}
					else
					{
						vehicle_onscreen_mission[location_RM] = 2; 
					}
					// The tank path waits 15 for vehicles and 20 for aircraft.
					vehicle_wait_time_mission[location_RM] = 15;
					aircraft_wait_time_mission[location_RM] = 20;
	
					time_mission[location_RM] = 100;
	
					if (type_mission[location_RM] != "WAVE")
					{
						total_enemies_mission[location_RM] = 600;
					}
					else
					{
						// The tank path's WAVE total is 20 to 25 inclusive.
						total_enemies_mission[location_RM] = Random.Range(20,26);
					}
					// All defend tanks use index 1, with 5000 win points.
					defend_enemy_1_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[1]);
					defend_enemy_2_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[1]);
					defend_enemy_3_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[1]);
					defend_wave_enemy_amount_mission[location_RM] = 1;
					defend_max_waves_mission[location_RM] = 5;
					enemy_win_points_mission[location_RM] = 5000;
					time_to_next_wave_mission[location_RM] = 14;
				}
				break;
				
			// Cash becomes 3000. The sniper clear total falls to 8, from 10 at levels 7 to 11.
			case 12:	//S/GeneralGen Commander -
				xp_reward_mission[location_RM] = 0;
				cash_reward_mission[location_RM] = 3000;
				
				int mst12 = mission_type_select[location_RM];
				
				if (mst12 == 4)
				{
					clear_type_mission[location_RM] = "SNIPER";
					clear_total_mission[location_RM] = 8;
				}
				else if (mst12 == 5)
				{
					clear_type_mission[location_RM] = "VEHICLE";
					clear_total_mission[location_RM] = 7;
				}
				else if (mst12 == 6)
				{
					clear_type_mission[location_RM] = "AIRCRAFT";
					clear_total_mission[location_RM] = 7;
				}
				
				// The prefab roster is identical to level 11.
				infantry_1_mission[location_RM] = (GameObject)Resources.Load(infantry_array[5]);
				infantry_2_mission[location_RM] = (GameObject)Resources.Load(infantry_array[6]);
				infantry_3_mission[location_RM] = (GameObject)Resources.Load(infantry_array[6]);
				sniper_1_mission[location_RM] = (GameObject)Resources.Load(sniper_array[1]);
				sniper_2_mission[location_RM] = (GameObject)Resources.Load(sniper_array[1]);
				sniper_3_mission[location_RM] = (GameObject)Resources.Load(sniper_array[1]);
				aircraft_1_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[2]);
				aircraft_2_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[2]);
				aircraft_3_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[2]);
				 
				if (tank_template[location_RM] == 0 && clear_type_mission[location_RM] != "VEHICLE")
				{
				
					vehicle_1_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_2_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_3_mission[location_RM] = (GameObject)Resources.Load("none");
					infantry_onscreen_mission[location_RM] = 3;
					sniper_onscreen_mission[location_RM] = 2; 
					vehicle_onscreen_mission[location_RM] = 0; 
					// The first path allows 2 aircraft, with an aircraft wait of 20 and
					// time_mission 120.
					aircraft_onscreen_mission[location_RM] = 2; 
					vehicle_wait_time_mission[location_RM] = 12;
					aircraft_wait_time_mission[location_RM] = 20;
	
					time_mission[location_RM] = 120;
	
					if (type_mission[location_RM] != "WAVE")
					{
						total_enemies_mission[location_RM] = 600;
					}
					else
					{
						// The WAVE total is 32 to 35 inclusive.
						total_enemies_mission[location_RM] = Random.Range(32,36);
					}
					defend_enemy_1_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[5]);
					// The defend slots are 5, 6 and 6, with 8 per wave, up to 4 waves and 3000 win
					// points.
					defend_enemy_2_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[6]);
					defend_enemy_3_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[6]);
					defend_wave_enemy_amount_mission[location_RM] = 8;
					defend_max_waves_mission[location_RM] = 4;
					enemy_win_points_mission[location_RM] = 3000;
					time_to_next_wave_mission[location_RM] = 15;
				
				}
				else
				{
					
					// The tank path allows 2 infantry, 3 snipers and 2 aircraft.
					infantry_onscreen_mission[location_RM] = 2;
					sniper_onscreen_mission[location_RM] = 3; 
					aircraft_onscreen_mission[location_RM] = 2; 
					vehicle_1_mission[location_RM] = (GameObject)Resources.Load(tank_array[1]);
					vehicle_2_mission[location_RM] = (GameObject)Resources.Load(tank_array[1]);
					vehicle_3_mission[location_RM] = (GameObject)Resources.Load(tank_array[1]);
					
					if (type_mission[location_RM] == "DEFEND")
					{
						vehicle_onscreen_mission[location_RM] = 0; 
					}
					else
					{
						vehicle_onscreen_mission[location_RM] = 2; 
					}
					vehicle_wait_time_mission[location_RM] = 15;
					aircraft_wait_time_mission[location_RM] = 20;
	
					// The tank path's time_mission is 100, below the first path's 120.
					time_mission[location_RM] = 100;
	
					if (type_mission[location_RM] != "WAVE")
					{
						total_enemies_mission[location_RM] = 600;
					}
					else
					{
						// The tank path's WAVE total is 20 to 25 inclusive.
						total_enemies_mission[location_RM] = Random.Range(20,26);
					}
					defend_enemy_1_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[1]);
					defend_enemy_2_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[1]);
					defend_enemy_3_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[1]);
					defend_wave_enemy_amount_mission[location_RM] = 1;
					// Up to six single-tank waves, 6000 win points and 12 between waves.
					defend_max_waves_mission[location_RM] = 6;
					enemy_win_points_mission[location_RM] = 6000;
					time_to_next_wave_mission[location_RM] = 12;
				}
				break;	
				
			// Cash becomes 3300. The clear totals are 8 snipers, 6 vehicles or 7 aircraft.
			case 13:	//General Commander
				xp_reward_mission[location_RM] = 0;
				cash_reward_mission[location_RM] = 3300;
				
				int mst13 = mission_type_select[location_RM];
				
				if (mst13 == 4)
				{
					clear_type_mission[location_RM] = "SNIPER";
					clear_total_mission[location_RM] = 8;
				}
				else if (mst13 == 5)
				{
					clear_type_mission[location_RM] = "VEHICLE";
					clear_total_mission[location_RM] = 6;
				}
				else if (mst13 == 6)
				{
					clear_type_mission[location_RM] = "AIRCRAFT";
					clear_total_mission[location_RM] = 7;
				}
				
				// All infantry slots use index 6. The third aircraft slot is the first to use
				// aircraft_array index 3.
				infantry_1_mission[location_RM] = (GameObject)Resources.Load(infantry_array[6]);
				infantry_2_mission[location_RM] = (GameObject)Resources.Load(infantry_array[6]);
				infantry_3_mission[location_RM] = (GameObject)Resources.Load(infantry_array[6]);
				sniper_1_mission[location_RM] = (GameObject)Resources.Load(sniper_array[1]);
				sniper_2_mission[location_RM] = (GameObject)Resources.Load(sniper_array[1]);
				sniper_3_mission[location_RM] = (GameObject)Resources.Load(sniper_array[1]);
				aircraft_1_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[2]);
				aircraft_2_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[2]);
				aircraft_3_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[3]);
				 
				if (tank_template[location_RM] == 0 && clear_type_mission[location_RM] != "VEHICLE")
				{
				
					vehicle_1_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_2_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_3_mission[location_RM] = (GameObject)Resources.Load("none");
					infantry_onscreen_mission[location_RM] = 3;
					// The first path allows 3 infantry, 3 snipers and 1 aircraft, with an aircraft
					// wait of 14.
					sniper_onscreen_mission[location_RM] = 3; 
					vehicle_onscreen_mission[location_RM] = 0; 
					aircraft_onscreen_mission[location_RM] = 1; 
					vehicle_wait_time_mission[location_RM] = 12;
					aircraft_wait_time_mission[location_RM] = 14;
	
					time_mission[location_RM] = 120;
	
					if (type_mission[location_RM] != "WAVE")
					{
						total_enemies_mission[location_RM] = 600;
					}
					else
					{
						// The WAVE total is 30 to 35 inclusive.
						total_enemies_mission[location_RM] = Random.Range(30,36);
					}
					defend_enemy_1_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[5]);
					defend_enemy_2_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[6]);
					defend_enemy_3_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[6]);
					defend_wave_enemy_amount_mission[location_RM] = 8;
					// Up to five defend waves, with 10 between them.
					defend_max_waves_mission[location_RM] = 5;
					enemy_win_points_mission[location_RM] = 4000;
					time_to_next_wave_mission[location_RM] = 10;
				
				}
				else
				{
					
					infantry_onscreen_mission[location_RM] = 2;
					// On the tank path, Random.Range(2,4) allows 2 or 3 snipers.
					sniper_onscreen_mission[location_RM] = Random.Range(2,4); 
					aircraft_onscreen_mission[location_RM] = 1; 
					// All vehicles use tank_array index 2, so tank_array needs three entries.
					vehicle_1_mission[location_RM] = (GameObject)Resources.Load(tank_array[2]);
					vehicle_2_mission[location_RM] = (GameObject)Resources.Load(tank_array[2]);
					vehicle_3_mission[location_RM] = (GameObject)Resources.Load(tank_array[2]);
					
					if (type_mission[location_RM] == "DEFEND")
					{
						vehicle_onscreen_mission[location_RM] = 0; 
					}
					else
					{
						// Unlike levels 10 to 12, a non-DEFEND tank mission here allows only one
						// vehicle on screen.
						vehicle_onscreen_mission[location_RM] = 1; 
					}
					vehicle_wait_time_mission[location_RM] = 12;
					aircraft_wait_time_mission[location_RM] = 20;
	
					// The tank path's time_mission is 110.
					time_mission[location_RM] = 110;
	
					if (type_mission[location_RM] != "WAVE")
					{
						total_enemies_mission[location_RM] = 600;
					}
					else
					{
						// The tank path's WAVE total is 20 to 25 inclusive.
						total_enemies_mission[location_RM] = Random.Range(20,26);
					}
					defend_enemy_1_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[1]);
					defend_enemy_2_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[1]);
					defend_enemy_3_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[1]);
					// Up to six single-tank waves and 6000 win points, as at level 12.
					defend_wave_enemy_amount_mission[location_RM] = 1;
					defend_max_waves_mission[location_RM] = 6;
					enemy_win_points_mission[location_RM] = 6000;
					time_to_next_wave_mission[location_RM] = 12;
				}
				break;	
				
			// Cash becomes 3600. The clear totals are 8 snipers, 8 vehicles or 7 aircraft.
			case 14:	//Commander
				xp_reward_mission[location_RM] = 0;
				cash_reward_mission[location_RM] = 3600;
				
				int mst14 = mission_type_select[location_RM];
				
				if (mst14 == 4)
				{
					clear_type_mission[location_RM] = "SNIPER";
					clear_total_mission[location_RM] = 8;
				}
				else if (mst14 == 5)
				{
					clear_type_mission[location_RM] = "VEHICLE";
					clear_total_mission[location_RM] = 8;
				}
				else if (mst14 == 6)
				{
					clear_type_mission[location_RM] = "AIRCRAFT";
					clear_total_mission[location_RM] = 7;
				}
				
				infantry_1_mission[location_RM] = (GameObject)Resources.Load(infantry_array[5]);
				infantry_2_mission[location_RM] = (GameObject)Resources.Load(infantry_array[6]);
				// Infantry is 5, 6 and 7. Snipers are 1, 1 and 2, so sniper_array needs three
				// entries. Aircraft are 2, 3 and 3.
				infantry_3_mission[location_RM] = (GameObject)Resources.Load(infantry_array[7]);
				sniper_1_mission[location_RM] = (GameObject)Resources.Load(sniper_array[1]);
				sniper_2_mission[location_RM] = (GameObject)Resources.Load(sniper_array[1]);
				sniper_3_mission[location_RM] = (GameObject)Resources.Load(sniper_array[2]);
				aircraft_1_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[2]);
				aircraft_2_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[3]);
				aircraft_3_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[3]);
				 
				if (tank_template[location_RM] == 0 && clear_type_mission[location_RM] != "VEHICLE")
				{
				
					vehicle_1_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_2_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_3_mission[location_RM] = (GameObject)Resources.Load("none");
					// The first path allows 4 infantry, 2 snipers and 2 aircraft, with an aircraft
					// wait of 17.
					infantry_onscreen_mission[location_RM] = 4;
					sniper_onscreen_mission[location_RM] = 2; 
					vehicle_onscreen_mission[location_RM] = 0; 
					aircraft_onscreen_mission[location_RM] = 2; 
					vehicle_wait_time_mission[location_RM] = 12;
					aircraft_wait_time_mission[location_RM] = 17;
	
					time_mission[location_RM] = 120;
	
					if (type_mission[location_RM] != "WAVE")
					{
						total_enemies_mission[location_RM] = 600;
					}
					else
					{
						// The WAVE total is 30 to 35 inclusive.
						total_enemies_mission[location_RM] = Random.Range(30,36);
					}
					// All defend slots use index 6, with up to 5 waves and 4000 win points.
					defend_enemy_1_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[6]);
					defend_enemy_2_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[6]);
					defend_enemy_3_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[6]);
					defend_wave_enemy_amount_mission[location_RM] = 8;
					defend_max_waves_mission[location_RM] = 5;
					enemy_win_points_mission[location_RM] = 4000;
					time_to_next_wave_mission[location_RM] = 15;
				
				}
				else
				{
					
					// This tank path sets the infantry limit to 0, the only path in the method
					// with no infantry on screen. It keeps 3 snipers and 1 aircraft.
					infantry_onscreen_mission[location_RM] = 0;
					sniper_onscreen_mission[location_RM] = 3; 
					aircraft_onscreen_mission[location_RM] = 1; 
					// The tank slots are index 1, 2 and 2.
					vehicle_1_mission[location_RM] = (GameObject)Resources.Load(tank_array[1]);
					vehicle_2_mission[location_RM] = (GameObject)Resources.Load(tank_array[2]);
					vehicle_3_mission[location_RM] = (GameObject)Resources.Load(tank_array[2]);
					
					if (type_mission[location_RM] == "DEFEND")
					{
						vehicle_onscreen_mission[location_RM] = 0; 
					}
					else
					{
						vehicle_onscreen_mission[location_RM] = 2; 
					}
					vehicle_wait_time_mission[location_RM] = 12;
					aircraft_wait_time_mission[location_RM] = 15;
	
					time_mission[location_RM] = 120;
	
					if (type_mission[location_RM] != "WAVE")
					{
						total_enemies_mission[location_RM] = 600;
					}
					else
					{
						// The tank path's WAVE total is 18 to 22 inclusive.
						total_enemies_mission[location_RM] = Random.Range(18,23);
					}
					defend_enemy_1_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[1]);
					defend_enemy_2_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[1]);
					defend_enemy_3_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[1]);
					defend_wave_enemy_amount_mission[location_RM] = 1;
					defend_max_waves_mission[location_RM] = 6;
					enemy_win_points_mission[location_RM] = 6000;
					// Up to six single-tank waves with 10 between them.
					time_to_next_wave_mission[location_RM] = 10;
				}
				break;
				
			// Cash stays at 3600, the same as level 14. The clear totals are 10 snipers, 8
			// vehicles or 8 aircraft.
			case 15:	//Commander +
				xp_reward_mission[location_RM] = 0;
				cash_reward_mission[location_RM] = 3600;
				
				int mst15 = mission_type_select[location_RM];
				
				if (mst15 == 4)
				{
					clear_type_mission[location_RM] = "SNIPER";
					clear_total_mission[location_RM] = 10;
				}
				else if (mst15 == 5)
				{
					clear_type_mission[location_RM] = "VEHICLE";
					clear_total_mission[location_RM] = 8;
				}
				else if (mst15 == 6)
				{
					clear_type_mission[location_RM] = "AIRCRAFT";
					clear_total_mission[location_RM] = 8;
				}
				
				infantry_1_mission[location_RM] = (GameObject)Resources.Load(infantry_array[6]);
				infantry_2_mission[location_RM] = (GameObject)Resources.Load(infantry_array[6]);
				infantry_3_mission[location_RM] = (GameObject)Resources.Load(infantry_array[7]);
				sniper_1_mission[location_RM] = (GameObject)Resources.Load(sniper_array[1]);
				sniper_2_mission[location_RM] = (GameObject)Resources.Load(sniper_array[1]);
				sniper_3_mission[location_RM] = (GameObject)Resources.Load(sniper_array[2]);
				// All aircraft slots use aircraft_array index 3.
				aircraft_1_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[3]);
				aircraft_2_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[3]);
				aircraft_3_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[3]);
				 
				if (tank_template[location_RM] == 0 && clear_type_mission[location_RM] != "VEHICLE")
				{
				
					vehicle_1_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_2_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_3_mission[location_RM] = (GameObject)Resources.Load("none");
					// The first path allows 3 infantry, 3 snipers and 2 aircraft, with
					// time_mission 130.
					infantry_onscreen_mission[location_RM] = 3;
					sniper_onscreen_mission[location_RM] = 3; 
					vehicle_onscreen_mission[location_RM] = 0; 
					aircraft_onscreen_mission[location_RM] = 2; 
					vehicle_wait_time_mission[location_RM] = 12;
					aircraft_wait_time_mission[location_RM] = 15;
	
					time_mission[location_RM] = 130;
	
					if (type_mission[location_RM] != "WAVE")
					{
						total_enemies_mission[location_RM] = 600;
					}
					else
					{
						// The WAVE total is 30 to 35 inclusive.
						total_enemies_mission[location_RM] = Random.Range(30,36);
					}
					defend_enemy_1_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[6]);
					defend_enemy_2_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[6]);
					defend_enemy_3_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[6]);
					defend_wave_enemy_amount_mission[location_RM] = 8;
					// Up to six defend waves, with 5000 win points.
					defend_max_waves_mission[location_RM] = 6;
					enemy_win_points_mission[location_RM] = 5000;
					time_to_next_wave_mission[location_RM] = 15;
				
				}
				else
				{
					
					infantry_onscreen_mission[location_RM] = 3;
					sniper_onscreen_mission[location_RM] = 2; 
					aircraft_onscreen_mission[location_RM] = 1; 
					// All vehicles use tank_array index 2. The path allows 3 infantry, 2 snipers
					// and 1 aircraft.
					vehicle_1_mission[location_RM] = (GameObject)Resources.Load(tank_array[2]);
					vehicle_2_mission[location_RM] = (GameObject)Resources.Load(tank_array[2]);
					vehicle_3_mission[location_RM] = (GameObject)Resources.Load(tank_array[2]);
					
					if (type_mission[location_RM] == "DEFEND")
					{
						vehicle_onscreen_mission[location_RM] = 0; 
					}
					else
					{
						vehicle_onscreen_mission[location_RM] = 2; 
					}
					// The vehicle wait drops to 10.
					vehicle_wait_time_mission[location_RM] = 10;
					aircraft_wait_time_mission[location_RM] = 16;
	
					time_mission[location_RM] = 130;
	
					if (type_mission[location_RM] != "WAVE")
					{
						total_enemies_mission[location_RM] = 600;
					}
					else
					{
						// The tank path's WAVE total is 25 to 30 inclusive.
						total_enemies_mission[location_RM] = Random.Range(25,31);
					}
					defend_enemy_1_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[1]);
					defend_enemy_2_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[1]);
					defend_enemy_3_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[1]);
					defend_wave_enemy_amount_mission[location_RM] = 1;
					defend_max_waves_mission[location_RM] = 6;
					enemy_win_points_mission[location_RM] = 6000;
					time_to_next_wave_mission[location_RM] = 12;
				}
				break;
				
			// Cash becomes 4000. The clear totals are the same as level 15.
			case 16:	//Commander ++
				xp_reward_mission[location_RM] = 0;
				cash_reward_mission[location_RM] = 4000;
				
				int mst16 = mission_type_select[location_RM];
				
				if (mst16 == 4)
				{
					clear_type_mission[location_RM] = "SNIPER";
					clear_total_mission[location_RM] = 10;
				}
				else if (mst16 == 5)
				{
					clear_type_mission[location_RM] = "VEHICLE";
					clear_total_mission[location_RM] = 8;
				}
				else if (mst16 == 6)
				{
					clear_type_mission[location_RM] = "AIRCRAFT";
					clear_total_mission[location_RM] = 8;
				}
				
				infantry_1_mission[location_RM] = (GameObject)Resources.Load(infantry_array[6]);
				infantry_2_mission[location_RM] = (GameObject)Resources.Load(infantry_array[7]);
				infantry_3_mission[location_RM] = (GameObject)Resources.Load(infantry_array[7]);
				sniper_1_mission[location_RM] = (GameObject)Resources.Load(sniper_array[1]);
				sniper_2_mission[location_RM] = (GameObject)Resources.Load(sniper_array[1]);
				sniper_3_mission[location_RM] = (GameObject)Resources.Load(sniper_array[2]);
				aircraft_1_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[3]);
				aircraft_2_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[3]);
				// The third aircraft slot is the first to use aircraft_array index 4, so that
				// array needs five entries.
				aircraft_3_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[4]);
				 
				if (tank_template[location_RM] == 0 && clear_type_mission[location_RM] != "VEHICLE")
				{
				
					vehicle_1_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_2_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_3_mission[location_RM] = (GameObject)Resources.Load("none");
					// The first path's settings match level 15, apart from the roster above.
					infantry_onscreen_mission[location_RM] = 3;
					sniper_onscreen_mission[location_RM] = 3; 
					vehicle_onscreen_mission[location_RM] = 0; 
					aircraft_onscreen_mission[location_RM] = 2; 
					vehicle_wait_time_mission[location_RM] = 12;
					aircraft_wait_time_mission[location_RM] = 15;
	
					time_mission[location_RM] = 130;
	
					if (type_mission[location_RM] != "WAVE")
					{
						total_enemies_mission[location_RM] = 600;
					}
					else
					{
						// The WAVE total is 30 to 35 inclusive.
						total_enemies_mission[location_RM] = Random.Range(30,36);
					}
					defend_enemy_1_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[6]);
					defend_enemy_2_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[6]);
					defend_enemy_3_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[6]);
					defend_wave_enemy_amount_mission[location_RM] = 8;
					defend_max_waves_mission[location_RM] = 6;
					enemy_win_points_mission[location_RM] = 5000;
					time_to_next_wave_mission[location_RM] = 15;
				
				}
				else
				{
					infantry_onscreen_mission[location_RM] = 2;
					sniper_onscreen_mission[location_RM] = 3; 
					aircraft_onscreen_mission[location_RM] = 1; 
					vehicle_1_mission[location_RM] = (GameObject)Resources.Load(tank_array[2]);
					vehicle_2_mission[location_RM] = (GameObject)Resources.Load(tank_array[2]);
					// The third vehicle slot is the first to use tank_array index 3, so tank_array
					// needs four entries.
					vehicle_3_mission[location_RM] = (GameObject)Resources.Load(tank_array[3]);
					
					if (type_mission[location_RM] == "DEFEND")
					{
						vehicle_onscreen_mission[location_RM] = 0; 
					}
					else
					{
						vehicle_onscreen_mission[location_RM] = 2; 
					}
					vehicle_wait_time_mission[location_RM] = 10;
					// The tank path waits 10 for vehicles and 12 for aircraft.
					aircraft_wait_time_mission[location_RM] = 12;
	
					time_mission[location_RM] = 130;
	
					if (type_mission[location_RM] != "WAVE")
					{
						total_enemies_mission[location_RM] = 600;
					}
					else
					{
						// The tank path's WAVE total is 25 to 30 inclusive.
						total_enemies_mission[location_RM] = Random.Range(25,31);
					}
					defend_enemy_1_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[1]);
					defend_enemy_2_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[1]);
					// The third defend tank is the first to use defend_tank_array index 2, so that
					// array needs three entries. Win points are 8000.
					defend_enemy_3_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[2]);
					defend_wave_enemy_amount_mission[location_RM] = 1;
					defend_max_waves_mission[location_RM] = 6;
					enemy_win_points_mission[location_RM] = 8000;
					time_to_next_wave_mission[location_RM] = 12;
				}
				break;	
				
				
			// Cash becomes 4500. The sniper clear total is 9.
			case 17:	//Commander Commander -
				xp_reward_mission[location_RM] = 0;
				cash_reward_mission[location_RM] = 4500;
				
				int mst17 = mission_type_select[location_RM];
				
				if (mst17 == 4)
				{
					clear_type_mission[location_RM] = "SNIPER";
					clear_total_mission[location_RM] = 9;
				}
				else if (mst17 == 5)
				{
					clear_type_mission[location_RM] = "VEHICLE";
					clear_total_mission[location_RM] = 8;
				}
				else if (mst17 == 6)
				{
					clear_type_mission[location_RM] = "AIRCRAFT";
					clear_total_mission[location_RM] = 8;
				}
				
				infantry_1_mission[location_RM] = (GameObject)Resources.Load(infantry_array[7]);
				infantry_2_mission[location_RM] = (GameObject)Resources.Load(infantry_array[7]);
				// Infantry is 7, 7 and 8, and snipers are 1, 2 and 2.
				infantry_3_mission[location_RM] = (GameObject)Resources.Load(infantry_array[8]);
				sniper_1_mission[location_RM] = (GameObject)Resources.Load(sniper_array[1]);
				sniper_2_mission[location_RM] = (GameObject)Resources.Load(sniper_array[2]);
				sniper_3_mission[location_RM] = (GameObject)Resources.Load(sniper_array[2]);
				aircraft_1_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[3]);
				aircraft_2_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[3]);
				aircraft_3_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[4]);
				 
				if (tank_template[location_RM] == 0 && clear_type_mission[location_RM] != "VEHICLE")
				{
				
					vehicle_1_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_2_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_3_mission[location_RM] = (GameObject)Resources.Load("none");
					infantry_onscreen_mission[location_RM] = 3;
					sniper_onscreen_mission[location_RM] = 2; 
					vehicle_onscreen_mission[location_RM] = 0; 
					aircraft_onscreen_mission[location_RM] = 2; 
					vehicle_wait_time_mission[location_RM] = 12;
					// The first path's aircraft wait is 14.
					aircraft_wait_time_mission[location_RM] = 14;
	
					time_mission[location_RM] = 130;
	
					if (type_mission[location_RM] != "WAVE")
					{
						total_enemies_mission[location_RM] = 600;
					}
					else
					{
						// The WAVE total is 30 to 35 inclusive.
						total_enemies_mission[location_RM] = Random.Range(30,36);
					}
					defend_enemy_1_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[6]);
					defend_enemy_2_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[6]);
					defend_enemy_3_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[6]);
					defend_wave_enemy_amount_mission[location_RM] = 8;
					defend_max_waves_mission[location_RM] = 6;
					enemy_win_points_mission[location_RM] = 5000;
					// The first path now has 12 between defend waves, down from 15.
					time_to_next_wave_mission[location_RM] = 12;
				
				}
				else
				{
					infantry_onscreen_mission[location_RM] = 2;
					sniper_onscreen_mission[location_RM] = 3; 
					aircraft_onscreen_mission[location_RM] = 1; 
					// The tank slots are index 2, 3 and 3.
					vehicle_1_mission[location_RM] = (GameObject)Resources.Load(tank_array[2]);
					vehicle_2_mission[location_RM] = (GameObject)Resources.Load(tank_array[3]);
					vehicle_3_mission[location_RM] = (GameObject)Resources.Load(tank_array[3]);
					
					if (type_mission[location_RM] == "DEFEND")
					{
						vehicle_onscreen_mission[location_RM] = 0; 
					}
					else
					{
						vehicle_onscreen_mission[location_RM] = 2; 
					}
					vehicle_wait_time_mission[location_RM] = 12;
					// Here the aircraft wait of 10 is shorter than the vehicle wait of 12.
					aircraft_wait_time_mission[location_RM] = 10;
	
					time_mission[location_RM] = 130;
	
					if (type_mission[location_RM] != "WAVE")
					{
						total_enemies_mission[location_RM] = 600;
					}
					else
					{
						// The tank path's WAVE total is 25 to 30 inclusive.
						total_enemies_mission[location_RM] = Random.Range(25,31);
					}
					// The defend tanks are index 2, 2 and 1, with 9000 win points.
					defend_enemy_1_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[2]);
					defend_enemy_2_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[2]);
					defend_enemy_3_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[1]);
					defend_wave_enemy_amount_mission[location_RM] = 1;
					defend_max_waves_mission[location_RM] = 6;
					enemy_win_points_mission[location_RM] = 9000;
					time_to_next_wave_mission[location_RM] = 12;
				}
				break;
				
		
			// Cash becomes 5000. The clear totals are 10 snipers, 8 vehicles or 8 aircraft.
			case 18:
				xp_reward_mission[location_RM] = 0;
				cash_reward_mission[location_RM] = 5000;
				
				int mst18 = mission_type_select[location_RM];
				
				if (mst18 == 4)
				{
					clear_type_mission[location_RM] = "SNIPER";
					clear_total_mission[location_RM] = 10;
				}
				else if (mst18 == 5)
				{
					clear_type_mission[location_RM] = "VEHICLE";
					clear_total_mission[location_RM] = 8;
				}
				else if (mst18 == 6)
				{
					clear_type_mission[location_RM] = "AIRCRAFT";
					clear_total_mission[location_RM] = 8;
				}
				
				// Infantry is 8, 8 and 9. Snipers are all index 2, and aircraft are 3, 4 and 4.
				infantry_1_mission[location_RM] = (GameObject)Resources.Load(infantry_array[8]);
				infantry_2_mission[location_RM] = (GameObject)Resources.Load(infantry_array[8]);
				infantry_3_mission[location_RM] = (GameObject)Resources.Load(infantry_array[9]);
				sniper_1_mission[location_RM] = (GameObject)Resources.Load(sniper_array[2]);
				sniper_2_mission[location_RM] = (GameObject)Resources.Load(sniper_array[2]);
				sniper_3_mission[location_RM] = (GameObject)Resources.Load(sniper_array[2]);
				aircraft_1_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[3]);
				aircraft_2_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[4]);
				aircraft_3_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[4]);
				 
				if (tank_template[location_RM] == 0 && clear_type_mission[location_RM] != "VEHICLE")
				{
				
					vehicle_1_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_2_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_3_mission[location_RM] = (GameObject)Resources.Load("none");
					infantry_onscreen_mission[location_RM] = 3;
					sniper_onscreen_mission[location_RM] = 2; 
					vehicle_onscreen_mission[location_RM] = 0; 
					aircraft_onscreen_mission[location_RM] = 2; 
					vehicle_wait_time_mission[location_RM] = 12;
					// Both waits on the first path are 12.
					aircraft_wait_time_mission[location_RM] = 12;
	
					time_mission[location_RM] = 130;
	
					if (type_mission[location_RM] != "WAVE")
					{
						total_enemies_mission[location_RM] = 600;
					}
					else
					{
						// The WAVE total is 30 to 35 inclusive.
						total_enemies_mission[location_RM] = Random.Range(30,36);
					}
					defend_enemy_1_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[6]);
					defend_enemy_2_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[6]);
					defend_enemy_3_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[6]);
					defend_wave_enemy_amount_mission[location_RM] = 8;
					defend_max_waves_mission[location_RM] = 6;
					enemy_win_points_mission[location_RM] = 5000;
					// The first path has 10 between defend waves.
					time_to_next_wave_mission[location_RM] = 10;
				
				}
				else
				{
					infantry_onscreen_mission[location_RM] = 2;
					sniper_onscreen_mission[location_RM] = 3; 
					// The tank path allows 2 infantry, 3 snipers and 2 aircraft.
					aircraft_onscreen_mission[location_RM] = 2; 
					vehicle_1_mission[location_RM] = (GameObject)Resources.Load(tank_array[2]);
					vehicle_2_mission[location_RM] = (GameObject)Resources.Load(tank_array[3]);
					vehicle_3_mission[location_RM] = (GameObject)Resources.Load(tank_array[3]);
					
					if (type_mission[location_RM] == "DEFEND")
					{
						vehicle_onscreen_mission[location_RM] = 0; 
					}
					else
					{
						vehicle_onscreen_mission[location_RM] = 2; 
					}
					vehicle_wait_time_mission[location_RM] = 12;
					// The tank path's aircraft wait is 16.
					aircraft_wait_time_mission[location_RM] = 16;
	
					time_mission[location_RM] = 130;
	
					if (type_mission[location_RM] != "WAVE")
					{
						total_enemies_mission[location_RM] = 600;
					}
					else
					{
						// The tank path's WAVE total is 25 to 30 inclusive.
						total_enemies_mission[location_RM] = Random.Range(25,31);
					}
					defend_enemy_1_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[2]);
					defend_enemy_2_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[2]);
					defend_enemy_3_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[2]);
					defend_wave_enemy_amount_mission[location_RM] = 1;
					defend_max_waves_mission[location_RM] = 6;
					// 10000 is the largest enemy_win_points_mission value this method assigns.
					enemy_win_points_mission[location_RM] = 10000;
					time_to_next_wave_mission[location_RM] = 12;
				}
				break;	
				
			// Cash becomes 5500. The sniper clear total reaches 11.
			case 19:
				xp_reward_mission[location_RM] = 0;
				cash_reward_mission[location_RM] = 5500;
				
				int mst19 = mission_type_select[location_RM];
				
				if (mst19 == 4)
				{
					clear_type_mission[location_RM] = "SNIPER";
					clear_total_mission[location_RM] = 11;
				}
				else if (mst19 == 5)
				{
					clear_type_mission[location_RM] = "VEHICLE";
					clear_total_mission[location_RM] = 8;
				}
				else if (mst19 == 6)
				{
					clear_type_mission[location_RM] = "AIRCRAFT";
					clear_total_mission[location_RM] = 8;
				}
				
				// Infantry is 9, 10 and 11, and all aircraft use index 4.
				infantry_1_mission[location_RM] = (GameObject)Resources.Load(infantry_array[9]);
				infantry_2_mission[location_RM] = (GameObject)Resources.Load(infantry_array[10]);
				infantry_3_mission[location_RM] = (GameObject)Resources.Load(infantry_array[11]);
				sniper_1_mission[location_RM] = (GameObject)Resources.Load(sniper_array[2]);
				sniper_2_mission[location_RM] = (GameObject)Resources.Load(sniper_array[2]);
				sniper_3_mission[location_RM] = (GameObject)Resources.Load(sniper_array[2]);
				aircraft_1_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[4]);
				aircraft_2_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[4]);
				aircraft_3_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[4]);
				 
				if (tank_template[location_RM] == 0 && clear_type_mission[location_RM] != "VEHICLE")
				{
				
					vehicle_1_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_2_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_3_mission[location_RM] = (GameObject)Resources.Load("none");
					infantry_onscreen_mission[location_RM] = 3;
					sniper_onscreen_mission[location_RM] = 2; 
					vehicle_onscreen_mission[location_RM] = 0; 
					// The first path allows three aircraft on screen, with time_mission 140.
					aircraft_onscreen_mission[location_RM] = 3; 
					vehicle_wait_time_mission[location_RM] = 12;
					aircraft_wait_time_mission[location_RM] = 12;
	
					time_mission[location_RM] = 140;
	
					if (type_mission[location_RM] != "WAVE")
					{
						total_enemies_mission[location_RM] = 600;
					}
					else
					{
						// Random.Range(30,34) gives a WAVE total of 30 to 33 inclusive.
						total_enemies_mission[location_RM] = Random.Range(30,34);
					}
					defend_enemy_1_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[6]);
					defend_enemy_2_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[6]);
					defend_enemy_3_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[6]);
					defend_wave_enemy_amount_mission[location_RM] = 8;
					defend_max_waves_mission[location_RM] = 6;
					enemy_win_points_mission[location_RM] = 5000;
					// The first path has 9 between defend waves.
					time_to_next_wave_mission[location_RM] = 9;
				
				}
				else
				{
					infantry_onscreen_mission[location_RM] = 2;
					sniper_onscreen_mission[location_RM] = 3; 
					aircraft_onscreen_mission[location_RM] = 2; 
					vehicle_1_mission[location_RM] = (GameObject)Resources.Load(tank_array[2]);
					vehicle_2_mission[location_RM] = (GameObject)Resources.Load(tank_array[3]);
					vehicle_3_mission[location_RM] = (GameObject)Resources.Load(tank_array[3]);
					
					if (type_mission[location_RM] == "DEFEND")
					{
						vehicle_onscreen_mission[location_RM] = 0; 
					}
					else
					{
						vehicle_onscreen_mission[location_RM] = 2; 
					}
					vehicle_wait_time_mission[location_RM] = 12;
					aircraft_wait_time_mission[location_RM] = 12;
	
					time_mission[location_RM] = 140;
	
					if (type_mission[location_RM] != "WAVE")
					{
						total_enemies_mission[location_RM] = 600;
					}
					else
					{
						// Random.Range(28,31) gives a tank-path WAVE total of 28 to 30 inclusive.
						total_enemies_mission[location_RM] = Random.Range(28,31);
					}
					defend_enemy_1_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[2]);
					defend_enemy_2_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[2]);
					defend_enemy_3_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[2]);
					defend_wave_enemy_amount_mission[location_RM] = 1;
					defend_max_waves_mission[location_RM] = 6;
					// Win points are 9000, with 10 between waves.
					enemy_win_points_mission[location_RM] = 9000;
					time_to_next_wave_mission[location_RM] = 10;
				}
				break;
				
			// Cash becomes 6000. The clear totals are 12 snipers, 10 vehicles or 10 aircraft.
			case 20:
				xp_reward_mission[location_RM] = 0;
				cash_reward_mission[location_RM] = 6000;
				
				int mst20 = mission_type_select[location_RM];
				
				if (mst20 == 4)
				{
					clear_type_mission[location_RM] = "SNIPER";
					clear_total_mission[location_RM] = 12;
				}
				else if (mst20 == 5)
				{
					clear_type_mission[location_RM] = "VEHICLE";
					clear_total_mission[location_RM] = 10;
				}
				else if (mst20 == 6)
				{
					clear_type_mission[location_RM] = "AIRCRAFT";
					clear_total_mission[location_RM] = 10;
				}
				
				// Infantry is 12, 13 and 14, so infantry_array needs fifteen entries at this
				// level.
				infantry_1_mission[location_RM] = (GameObject)Resources.Load(infantry_array[12]);
				infantry_2_mission[location_RM] = (GameObject)Resources.Load(infantry_array[13]);
				infantry_3_mission[location_RM] = (GameObject)Resources.Load(infantry_array[14]);
				sniper_1_mission[location_RM] = (GameObject)Resources.Load(sniper_array[2]);
				sniper_2_mission[location_RM] = (GameObject)Resources.Load(sniper_array[2]);
				sniper_3_mission[location_RM] = (GameObject)Resources.Load(sniper_array[2]);
				aircraft_1_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[4]);
				aircraft_2_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[4]);
				aircraft_3_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[4]);
				 
				if (tank_template[location_RM] == 0 && clear_type_mission[location_RM] != "VEHICLE")
				{
				
					vehicle_1_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_2_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_3_mission[location_RM] = (GameObject)Resources.Load("none");
					infantry_onscreen_mission[location_RM] = 3;
					sniper_onscreen_mission[location_RM] = 2; 
					vehicle_onscreen_mission[location_RM] = 0; 
					aircraft_onscreen_mission[location_RM] = 3; 
					vehicle_wait_time_mission[location_RM] = 12;
					aircraft_wait_time_mission[location_RM] = 12;
	
					// Both paths use time_mission 150.
					time_mission[location_RM] = 150;
	
					if (type_mission[location_RM] != "WAVE")
					{
						total_enemies_mission[location_RM] = 600;
					}
					else
					{
						// The WAVE total is 32 to 36 inclusive.
						total_enemies_mission[location_RM] = Random.Range(32,37);
					}
					defend_enemy_1_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[6]);
					defend_enemy_2_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[6]);
					defend_enemy_3_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[6]);
					defend_wave_enemy_amount_mission[location_RM] = 8;
					defend_max_waves_mission[location_RM] = 6;
					enemy_win_points_mission[location_RM] = 5000;
					// The first path has 8 between defend waves.
					time_to_next_wave_mission[location_RM] = 8;
				
				}
				else
				{
					infantry_onscreen_mission[location_RM] = 2;
					sniper_onscreen_mission[location_RM] = 2; 
					// The tank path allows three aircraft on screen, with 2 infantry and 2
					// snipers.
					aircraft_onscreen_mission[location_RM] = 3; 
					vehicle_1_mission[location_RM] = (GameObject)Resources.Load(tank_array[2]);
					vehicle_2_mission[location_RM] = (GameObject)Resources.Load(tank_array[3]);
					vehicle_3_mission[location_RM] = (GameObject)Resources.Load(tank_array[3]);
					
					if (type_mission[location_RM] == "DEFEND")
					{
						vehicle_onscreen_mission[location_RM] = 0; 
					}
					else
					{
						vehicle_onscreen_mission[location_RM] = 2; 
					}
					vehicle_wait_time_mission[location_RM] = 12;
					aircraft_wait_time_mission[location_RM] = 12;
	
					time_mission[location_RM] = 150;
	
					if (type_mission[location_RM] != "WAVE")
					{
						total_enemies_mission[location_RM] = 600;
					}
					else
					{
						// The tank path's WAVE total is 30 to 35 inclusive.
						total_enemies_mission[location_RM] = Random.Range(30,36);
					}
					defend_enemy_1_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[2]);
					defend_enemy_2_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[2]);
					defend_enemy_3_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[2]);
					defend_wave_enemy_amount_mission[location_RM] = 1;
					defend_max_waves_mission[location_RM] = 6;
					enemy_win_points_mission[location_RM] = 8000;
					// Win points are 8000, with 8 between waves.
					time_to_next_wave_mission[location_RM] = 8;
				}
				break;
				
			// Levels 21, 22 and 23 are stacked empty labels that share the body below, so all
			// three produce the same settings and random ranges.
			case 21:
			
			case 22:
			
			case 23:
			
				// Cash is 8000, the highest in the method.
				xp_reward_mission[location_RM] = 0;
				cash_reward_mission[location_RM] = 8000;
				
				// mst21 holds the selector for whichever of levels 21 to 23 reached this body.
				int mst21 = mission_type_select[location_RM];
				
				if (mst21 == 4)
				{
					clear_type_mission[location_RM] = "SNIPER";
					clear_total_mission[location_RM] = 12;
				}
				else if (mst21 == 5)
				{
					clear_type_mission[location_RM] = "VEHICLE";
					clear_total_mission[location_RM] = 10;
				}
				else if (mst21 == 6)
				{
					clear_type_mission[location_RM] = "AIRCRAFT";
					clear_total_mission[location_RM] = 10;
				}
				
				// Infantry is 13, 14 and 15, the highest indices used, so infantry_array needs
				// sixteen entries.
				infantry_1_mission[location_RM] = (GameObject)Resources.Load(infantry_array[13]);
				infantry_2_mission[location_RM] = (GameObject)Resources.Load(infantry_array[14]);
				infantry_3_mission[location_RM] = (GameObject)Resources.Load(infantry_array[15]);
				sniper_1_mission[location_RM] = (GameObject)Resources.Load(sniper_array[2]);
				sniper_2_mission[location_RM] = (GameObject)Resources.Load(sniper_array[2]);
				sniper_3_mission[location_RM] = (GameObject)Resources.Load(sniper_array[2]);
				aircraft_1_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[4]);
				aircraft_2_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[4]);
				aircraft_3_mission[location_RM] = (GameObject)Resources.Load(aircraft_array[4]);
				 
				if (tank_template[location_RM] == 0 && clear_type_mission[location_RM] != "VEHICLE")
				{
				
					vehicle_1_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_2_mission[location_RM] = (GameObject)Resources.Load("none");
					vehicle_3_mission[location_RM] = (GameObject)Resources.Load("none");
					// The first path allows 4 infantry, 3 snipers and 3 aircraft.
					infantry_onscreen_mission[location_RM] = 4;
					sniper_onscreen_mission[location_RM] = 3; 
					vehicle_onscreen_mission[location_RM] = 0; 
					aircraft_onscreen_mission[location_RM] = 3; 
					vehicle_wait_time_mission[location_RM] = 12;
					aircraft_wait_time_mission[location_RM] = 12;
	
					time_mission[location_RM] = 150;
	
					if (type_mission[location_RM] != "WAVE")
					{
						total_enemies_mission[location_RM] = 600;
					}
					else
					{
						// Random.Range(32,39) gives a WAVE total of 32 to 38 inclusive.
						total_enemies_mission[location_RM] = Random.Range(32,39);
					}
					defend_enemy_1_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[6]);
					defend_enemy_2_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[6]);
					defend_enemy_3_mission[location_RM] = (GameObject)Resources.Load(defend_infantry_array[6]);
					defend_wave_enemy_amount_mission[location_RM] = 8;
					defend_max_waves_mission[location_RM] = 6;
					// The first path gives 4000 win points, below the tank path's 7000, with 7
					// between waves.
					enemy_win_points_mission[location_RM] = 4000;
					time_to_next_wave_mission[location_RM] = 7;
				
				}
				else
				{
					// The tank path allows 3 infantry, 3 snipers and 3 aircraft.
					infantry_onscreen_mission[location_RM] = 3;
					sniper_onscreen_mission[location_RM] = 3; 
					aircraft_onscreen_mission[location_RM] = 3; 
					vehicle_1_mission[location_RM] = (GameObject)Resources.Load(tank_array[2]);
					vehicle_2_mission[location_RM] = (GameObject)Resources.Load(tank_array[3]);
					vehicle_3_mission[location_RM] = (GameObject)Resources.Load(tank_array[3]);
					
					if (type_mission[location_RM] == "DEFEND")
					{
						vehicle_onscreen_mission[location_RM] = 0; 
					}
					else
					{
						vehicle_onscreen_mission[location_RM] = 2; 
					}
					vehicle_wait_time_mission[location_RM] = 12;
					aircraft_wait_time_mission[location_RM] = 12;
	
					time_mission[location_RM] = 150;
	
					if (type_mission[location_RM] != "WAVE")
					{
						total_enemies_mission[location_RM] = 600;
					}
					else
					{
						// The tank path's WAVE total is 30 to 35 inclusive.
						total_enemies_mission[location_RM] = Random.Range(30,36);
					}
					defend_enemy_1_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[2]);
					defend_enemy_2_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[2]);
					defend_enemy_3_mission[location_RM] = (GameObject)Resources.Load(defend_tank_array[2]);
					defend_wave_enemy_amount_mission[location_RM] = 1;
					defend_max_waves_mission[location_RM] = 6;
					enemy_win_points_mission[location_RM] = 7000;
					// A value of 6 between defend waves is the shortest this method sets.
					time_to_next_wave_mission[location_RM] = 6;
				}
				// This is the last case. No code runs after the switch, so all output of the
				// method lives in the per-slot fields written above.
				break;	
		}
		
	
	
	}




}
