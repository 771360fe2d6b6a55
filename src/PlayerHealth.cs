using System;
using UnityEngine;

/// <summary>
/// The player's health on the "Player" object. A revive sets Missile_Attack; level_INIT then runs
/// the missile strike, clears it and puts health back to maxHealth.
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
