/*
 * Drives the wave spawning for DEFEND missions. On each frame, Update does one of four things: it
 * spawns one enemy, closes the wave, marks the spawner empty, or counts down the spawn delay.
 * Start fills the path-name and enemy-prefab tables from shared Stuff values. Awake fetches the
 * spawner_global component, whose ready flag gates all spawning. Each spawned enemy gets a path
 * name from group A or group B, and the last enemy of the final wave also gets last_spawn set.
 * Between waves, start_wave_count holds spawning while time_to_next_wave_count runs down from
 * Stuff.time_to_next_wave.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang;

[Serializable]
public class DefendSpawner_script : MonoBehaviour
{
	public GameObject[] enemy;
	public GameObject last_enemy;
	private GameObject enemy_spawned;
	private int path_select;
	public int path_group;
	public string[] path_name;
	public string[] path_name_B;
	public Transform[] spawn_point;
	public int enemy_amount;
	public int wave_count;
	private int enemy_select;
	public float time_wait;
	public float time_wait_count;
	public spawner_global spawnerglobal;
	public bool empty;
	public int wave_number;
	public int current_wave;
	public float time_to_next_wave_count;
	public bool start_wave_count;
	
	/// <summary>
	/// Sets up three slots each for prefabs, path names and spawn points. Start fills the prefab
	/// and path tables, but spawn_point is not filled here or in Start.
	/// </summary>
	public DefendSpawner_script()
	{
		enemy = new GameObject[3];
		path_name = new string[3];
		path_name_B = new string[3];
		spawn_point = new Transform[3];
		time_wait = 0.6f;
	}
	
	public virtual void Awake()
	{
		spawnerglobal = (spawner_global)GetComponent(typeof(spawner_global));
		time_wait_count = time_wait;
	}
	
	public virtual void Start()
	{
		path_name[0] = Stuff.location + "_path_defend_1";
		path_name[1] = Stuff.location + "_path_defend_2";
		path_name[2] = Stuff.location + "_path_defend_3";
		path_name_B[0] = Stuff.location + "_path_defend_B_1";
		path_name_B[1] = Stuff.location + "_path_defend_B_2";
		path_name_B[2] = Stuff.location + "_path_defend_B_3";
		enemy[0] = Stuff.defend_enemy_1;
		enemy[1] = Stuff.defend_enemy_2;
		enemy[2] = Stuff.defend_enemy_3;
		current_wave = 0;
		wave_number = 0;
		wave_count = 0;
		empty = false;
	}
	
	public virtual void Update()
	{
		// Spawns only when all of these hold: the wave is not full, the spawn delay has run out,
		// the global spawner is ready, the mission is not complete, waves remain, no between-wave
		// pause is running, and the mission type is DEFEND.
		if (wave_count < Stuff.defend_wave_enemy_amount && !(time_wait_count > 0) && spawnerglobal.ready && !Stuff.mission_complete && wave_number < Stuff.defend_max_waves && !start_wave_count && Stuff.mission_type == "DEFEND")
		{
			time_wait_count = time_wait;
			enemy_select = UnityEngine.Random.Range(0, enemy.Length);
			// path_group picks the spawn point and the path table. Group 0 uses spawn_point[0]
			// with path_name, group 1 uses spawn_point[1] with path_name_B, and any other value
			// spawns nothing while wave_count still rises.
			if (path_group == 0)
			{
				path_select = UnityEngine.Random.Range(0, path_name.Length);
				enemy_spawned = (GameObject)UnityEngine.Object.Instantiate(enemy[enemy_select], spawn_point[path_group].position, Quaternion.identity);
				// When the first prefab's name starts with defend_tank, the vehicle follows the
				// group's third path instead of the randomly chosen one.
				if (enemy[0].name.Substring(0, 11) == "defend_tank")
				{
					((defend_vehicle_control)enemy_spawned.GetComponent(typeof(defend_vehicle_control))).path_name = path_name[2];
					// This is true only for the last enemy of the last wave. For example, with 5
					// enemies per wave and 3 waves, it holds at wave_count 4 during wave_number 2.
					if (wave_count == Stuff.defend_wave_enemy_amount - 1 && wave_number == Stuff.defend_max_waves - 1)
					{
						((defend_vehicle_control)enemy_spawned.GetComponent(typeof(defend_vehicle_control))).last_spawn = true;
					}
				}
				else
				{
					((defend_enemy_control)enemy_spawned.GetComponent(typeof(defend_enemy_control))).path_name = path_name[path_select];
					if (wave_count == Stuff.defend_wave_enemy_amount - 1 && wave_number == Stuff.defend_max_waves - 1)
					{
						((defend_enemy_control)enemy_spawned.GetComponent(typeof(defend_enemy_control))).last_spawn = true;
					}
				}
			}
			else if (path_group == 1)
			{
				path_select = UnityEngine.Random.Range(0, path_name_B.Length);
				enemy_spawned = (GameObject)UnityEngine.Object.Instantiate(enemy[enemy_select], spawn_point[path_group].position, Quaternion.identity);
				if (enemy[0].name.Substring(0, 11) == "defend_tank")
				{
					((defend_vehicle_control)enemy_spawned.GetComponent(typeof(defend_vehicle_control))).path_name = path_name_B[2];
					if (wave_count == Stuff.defend_wave_enemy_amount - 1 && wave_number == Stuff.defend_max_waves - 1)
					{
						((defend_vehicle_control)enemy_spawned.GetComponent(typeof(defend_vehicle_control))).last_spawn = true;
					}
				}
				else
				{
					((defend_enemy_control)enemy_spawned.GetComponent(typeof(defend_enemy_control))).path_name = path_name_B[path_select];
					if (wave_count == Stuff.defend_wave_enemy_amount - 1 && wave_number == Stuff.defend_max_waves - 1)
					{
						((defend_enemy_control)enemy_spawned.GetComponent(typeof(defend_enemy_control))).last_spawn = true;
					}
				}
			}
			wave_count++;
		}
		else if (wave_count >= Stuff.defend_wave_enemy_amount && wave_number < Stuff.defend_max_waves)
		{
			// The wave is full, so this advances the wave, starts the between-wave pause, and
			// picks path group 0 or 1 for the next wave (integer Range excludes its max).
			wave_number++;
			wave_count = 0;
			start_wave_count = true;
			path_group = UnityEngine.Random.Range(0, 2);
			time_wait_count = time_wait;
		}
		else if (wave_number >= Stuff.defend_max_waves)
		{
			empty = true;
		}
		else
		{
			time_wait_count = Mathf.Max(0, time_wait_count - Time.deltaTime);
		}
		// The first frame after a wave closes loads the pause timer. current_wave then matches
		// wave_number, so later frames only count the timer down.
		if (wave_number > current_wave && start_wave_count)
		{
			time_to_next_wave_count = Stuff.time_to_next_wave;
			current_wave = wave_number;
		}
		else if (start_wave_count)
		{
			time_to_next_wave_count = Mathf.Max(0, time_to_next_wave_count - Time.deltaTime);
		}
		// Once the pause timer reaches zero, spawning may resume. This also holds before the first
		// wave, because the timer starts at zero.
		if (!(time_to_next_wave_count > 0))
		{
			start_wave_count = false;
		}
	}
}
