/*
 * Spawns mech enemies on separate paths for the current location. Awake gets the spawner_global on
 * the same object and the wait time. Start builds the three path names from Stuff.location and
 * sets the cap mech_spawn_max. Each Update spawns one mech when these all hold: fewer than
 * Stuff.mechs_onscreen are out, the wait has run down, the global totals and the cap allow it, and
 * spawnerglobal.ready is true. Otherwise it counts the wait down.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang;

[Serializable]
public class MechSpawner_script : MonoBehaviour
{
	public GameObject[] enemy = new GameObject[3];
	public GameObject last_enemy;
	private GameObject enemy_spawned;
	private int path_select;
	public string[] path_name = new string[3];
	public bool[] path_occupied = new bool[3];
	public Transform[] spawn_point = new Transform[3];
	public int enemy_amount;
	private int enemy_select;
	public float time_wait_count;
	public spawner_global spawnerglobal;
	public bool empty;
	public int mech_spawn;
	public int mech_spawn_max;
	public bool can_play_audio = true;
	
	public virtual void  Awake()
	{
		spawnerglobal = (spawner_global)GetComponent(typeof(spawner_global));
		time_wait_count = Stuff.mech_wait_time;
	}
	
	public virtual void  Start()
	{
		if (Stuff.location == "TEST")
		{
			path_name[0] = "ruined_city_path_mech_1";
			path_name[1] = "ruined_city_path_mech_2";
			path_name[2] = "ruined_city_path_mech_3";
		}
		else
		{
		    path_name[0] = (Stuff.location) + "_path_mech_1";
			path_name[1] = (Stuff.location) + "_path_mech_2";
			path_name[2] = (Stuff.location) + "_path_mech_3";
		}
		enemy[0] = Stuff.mech_1;
		enemy[1] = Stuff.mech_2;
		enemy[2] = Stuff.mech_3;
		
		// When Stuff.clear_type is MECH, the cap is Stuff.clear_total; otherwise it is 100.
		if (Stuff.clear_type == "MECH")
			mech_spawn_max = Stuff.clear_total;
		else
			mech_spawn_max = 100;
		
		mech_spawn = 0;
	}
	
	public virtual void  Update()
	{	
		if (enemy_amount < Stuff.mechs_onscreen && time_wait_count <= 0 && Stuff.total_enemy_spawns < Stuff.total_enemies && spawnerglobal.ready && !Stuff.mission_complete && mech_spawn < mech_spawn_max)
		{
			System.GC.Collect();
			// The approach alert is raised only while the radio is free, and at most once until
			// RadioAlert re-enables it.
			if (!Stuff.radio_busy && can_play_audio)
			{
				Stuff.enemy_approaching = true;
				Stuff.approach_type = "mech";
				can_play_audio = false;
			}
			
			time_wait_count = Stuff.mech_wait_time;
		
			enemy_select = UnityEngine.Random.Range(0, enemy.Length);
		
			// Retries until it draws an unoccupied path from 0 to Stuff.mechpath_count-1, so at
			// least one path in that range must be free for the loop to end.
			while(true)
			{
				path_select = UnityEngine.Random.Range(0, Stuff.mechpath_count);
		        if (!path_occupied[path_select])
       			break;
       		}

			enemy_spawned = ((GameObject)UnityEngine.Object.Instantiate(enemy[enemy_select], spawn_point[path_select].position, UnityEngine.Quaternion.identity));
		
			((mech_control)(enemy_spawned.transform.Find("mech_setup")).GetComponent(typeof(mech_control))).path_name = path_name[path_select];
			((mech_control)(enemy_spawned.transform.Find("mech_setup")).GetComponent(typeof(mech_control))).path_ID = path_select;
			((mech_lookat)(enemy_spawned.transform.Find("mech_lookat_body")).GetComponent(typeof(mech_lookat))).path_name = path_name[path_select];
			((mech_lookat)(enemy_spawned.transform.Find("mech_lookat_body")).GetComponent(typeof(mech_lookat))).path_ID = path_select;
			// Marks the path as taken so that later spawns pick another one.
			path_occupied[path_select] = true;
		
			last_enemy = enemy[enemy_select];
		
			enemy_amount += 1;
			Stuff.total_enemy_spawns += 1;
			mech_spawn += 1;
		}
		else if (Stuff.total_enemy_spawns >= Stuff.total_enemies && !empty)
		{
			// Set once all enemies have spawned; the !empty test lets this branch run only the
			// first time.
			this.empty = true;
		}
		else if (enemy_amount == Stuff.mechs_onscreen)
		{
			// At the on-screen limit the wait is held at full and a RadioAlert is started on every
			// frame the limit holds.
			time_wait_count = Stuff.mech_wait_time;
			StartCoroutine(RadioAlert());
		}
		else
			time_wait_count = Mathf.Max(0, (time_wait_count - UnityEngine.Time.deltaTime));

	}
	
	public virtual IEnumerator RadioAlert()
	{
		// Example: with a 6 s mech wait, the alert is re-enabled after 4 s.
		yield return new WaitForSeconds(Stuff.mech_wait_time/1.5f);
		can_play_audio = true;
	}
	
	public virtual void  Main(){}
}
