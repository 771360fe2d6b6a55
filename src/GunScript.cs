using System;
using UnityEngine;

/// <summary>
/// On each gun under "Weapon Camera/GunMotion", named as the weapon. ammoLeft is the loaded
/// rounds and clips the spare ones; the HUD shows them and the in-fight ammo button adds to them.
/// </summary>
[Serializable]
public class GunScript : MonoBehaviour
{
	public int ammoLeft;
	public int clips;
}
