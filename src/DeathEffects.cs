using System;
using UnityEngine;

/// <summary>
/// On the player's main camera. dead follows the player's health: it is set while health is at
/// zero or below and cleared again when the revive in level_INIT restores it. level_INIT fails the
/// mission when mission_failed is set: after revive_wait seconds dead with no revive (nor revive video) under way.
/// </summary>
[Serializable]
public class DeathEffects : MonoBehaviour
{
	public PlayerHealth playerhealth;
	public bool dead;
	public bool mission_failed;
	public float revive_wait = 10;
	public float dead_time;
	
	public virtual void Awake()
	{
		playerhealth = (PlayerHealth)GameObject.Find("Player").GetComponent(typeof(PlayerHealth));
	}
	
	public virtual void Update()
	{
		// Health back after a death: the next death opens the revive menu again.
		if (dead && playerhealth.health > 0)
		{
			Stuff.revive_menu = false;
		}
		dead = !(playerhealth.health > 0);
		dead_time = (dead && !playerhealth.Missile_Attack && !Stuff.revive_player) ? dead_time + Time.deltaTime : 0;
		if (dead_time > revive_wait)
		{
			mission_failed = true;
		}
	}
}
