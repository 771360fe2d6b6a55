using System;
using UnityEngine;

/// <summary>
/// Brain of an infantry soldier (and of the boss), on the root beside EnemyDamageReceiver. The
/// head hitbox sets headshot; a headshot or a body at zero hit points counts the kill once in the
/// mission totals and frees its place in the infantry spawner.
/// </summary>
[Serializable]
public class Brain : MonoBehaviour
{
	public EnemyDamageReceiver Health;
	public InfantrySpawner_script infantry_spawner;
	public bool headshot;
	public bool is_dead;
	public float xp_earn;
	public float money_earn;
	
	public virtual void Awake()
	{
		Health = (EnemyDamageReceiver)GetComponent(typeof(EnemyDamageReceiver));
		infantry_spawner = (InfantrySpawner_script)GameObject.Find("_SuperSpawner").GetComponent(typeof(InfantrySpawner_script));
	}
	
	public virtual void Update()
	{
		// is_dead makes sure each kill is counted only once. A headshot also adds to
		// level_headshots.
		if (headshot && !is_dead)
		{
			is_dead = true;
			Stuff.level_headshots++;
			despawn_enemy();
		}
		else if (!(Health.hitPoints > 0) && !is_dead)
		{
			is_dead = true;
			despawn_enemy();
		}
	}
	
	public virtual void despawn_enemy()
	{
		Stuff.level_kills++;
		Stuff.level_infantry_kills++;
		infantry_spawner.enemy_amount = infantry_spawner.enemy_amount - 1;
		Stuff.level_xp = (int)(Stuff.level_xp + xp_earn);
		Stuff.level_money_earned = (int)(Stuff.level_money_earned + money_earn);
	}
}
