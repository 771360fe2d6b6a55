using System;
using UnityEngine;

/// <summary>
/// Brain of a standing sniper, on the root beside EnemyDamageReceiver. The head hitbox sets
/// headshot; a headshot or a body at zero hit points counts the sniper kill once in the mission
/// totals and removes the body.
/// </summary>
[Serializable]
public class Brain_Sniper : MonoBehaviour
{
	public EnemyDamageReceiver Health;
	public bool headshot;
	public bool is_dead;
	public float xp_earn;
	public float money_earn;
	
	public virtual void Awake()
	{
		Health = (EnemyDamageReceiver)GetComponent(typeof(EnemyDamageReceiver));
	}
	
	public virtual void Update()
	{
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
		Stuff.level_sniper_kills++;
		Stuff.level_xp = (int)(Stuff.level_xp + xp_earn);
		Stuff.level_money_earned = (int)(Stuff.level_money_earned + money_earn);
		// The body is removed 2 s later, as sniper_control removes a sniper.
		Destroy(gameObject, 2);
	}
}
