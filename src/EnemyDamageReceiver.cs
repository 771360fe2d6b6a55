using System;
using UnityEngine;

/// <summary>
/// Body hitbox of an enemy, on its root. It only takes the hit points down; the enemy's brain
/// (Brain, Brain_Sniper, sniper_control) watches them and counts the kill once.
/// </summary>
[Serializable]
public class EnemyDamageReceiver : MonoBehaviour
{
	public float hitPoints;
	public GameObject playerObject;
	public bool useHitEffect;
	
	public EnemyDamageReceiver()
	{
		hitPoints = 100.0f;
		useHitEffect = true;
	}
	
	public virtual void ApplyDamage(object[] Arr)
	{
		// Arr[0] is the damage and Arr[1] tells whether the player dealt the hit, which triggers
		// the hit effect.
		if (Equals(Arr[1], true))
		{
			if (!(bool)playerObject)
			{
				playerObject = GameObject.FindWithTag("Player");
			}
			if (useHitEffect)
			{
				playerObject.BroadcastMessage("HitEffect");
			}
		}
		float damage = Convert.ToSingle(Arr[0]);
		hitPoints -= damage;
	}
}
