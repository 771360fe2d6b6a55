/*
 * Tracks hit points for an enemy's head and reports a lethal hit to the parent's Brain as a
 * headshot. ApplyDamage takes an object array holding the damage amount first and a flag second;
 * when the flag is true, the player receives a HitEffect broadcast. Start records the starting
 * health so OnSpawned can restore it.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang;

[Serializable]
public class EnemyHeadDamageReceiver : MonoBehaviour
{
	public float hitPoints;
	public float hitpoints_max;
	public float effectDelay;
	private GameObject[] gos;
	public GameObject playerObject;
	public bool useHitEffect;
	public CharacterController controller;
	public Brain brain_script;
	public bool dead;
	
	public EnemyHeadDamageReceiver()
	{
		hitPoints = 100.0f;
		useHitEffect = true;
	}
	
	/// <summary>
	/// Pooled respawns bring the health back to the value captured in Start, alive again.
	/// </summary>
	public virtual void OnSpawned()
	{
		hitPoints = hitpoints_max;
		dead = false;
	}
	
	public virtual void Start()
	{
		controller = (CharacterController)transform.parent.GetComponent(typeof(CharacterController));
		brain_script = (Brain)transform.parent.GetComponent(typeof(Brain));
		hitpoints_max = hitPoints;
	}
	
	public virtual void ApplyDamage(object[] Arr)
	{
		// A true Arr[1] marks a hit that gives the player hit feedback. The player object is
		// looked up by tag the first time it is needed and then cached.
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
		// The dead flag makes the headshot report fire only once, even if more damage follows.
		if (!(hitPoints > 0) && !dead)
		{
			dead = true;
			brain_script.headshot = true;
		}
	}
	
	/// <summary>
	/// When started as a coroutine, removes the whole parent enemy after three seconds.
	/// </summary>
	public virtual IEnumerator destroy_object()
	{
		yield return new WaitForSeconds(3.0f);
		Destroy(transform.parent.gameObject);
	}
}
