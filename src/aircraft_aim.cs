using System;
using UnityEngine;

/// <summary>
/// The turning part of an aircraft. aircraft_control sets ready_to_fire when the flight path
/// ends; from then on it faces the target, the player's heart unless one is set.
/// </summary>
[Serializable]
public class aircraft_aim : MonoBehaviour
{
	public bool ready_to_fire;
	public Transform target;
	
	public virtual void Start()
	{
		// An aircraft is a prefab, which cannot hold the scene's player, so it finds its target here.
		if (target == null)
		{
			target = GameObject.Find("Player/controlfreakA/controlfreakB/Weapon Camera/heart").transform;
		}
	}
	
	public virtual void Update()
	{
		if (ready_to_fire)
		{
			transform.LookAt(target);
		}
	}
}
