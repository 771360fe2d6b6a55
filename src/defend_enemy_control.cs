using System;
using UnityEngine;

/// <summary>
/// Walks a DEFEND soldier along the path DefendSpawner_script gives it. Killed on the way, it adds
/// to the defend kills; reaching the end, it adds the hit points it still has to the enemy score.
/// Either way the last spawn of the last wave marks the last enemy done.
/// </summary>
[Serializable]
public class defend_enemy_control : MonoBehaviour
{
	public EnemyDamageReceiver Health;
	public string path_name;
	public bool last_spawn;
	public float path_time;
	public bool done;
	
	public defend_enemy_control()
	{
		path_time = 20.0f;
	}
	
	public virtual void Awake()
	{
		Health = (EnemyDamageReceiver)GetComponent(typeof(EnemyDamageReceiver));
	}
	
	public virtual float HitPoints()
	{
		return Health.hitPoints;
	}
	
	public virtual void Start()
	{
		// The spawner sets path_name right after Instantiate, so it is there by Start.
		iTween.MoveTo(gameObject, iTween.Hash("path", iTweenPath.GetPath(path_name), "time", path_time, "easetype", iTween.EaseType.linear, "oncomplete", "PathComplete"));
	}
	
	public virtual void Update()
	{
		// done makes sure each enemy is counted only once, as a kill or as getting through.
		if (!(HitPoints() > 0) && !done)
		{
			done = true;
			Stuff.defend_kills++;
			if (last_spawn)
			{
				Stuff.defend_last_enemy = true;
			}
		}
	}
	
	public virtual void PathComplete()
	{
		if (!done)
		{
			done = true;
			Stuff.current_enemy_points += HitPoints();
			if (last_spawn)
			{
				Stuff.defend_last_enemy = true;
			}
		}
	}
}
