/*
 * Scales incoming damage by damage_divider and subtracts it from the barrier_health on the
 * Barrier_System object.
 */
using UnityEngine;
using UnityScript.Lang;
using System;

[Serializable]
public class barrier_damage_receiver : MonoBehaviour
{
	public barrier_health barrierhealth;
	
	public barrier_damage_receiver()
	{
	}
	
	public virtual void Start()
	{
		barrierhealth = GameObject.Find("Barrier_System").GetComponent(typeof(barrier_health)) as barrier_health;
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void ApplyBarrierDamage(float damage)
	{
		// The clamp floors health at zero and blocks healing. The int cast truncates, so 5 damage
		// at divider 2 takes 200 to 197.
		barrierhealth.health = (int)Mathf.Clamp(barrierhealth.health - damage / barrierhealth.damage_divider, 0, barrierhealth.health);
	}
	
	public virtual void Main()
	{
	}
}
