using System;
using UnityEngine;

/// <summary>
/// The player's health on the "Player" object. level_INIT sets Missile_Attack for a revive, runs
/// the missile strike, then clears it and puts health back to maxHealth.
/// </summary>
[Serializable]
public class PlayerHealth : MonoBehaviour
{
	public float health;
	public float maxHealth;
	public bool Missile_Attack;
	
	public PlayerHealth()
	{
		health = 100.0f;
		maxHealth = 100.0f;
	}
}
