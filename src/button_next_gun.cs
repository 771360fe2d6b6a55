using System;
using UnityEngine;

/// <summary>
/// The next-gun button (NGUI_root/Camera/Anchor/Panel_weapon/Button_next_gun): a tap puts the gun in
/// hand away and takes the next, so the HUD (weapon_ammo_NGUI) and the ammo refill (buy_ammo_ingame)
/// follow it.
/// </summary>
[Serializable]
public class button_next_gun : MonoBehaviour
{
	public PlayerWeapons playerweapons;

	public virtual void Start()
	{
		playerweapons = (GameObject.Find("Player/controlfreakA/controlfreakB/Weapon Camera").GetComponent(typeof(PlayerWeapons)) as PlayerWeapons);
	}

	public virtual void OnClick()
	{
		playerweapons.weapons[playerweapons.selectedWeapon].SendMessage("DeselectWeapon", null, SendMessageOptions.DontRequireReceiver);
		playerweapons.selectedWeapon = (playerweapons.selectedWeapon + 1) % playerweapons.weapons.Length;
		playerweapons.weapons[playerweapons.selectedWeapon].SendMessage("SelectWeapon", null, SendMessageOptions.DontRequireReceiver);
	}
}
