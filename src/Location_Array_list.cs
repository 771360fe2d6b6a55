/*
 * Prepares the mission select screen. It unlocks mission 50 of locations 00 to 04 once their
 * mission 49 has succeeded, and works out each location's current mission. It then picks
 * missions_shown distinct random locations among indices 0 to 6 and activates only their objects.
 * Stuff.current_missions[n] ends up holding the last index marked "select" in location n's list,
 * or 1000 once its mission 69 is finished.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang;

[Serializable]
public class Location_Array_list : MonoBehaviour
{	
	public int[] location_ID = new int[10];
	public UnityEngine.GameObject[] locations = new UnityEngine.GameObject[10];
	public int location_select;
	public int count;
	private int i;
	public int missions_shown;
	public int failed_missions_count;
	public int turn_off_failed_mission;

	public virtual void  Start()
	{
		// Mission 50 moves from locked to select only after mission 49 succeeded, and only
		// locations 00 to 04 get this step.
		if(Stuff.location_00_missions[49] == "success" && Stuff.location_00_missions[50] == "locked") Stuff.location_00_missions[50] = "select";
		if(Stuff.location_01_missions[49] == "success" && Stuff.location_01_missions[50] == "locked") Stuff.location_01_missions[50] = "select";
		if(Stuff.location_02_missions[49] == "success" && Stuff.location_02_missions[50] == "locked") Stuff.location_02_missions[50] = "select";
		if(Stuff.location_03_missions[49] == "success" && Stuff.location_03_missions[50] == "locked") Stuff.location_03_missions[50] = "select";
		if(Stuff.location_04_missions[49] == "success" && Stuff.location_04_missions[50] == "locked") Stuff.location_04_missions[50] = "select";
		
		// 1000 marks a location whose mission 69, the last index the loop below scans, ended in
		// success or failure, so the loop leaves that entry unchanged.
		if (Stuff.location_00_missions[69] == "success" || Stuff.location_00_missions[69] == "failed") Stuff.current_missions[0] = 1000;
		if (Stuff.location_01_missions[69] == "success" || Stuff.location_01_missions[69] == "failed") Stuff.current_missions[1] = 1000;

		if (Stuff.location_02_missions[69] == "success" || Stuff.location_02_missions[69] == "failed") Stuff.current_missions[2] = 1000;
		if (Stuff.location_03_missions[69] == "success" || Stuff.location_03_missions[69] == "failed") Stuff.current_missions[3] = 1000;
		if (Stuff.location_04_missions[69] == "success" || Stuff.location_04_missions[69] == "failed") Stuff.current_missions[4] = 1000;
		if (Stuff.location_05_missions[69] == "success" || Stuff.location_05_missions[69] == "failed") Stuff.current_missions[5] = 1000;
		if (Stuff.location_06_missions[69] == "success" || Stuff.location_06_missions[69] == "failed") Stuff.current_missions[6] = 1000;
		
		// Scanning indices 0 to 69 in order means the highest index marked select wins when
		// several are marked.
		for (int j = 0; j < 70; j++)
		{
			if (Stuff.location_00_missions[j] == "select" && Stuff.current_missions[0] != 1000) Stuff.current_missions[0] = j;
			if (Stuff.location_01_missions[j] == "select" && Stuff.current_missions[1] != 1000) Stuff.current_missions[1] = j;			
			if (Stuff.location_02_missions[j] == "select" && Stuff.current_missions[2] != 1000) Stuff.current_missions[2] = j;
			if (Stuff.location_03_missions[j] == "select" && Stuff.current_missions[3] != 1000) Stuff.current_missions[3] = j;
			if (Stuff.location_04_missions[j] == "select" && Stuff.current_missions[4] != 1000) Stuff.current_missions[4] = j;	
			if (Stuff.location_05_missions[j] == "select" && Stuff.current_missions[5] != 1000) Stuff.current_missions[5] = j;
			if (Stuff.location_06_missions[j] == "select" && Stuff.current_missions[6] != 1000) Stuff.current_missions[6] = j;	
		}
		//Selects [missions_shown] amount of random missions.
		for(i=0; i<(missions_shown); i++){
				
			// Retries until it draws a location not yet marked. Random.Range(0, 7) yields 0 to 6,
			// so missions_shown must not exceed the number of unmarked locations in that range.
			while(true){
         
				location_select = UnityEngine.Random.Range(0, 7);
        
	            if (location_ID[(location_select)] != 1)
        	    break;
			}
		
			location_ID[(location_select)] = 1;
		}
		
		DisplayMissions();
		
		Stuff.restart_currentmission = true;
	}
	
	public virtual void  DisplayMissions()
	{
		// Walks all ten slots, so entries 7 to 9, which are never picked above, stay inactive
		// unless already set to 1 in the inspector.
		for(count=0; count < location_ID.Length; count++)
		{
		if (location_ID[count] == 1)
			locations[count].SetActiveRecursively(true);
		else
			locations[count].SetActiveRecursively(false);
		}	
	}
	
	public virtual void  Main(){}
}
