/*
 * Head damage receiver for enemies driven by Brain_Sniper. Hit points fall with each ApplyDamage
 * call, and the first lethal hit sets the brain's headshot flag and disables this collider so the
 * head takes no further hits. The array argument carries the damage amount first and a flag second
 * that triggers the player's HitEffect. Start captures the starting health, which OnSpawned
 * restores when the enemy is reused.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang;

[Serializable]
public class EnemyHeadDamageReceiver_Sniper : MonoBehaviour
{
	public float hitPoints;
	public float hitpoints_max;
	public float effectDelay;
	private GameObject[] gos;
	public GameObject playerObject;
	public bool useHitEffect;
	public CharacterController controller;
	public Brain_Sniper brain_script;
	public bool dead;
	
	public EnemyHeadDamageReceiver_Sniper()
	{
		hitPoints = 100.0f;
		useHitEffect = true;
	}
	
	/// <summary>
	/// Pooled respawns bring the health back to the value captured in Start, alive again, and turn
	/// back on the collider switched off at death.
	/// </summary>
	public virtual void OnSpawned()
	{
		hitPoints = hitpoints_max;
		dead = false;
		collider.enabled = true;
	}
	
	public virtual void Start()
	{
		controller = (CharacterController)transform.parent.GetComponent(typeof(CharacterController));
		brain_script = (Brain_Sniper)transform.parent.GetComponent(typeof(Brain_Sniper));
		hitpoints_max = hitPoints;
	}
	
	public virtual void ApplyDamage(object[] Arr)
	{
		// Only hits flagged true in Arr[1] broadcast HitEffect to the player, who is found by tag
		// once and then reused.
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
		// Health at or below zero counts as death. The dead flag guards this block so the headshot
		// report and the collider change happen only once.
		if (!(hitPoints > 0) && !dead)
		{
			dead = true;
			brain_script.headshot = true;
			collider.enabled = false;
		}
	}
	
	public virtual IEnumerator destroy_object()
	{
		yield return new WaitForSeconds(3.0f);
		Destroy(transform.parent.gameObject);
	}
}
