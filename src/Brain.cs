using System;
using UnityEngine;

/// <summary>
/// Brain of an infantry soldier (and of the boss), on the root beside EnemyDamageReceiver. The
/// head hitbox sets headshot; a headshot or a body at zero hit points counts the kill once in the
/// mission totals, as a boss or as infantry, frees its place in the infantry spawner and removes
/// the body.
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
	
	public virtual void Start()
	{
		// The remote factor is clamped to the range 0.5 to 3, as sniper_control clamps its own.
		TagMan.infantry_health_factor = Mathf.Clamp(TagMan.infantry_health_factor, 0.5f, 3);
		Health.hitPoints *= TagMan.infantry_health_factor;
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
		// The boss is the clone of the mission's boss prefab that the infantry spawner places.
		if ((bool)Stuff.boss_prefab && name == Stuff.boss_prefab.name + "(Clone)")
		{
			Stuff.level_boss_kills++;
		}
		else
		{
			Stuff.level_infantry_kills++;
		}
		infantry_spawner.enemy_amount = infantry_spawner.enemy_amount - 1;
		Stuff.level_xp = (int)(Stuff.level_xp + xp_earn);
		Stuff.level_money_earned = (int)(Stuff.level_money_earned + money_earn);
		// The body is removed 2 s later, as sniper_control removes a sniper.
		Destroy(gameObject, 2);
	}
}
