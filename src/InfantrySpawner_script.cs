/*
 * Spawns infantry prefabs, and in BOSS missions a single boss, at randomly chosen spawn points on
 * a countdown, keeping spawn totals in the shared Stuff fields. Awake resets
 * Stuff.total_enemy_spawns and fetches the sibling spawner_global. Start fills the three enemy
 * slots and the boss from Stuff, so it has to run before the first spawn. Each Update then either
 * spawns, marks the spawner empty, holds a wave pause, or counts the timer down, and RadioAlert
 * re-arms the approach voice cue after a pause.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class InfantrySpawner_script : MonoBehaviour
{
	public GameObject boss;

	public GameObject[] enemy;

	public Transform[] spawn_point;

	public GameObject last_enemy;

	private GameObject enemy_spawned;

	public Color32[] spawn_color;

	public bool[] spawn_color_shadow;

	public int enemy_amount;

	private int enemy_select;

	private int spawn_point_select;

	public float time_wait;

	public float time_wait_count;

	public spawner_global spawnerglobal;

	public bool empty;

	public float wave_wait_time;

	public bool boss_spawned;

	public bool can_play_audio;

	/// <summary>
	/// The arrays are sized three to match the slots Start fills, and both waits default to four
	/// seconds.
	/// </summary>
	public InfantrySpawner_script()
	{
		float shade = 0.5f;
		enemy = new GameObject[3];
		spawn_point = new Transform[3];
		spawn_color = new Color32[3]
		{
			new Color32((byte)shade, (byte)shade, (byte)shade, 1),
			new Color32((byte)shade, (byte)shade, (byte)shade, 1),
			new Color32((byte)shade, (byte)shade, (byte)shade, 1)
		};
		spawn_color_shadow = new bool[3];
		time_wait = 4f;
		wave_wait_time = 4f;
		can_play_audio = true;
	}

	public virtual void Awake()
	{
		// Random.Range with ints excludes the upper bound, so both indices fall in 0 to length
		// minus one.
		enemy_select = UnityEngine.Random.Range(0, Extensions.get_length(enemy));
		spawn_point_select = UnityEngine.Random.Range(0, Extensions.get_length(spawn_point));
		time_wait_count = time_wait;
		spawnerglobal = base.GetComponent(typeof(spawner_global)) as spawner_global;
		Stuff.total_enemy_spawns = 0;
	}

	public virtual void Start()
	{
		enemy[0] = Stuff.infantry_1;
		enemy[1] = Stuff.infantry_2;
		enemy[2] = Stuff.infantry_3;
		boss = Stuff.boss_prefab;
		boss_spawned = false;
		can_play_audio = true;
	}

	public virtual void Update()
	{
		// Once every enemy has spawned, the interval and the wave pause become 15 seconds; the !=
		// 15 test makes this run only once.
		if (Stuff.total_enemy_spawns >= Stuff.total_enemies && time_wait != 15f)
		{
			time_wait = 15f;
			wave_wait_time = 15f;
			time_wait_count = time_wait;
		}
		// Spawns when the timer has reached zero, spawner_global is ready and the mission is not
		// complete, provided either fewer than infantry_onscreen are out with the total still
		// unreached, or the total is already reached.
		if (((enemy_amount < Stuff.infantry_onscreen && Stuff.total_enemy_spawns < Stuff.total_enemies) || Stuff.total_enemy_spawns >= Stuff.total_enemies) && !(time_wait_count > 0f) && spawnerglobal.ready && !Stuff.mission_complete)
		{
			GC.Collect();
			// The soldier approach cue is raised only when no other approach is flagged, and
			// can_play_audio stays false until RadioAlert sets it again.
			if (Stuff.mission_type != "DEFEND" && !Stuff.radio_busy && can_play_audio && Stuff.approach_type == "none" && (Stuff.aircraft_onscreen == 0 || Stuff.vehicles_onscreen == 0))
			{
				Stuff.enemy_approaching = true;
				Stuff.approach_type = "soldier";
				can_play_audio = false;
			}
			time_wait_count = time_wait;
			enemy_select = UnityEngine.Random.Range(0, Extensions.get_length(enemy));
			spawn_point_select = UnityEngine.Random.Range(0, Extensions.get_length(spawn_point));
			// This uses integer division: with total_enemies at 30, the boss appears on the first
			// spawn after 10 have spawned.
			if (Stuff.mission_type == "BOSS" && Stuff.total_enemy_spawns > Stuff.total_enemies / 3 && !boss_spawned)
			{
				boss_spawned = true;
				enemy_spawned = (GameObject)UnityEngine.Object.Instantiate(boss, spawn_point[spawn_point_select].position, Quaternion.identity);
			}
			else
			{
				enemy_spawned = (GameObject)UnityEngine.Object.Instantiate(enemy[enemy_select], spawn_point[spawn_point_select].position, Quaternion.identity);
				enemy_spawned.transform.Find("gun_aim").renderer.material.SetColor("_Emission", spawn_color[spawn_point_select]);
				((in_shadow)enemy_spawned.GetComponent(typeof(in_shadow))).ru = spawn_color_shadow[spawn_point_select];
			}
			last_enemy = enemy[enemy_select];
			enemy_amount++;
			Stuff.total_enemy_spawns++;
		}
		else if (Stuff.total_enemy_spawns >= Stuff.total_enemies && !empty)
		{
			empty = true;
		}
		else if (enemy_amount == Stuff.infantry_onscreen)
		{
			// While the count equals the on-screen cap, the timer is held at wave_wait_time and
			// another RadioAlert is started on each such frame.
			time_wait_count = wave_wait_time;
			StartCoroutine(RadioAlert());
		}
		else
		{
			time_wait_count = Mathf.Max(0f, time_wait_count - Time.deltaTime);
		}
	}

	public virtual System.Collections.IEnumerator RadioAlert()
	{
		// The delay is two thirds of the wave wait: about 2.67 s for 4 s, or 10 s for 15 s.
		yield return new WaitForSeconds(wave_wait_time / 1.5f);
		can_play_audio = true;
		yield break;
	}

	public virtual void Main()
	{
	}
}
