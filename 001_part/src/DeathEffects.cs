using System;
using UnityEngine;

/// <summary>
/// On the player's main camera. dead follows the player's health: it is set while health is at
/// zero or below and cleared again when the revive in level_INIT restores it. level_INIT fails the
/// mission when mission_failed is set.
/// </summary>
[Serializable]
public class DeathEffects : MonoBehaviour
{
	public PlayerHealth playerhealth;
	public bool dead;
	public bool mission_failed;
	
	public virtual void Awake()
	{
		playerhealth = (PlayerHealth)GameObject.Find("Player").GetComponent(typeof(PlayerHealth));
	}
	
	public virtual void Update()
	{
		dead = !(playerhealth.health > 0);
	}
}
