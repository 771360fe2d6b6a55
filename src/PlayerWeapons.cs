using System;
using UnityEngine;

/// <summary>
/// On "Player/controlfreakA/controlfreakB/Weapon Camera": the player's guns and the index of the
/// one in hand. The selected gun is told SelectWeapon at the start, so its HUD drives the ammo
/// label.
/// </summary>
[Serializable]
public class PlayerWeapons : MonoBehaviour
{
	public GameObject[] weapons;
	public int selectedWeapon;
	
	public virtual void Start()
	{
		weapons[selectedWeapon].SendMessage("SelectWeapon", null, SendMessageOptions.DontRequireReceiver);
	}
}
