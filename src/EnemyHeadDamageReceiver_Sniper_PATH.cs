/*
 * Head damage receiver for enemies steered by sniper_control on a Rigidbody parent. Each
 * ApplyDamage call subtracts the damage in Arr[0]. The first drop to zero or below sets the
 * controller's headshot flag, marks the enemy dead and switches off this collider. A true Arr[1]
 * sends HitEffect to the tagged player, and OnSpawned restores the health saved in Start and
 * re-enables the collider.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang;

[Serializable]
public class EnemyHeadDamageReceiver_Sniper_PATH : MonoBehaviour
{
	public float hitPoints;
	public float hitpoints_max;
	public float effectDelay;
	private GameObject[] gos;
	public GameObject playerObject;
	public bool useHitEffect;
	public Rigidbody controller;
	public sniper_control brain_script;
	public bool dead;
	
	public EnemyHeadDamageReceiver_Sniper_PATH()
	{
		hitPoints = 100.0f;
		useHitEffect = true;
	}
	
	/// <summary>
	/// Pooled respawns bring the health back to the value captured in Start, alive again, with the
	/// collider switched off at death turned back on.
	/// </summary>
	public virtual void OnSpawned()
	{
		hitPoints = hitpoints_max;
		dead = false;
		collider.enabled = true;
	}
	
	public virtual void Start()
	{
		// Both lookups go through the parent, so this component must sit on a child of the enemy
		// root.
		controller = (Rigidbody)transform.parent.GetComponent(typeof(Rigidbody));
		brain_script = (sniper_control)transform.parent.GetComponent(typeof(sniper_control));
		hitpoints_max = hitPoints;
	}
	
	public virtual void ApplyDamage(object[] Arr)
	{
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
		// Convert.ToSingle accepts any boxed numeric damage; for example, an int 25 becomes 25f.
		float damage = Convert.ToSingle(Arr[0]);
		hitPoints -= damage;
		if (!(hitPoints > 0) && !dead)
		{
			brain_script.headshot = true;
			dead = true;
			collider.enabled = false;
		}
	}
	
	/// <summary>
	/// Destroys the parent enemy three seconds after the coroutine starts.
	/// </summary>
	public virtual IEnumerator destroy_object()
	{
		yield return new WaitForSeconds(3.0f);
		Destroy(transform.parent.gameObject);
	}
}
