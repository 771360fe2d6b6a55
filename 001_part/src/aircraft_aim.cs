using System;
using UnityEngine;

/// <summary>
/// The turning part of an aircraft. aircraft_control sets ready_to_fire when the flight path
/// ends; from then on it faces the target.
/// </summary>
[Serializable]
public class aircraft_aim : MonoBehaviour
{
	public bool ready_to_fire;
	public Transform target;
	
	public virtual void Update()
	{
		if (ready_to_fire)
		{
			transform.LookAt(target);
		}
	}
}
