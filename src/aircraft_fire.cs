using System;
using UnityEngine;

/// <summary>
/// An aircraft gun. aircraft_control sets ready_to_fire when the flight path ends; from then on
/// it shoots a bullet every time_wait seconds until the mission is complete.
/// </summary>
[Serializable]
public class aircraft_fire : MonoBehaviour
{
	public bool ready_to_fire;
	public Transform bulletPrefab;
	public float time_wait;
	public float time_wait_count;
	
	public aircraft_fire()
	{
		time_wait = 5.0f;
	}
	
	public virtual void Update()
	{
		if (ready_to_fire && !Stuff.mission_complete)
		{
			if (!(time_wait_count > 0))
			{
				Instantiate(bulletPrefab, transform.position, transform.rotation);
				time_wait_count = time_wait;
			}
			else
			{
				time_wait_count = Mathf.Max(0, time_wait_count - Time.deltaTime);
			}
		}
	}
}
