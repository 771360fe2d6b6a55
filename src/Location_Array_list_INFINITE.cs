/*
 * Picks generated missions for display. Start marks missions_shown distinct random locations 0 to
 * 6 and starts the DisplayMissions coroutine. That coroutine reads difficulties from the
 * The_Mission_Generator on the MISSION_GENERATOR object. When Stuff.mg_player_array[0] is at least
 * 1100 and below 49500 and no easy mission was picked, it adds the first unpicked easy mission and
 * drops the first picked hard one. It then activates the chosen location objects one at a time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang;

[Serializable]
public class Location_Array_list_INFINITE : MonoBehaviour
{
	public The_Mission_Generator MG;
	
	public int[] location_ID = new int[10];
	public UnityEngine.GameObject[] locations = new UnityEngine.GameObject[10];
	public int location_select;
	public int count;
	private int i;
	public int missions_shown;
	
	public bool easy_mission_on;
	public bool easy_mission_found;
	public bool hard_mission_on;
	public bool hard_mission_found;

	public virtual void  Awake()
	{
		// Found in Awake so MG is set before the coroutine reads mission_difficulty.
		MG = (The_Mission_Generator)GameObject.Find("MISSION_GENERATOR").GetComponent(typeof(The_Mission_Generator));
	}

	public virtual void  Start()
	{
		//Selects [missions_shown] amount of random missions.
		for(i=0; i<(missions_shown); i++){
				
			while(true){
         
				location_select = UnityEngine.Random.Range(0, 7);
        
	            if (location_ID[(location_select)] != 1)
        	    break;
			}
		
			location_ID[(location_select)] = 1;
		}
		
		StartCoroutine(DisplayMissions());
		Stuff.restart_currentmission = true;
	}
	
	//slow coroutine so the mission buttons can load the mission data
	public virtual IEnumerator DisplayMissions()
	{		
		yield return new WaitForSeconds(0.2f);
		
		for (count = 0; count < location_ID.Length; count++)
		if (location_ID[count] == 1)
		{
			// Difficulty 0 counts as easy and 2 as hard; any other value sets neither flag.
			if (MG.mission_difficulty[count] == 0)
				easy_mission_on = true;
			else if (MG.mission_difficulty[count] == 2)
				hard_mission_on = true;
		}
		
		if (Stuff.mg_player_array[0] >= 1100)
		if (Stuff.mg_player_array[0] < 49500)
		if (!easy_mission_on)
		for (int i = 0; i < location_ID.Length; ++i)
		{
			if (location_ID[i] == 0 && easy_mission_found == false && MG.mission_difficulty[i] == 0)
			{
				location_ID[i] = 1;
				easy_mission_found = true;
				easy_mission_on = true;
			}
			
			if (location_ID[i] == 1 && hard_mission_found == false && MG.mission_difficulty[i] == 2) //if the first mission found is hard, remove it and go look for an easier one								
			{
				location_ID[i] = 0;
				hard_mission_found = true;			
			}			
		}
		
		for (count=0; count < location_ID.Length; count++)
		{
			if (location_ID[count] == 1)
			{
				locations[count].SetActiveRecursively(true);
				// Waits 0.2 s after each activated location, so the buttons appear in turn.
				yield return new WaitForSeconds(0.2f);
			}
			else
				locations[count].SetActiveRecursively(false);
		}
	}
	
	public virtual void  Main(){}
}
