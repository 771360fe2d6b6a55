using System;
using UnityEngine;

/// <summary>
/// Hit points of a vehicle, on its root. Vehicle_TransferDamage forwards the hits of every hit
/// zone here (and flashes the player's hit effect itself); at zero the kill is counted once in the
/// mission totals, as an aircraft (the object carrying aircraft_control), a mech (mech_control) or
/// a tank.
/// </summary>
[Serializable]
public class VehicleDamageReceiver : MonoBehaviour
{
	public float hitPoints;
	public float xp_earn;
	public float money_earn;
	
	public VehicleDamageReceiver()
	{
		hitPoints = 100.0f;
	}
	
	public virtual void Start()
	{
		// The remote factors are clamped to the range 0.5 to 3, as sniper_control clamps its own.
		// A mech has no factor of its own.
		if ((bool)GetComponent(typeof(aircraft_control)))
		{
			hitPoints *= TagMan.aircraft_health_factor = Mathf.Clamp(TagMan.aircraft_health_factor, 0.5f, 3);
		}
		else if (!(bool)GetComponentInChildren(typeof(mech_control)))
		{
			hitPoints *= TagMan.tank_health_factor = Mathf.Clamp(TagMan.tank_health_factor, 0.5f, 3);
		}
	}
	
	public virtual void ApplyDamage(object[] Arr)
	{
		// Arr[0] is the damage. A vehicle already at zero takes no more, so it is counted once.
		if (!(hitPoints > 0))
		{
			return;
		}
		float damage = Convert.ToSingle(Arr[0]);
		hitPoints -= damage;
		if (!(hitPoints > 0))
		{
			Stuff.level_kills++;
			if ((bool)GetComponent(typeof(aircraft_control)))
			{
				Stuff.level_aircraft_kills++;
			}
			else if ((bool)GetComponentInChildren(typeof(mech_control)))
			{
				Stuff.level_mech_kills++;
			}
			else
			{
				Stuff.level_vehicle_kills++;
			}
			Stuff.level_xp = (int)(Stuff.level_xp + xp_earn);
			Stuff.level_money_earned = (int)(Stuff.level_money_earned + money_earn);
		}
	}
}
