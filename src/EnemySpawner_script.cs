/*
 * Spawns enemies one at a time at random spawn points, up to enemy_amount_max as counted by
 * enemy_amount and up to Stuff.total_enemies overall. Update starts WaitForMission every frame;
 * after two seconds it sets ready, and only then does spawning begin, spaced time_wait seconds
 * apart. Each spawn tints the gun_aim child with its spawn point's color, passes that point's
 * shadow flag to in_shadow, and raises both the local and global spawn counts. empty turns true
 * once the global total is reached.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang;

[Serializable]
public class EnemySpawner_script : MonoBehaviour
{
	public int rowNumber;
	public level_INIT level_init;
	public GameObject[] enemy;
	public Transform[] spawn_point;
	public GameObject last_enemy;
	private GameObject enemy_spawned;
	public Color32[] spawn_color;
	public bool[] spawn_color_shadow;
	public int enemy_amount_max;
	public int enemy_amount;
	private int enemy_select;
	private int spawn_point_select;
	public float time_wait;
	public float time_wait_count;
	public bool ready;
	public bool empty;
	
	public EnemySpawner_script()
	{
		float shade = 0.5f;
		enemy = new GameObject[3];
		spawn_point = new Transform[3];
		// spawn_color and spawn_color_shadow are read with the same index as spawn_point, so each
		// needs at least as many entries as spawn_point.
		spawn_color = new Color32[]{new Color32((byte)shade, (byte)shade, (byte)shade, 1), new Color32((byte)shade, (byte)shade, (byte)shade, 1), new Color32((byte)shade, (byte)shade, (byte)shade, 1)};
		spawn_color_shadow = new bool[3];
		enemy_amount_max = 4;
		time_wait = 5;
	}
	
	public virtual void Awake()
	{
		enemy_select = UnityEngine.Random.Range(0, enemy.Length);
		spawn_point_select = UnityEngine.Random.Range(0, spawn_point.Length);
		time_wait_count = time_wait;
		level_init = (level_INIT)GameObject.Find("INIT").GetComponent(typeof(level_INIT));
		ready = false;
	}
	
	public virtual void Update()
	{
		StartCoroutine(WaitForMission());
		// Spawns only when all of these hold: the local count is under its cap, the delay has
		// expired, the global total is not reached, the startup wait is over, and the mission is
		// not complete.
		if (enemy_amount < enemy_amount_max && !(time_wait_count > 0) && Stuff.total_enemy_spawns < Stuff.total_enemies && ready && !Stuff.mission_complete)
		{
			GC.Collect();
			time_wait_count = time_wait;
			enemy_select = UnityEngine.Random.Range(0, enemy.Length);
			spawn_point_select = UnityEngine.Random.Range(0, spawn_point.Length);
			enemy_spawned = (GameObject)UnityEngine.Object.Instantiate(enemy[enemy_select], spawn_point[spawn_point_select].position, Quaternion.identity);
			enemy_spawned.transform.Find("gun_aim").renderer.material.SetColor("_Emission", spawn_color[spawn_point_select]);
			((in_shadow)enemy_spawned.GetComponent(typeof(in_shadow))).ru = spawn_color_shadow[spawn_point_select];
			last_enemy = enemy[enemy_select];
			enemy_amount++;
			Stuff.total_enemy_spawns++;
		}
		else if (Stuff.total_enemy_spawns >= Stuff.total_enemies && !empty)
		{
			empty = true;
		}
		else
		{
			// On frames that do not spawn, counts the delay down, clamped at zero. With time_wait
			// at 5, the next spawn comes about five seconds later.
			time_wait_count = Mathf.Max(0, time_wait_count - Time.deltaTime);
		}
	}
	
	/// <summary>
	/// A call started while ready is false waits two seconds and then sets ready. Calls started
	/// after that end at once.
	/// </summary>
	public virtual IEnumerator WaitForMission()
	{
		if (!ready)
		{
			yield return new WaitForSeconds(2.0f);
			ready = true;
		}
		yield break;
	}
}
