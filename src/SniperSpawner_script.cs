/*
 * Spawns sniper enemies one at a time at up to three spawn points, each tied to a named path.
 * Start builds the path names from Stuff.location, loads three prefabs and sets a spawn cap.
 * Update checks on-screen, mission-wide and cap limits plus the ready flag of spawner_global, then
 * places a random prefab on a free path and gives its sniper_control the path name and index. A
 * countdown spaces spawns out.
 */
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[System.Serializable]
public class SniperSpawner_script : MonoBehaviour {
  public GameObject[] enemy = new GameObject[3];
  public GameObject last_enemy;
  private GameObject enemy_spawned;
  private int path_select;
  public string[] path_name = new string[3];
  public bool[] path_occupied = new bool[3];
  public Transform[] spawn_point = new Transform[3];
  public int enemy_amount;
  private int enemy_select;
  public float time_wait = 7;
  public float time_wait_count;
  public spawner_global spawnerglobal;
  public bool empty;
  public int sniper_spawn;
  public int sniper_spawn_max;
  public virtual void Awake(){
    // spawner_global is looked up on this same GameObject, and Update reads its ready flag every
    // frame.
    spawnerglobal = GetComponent(typeof(spawner_global)) as spawner_global;
    time_wait_count = time_wait;
  }
  public virtual void Start(){
    if (Stuff.location == "TEST")
    {
      path_name[0] = "ruined_city_path_sniper_1";
      path_name[1] = "ruined_city_path_sniper_2";
      path_name[2] = "ruined_city_path_sniper_3";
    }
    else
    {
      path_name[0] = RuntimeServices.op_Addition(Stuff.location, "_path_sniper_1");
      path_name[1] = RuntimeServices.op_Addition(Stuff.location, "_path_sniper_2");
      path_name[2] = RuntimeServices.op_Addition(Stuff.location, "_path_sniper_3");
    }
    enemy[0] = Stuff.sniper_1;
    enemy[1] = Stuff.sniper_2;
    enemy[2] = Stuff.sniper_3;
    // For sniper clear missions the cap equals the clear total; otherwise it is 100.
    if (Stuff.clear_type == "SNIPER")
      sniper_spawn_max = Stuff.clear_total;
    else
      sniper_spawn_max = 100;
    sniper_spawn = 0;
  }
  public virtual void Update(){
    // Every condition must hold; the countdown must be at or below zero, not just small.
    if (enemy_amount < Stuff.snipers_onscreen && !(time_wait_count > 0) && Stuff.total_enemy_spawns < Stuff.total_enemies && spawnerglobal.ready && !Stuff.mission_complete && sniper_spawn < sniper_spawn_max)
    {
      System.GC.Collect();
      time_wait_count = time_wait;
      enemy_select = Random.Range(0, enemy.Length);
      // Loops forever if all three paths are occupied; nothing here clears path_occupied.
      while (true)
      {
        path_select = Random.Range(0, path_name.Length);
        // Range's int upper bound is exclusive, so path_select is 0 to 2. A path is picked only
        // when its flag is false.
        if (!path_occupied[path_select])
          break;
      }
      enemy_spawned = (GameObject)Object.Instantiate(enemy[enemy_select], spawn_point[path_select].position, Quaternion.identity);
      ((sniper_control)enemy_spawned.GetComponent(typeof(sniper_control))).path_name = path_name[path_select];
      ((sniper_control)enemy_spawned.GetComponent(typeof(sniper_control))).path_ID = path_select;
      // Marks the path taken so later spawns pick another free path.
      path_occupied[path_select] = true;
      // Stores the prefab, not the spawned instance.
      last_enemy = enemy[enemy_select];
      enemy_amount++;
      Stuff.total_enemy_spawns++;
      sniper_spawn++;
    }
    else
      if (Stuff.total_enemy_spawns >= Stuff.total_enemies && !empty)
        empty = true;
      else
        if (enemy_amount == Stuff.snipers_onscreen)
          time_wait_count = time_wait;
        else
          time_wait_count = Mathf.Max(0, time_wait_count - Time.deltaTime);
  }
  public virtual void Main(){
  }
}
