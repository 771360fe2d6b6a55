/*
 * Gives a grenade hit points and makes it explode when they run out. ApplyDamage lowers health
 * and, on the hit that reaches zero, starts the child particle emitter and calls Detonate.
 * Detonate spawns the death effect, or the dud once the mission is complete, plus an optional dead
 * replacement carrying the current velocities. It then detaches the emitter so its particles
 * outlive the grenade, and destroys the whole root object.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang;

[Serializable]
public class GrenadeDamageReceiver : MonoBehaviour
{
	public float hitPoints;
	public Transform deathEffect;
	public Transform dud;
	public float effectDelay;
	private GameObject[] gos;
	public Rigidbody deadReplacement;
	[HideInInspector]
	public GameObject playerObject;
	public bool useHitEffect;
	
	public GrenadeDamageReceiver()
	{
		hitPoints = 100.0f;
		useHitEffect = true;
	}
	
	public virtual void Start()
	{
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
		// Once health is at zero, further damage is ignored, so this method reaches Detonate at
		// most once.
		if (!(hitPoints > 0))
		{
			return;
		}
		float damage = Convert.ToSingle(Arr[0]);
		hitPoints -= damage;
		if (!(hitPoints > 0))
		{
			ParticleEmitter em = (ParticleEmitter)GetComponentInChildren(typeof(ParticleEmitter));
			if ((bool)em)
			{
				em.emit = true;
			}
			Detonate();
		}
	}
	
	/// <summary>
	/// Sends Detonate to this object and its children, which includes this component.
	/// </summary>
	public virtual void DelayedDetonate()
	{
		BroadcastMessage("Detonate");
	}
	
	public virtual void Detonate()
	{
		if (!Stuff.mission_complete)
		{
			Instantiate(deathEffect, transform.position, transform.rotation);
		}
		else
		{
			Instantiate(dud, transform.position, transform.rotation);
		}
		Rigidbody dead;
		if ((bool)deadReplacement)
		{
			dead = (Rigidbody)Instantiate(deadReplacement, transform.position, transform.rotation);
			dead.rigidbody.velocity = rigidbody.velocity;
			dead.angularVelocity = rigidbody.angularVelocity;
		}
		ParticleEmitter em = (ParticleEmitter)GetComponentInChildren(typeof(ParticleEmitter));
		if ((bool)em)
		{
			em.emit = false;
			// Unparenting before the root is destroyed keeps the emitter alive, while setting emit
			// to false stops new particles.
			em.transform.parent = null;
		}
		Destroy(transform.root.gameObject);
	}
}
