using System;
using UnityEngine;

/// <summary>
/// Hit points of a vehicle, on its root. Vehicle_TransferDamage forwards the hits of every hit
/// zone here (and flashes the player's hit effect itself); at zero the vehicle kill is counted once
/// in the mission totals.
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
			Stuff.level_vehicle_kills++;
			Stuff.level_xp = (int)(Stuff.level_xp + xp_earn);
			Stuff.level_money_earned = (int)(Stuff.level_money_earned + money_earn);
		}
	}
}
