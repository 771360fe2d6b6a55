using System;
using UnityEngine;

/// <summary>
/// Walks a DEFEND vehicle along the path DefendSpawner_script gives it, as defend_enemy_control
/// walks a soldier, with the hit points of its VehicleDamageReceiver.
/// </summary>
[Serializable]
public class defend_vehicle_control : defend_enemy_control
{
	public VehicleDamageReceiver vehicle_health;
	
	public override void Awake()
	{
		vehicle_health = (VehicleDamageReceiver)GetComponent(typeof(VehicleDamageReceiver));
	}
	
	public override float HitPoints()
	{
		return vehicle_health.hitPoints;
	}
}
