using System;
using UnityEngine;

/// <summary>
/// The medkit button (NGUI_root/Camera/Anchor/Panel_top/Button_healthpack). A tap uses one Health
/// Pack from the inventory (Stuff.tech_inv[0]) and restores the player's health.
/// </summary>
[Serializable]
public class button_healthpack : MonoBehaviour
{
	public PlayerHealth playerhealth;

	public virtual void Start()
	{
		playerhealth = (PlayerHealth)GameObject.Find("Player").GetComponent(typeof(PlayerHealth));
	}

	public virtual void OnClick()
	{
		if (Stuff.tech_inv[0] > 0)
		{
			// The count and its check value go down together, as the store puts them up (2869 an item).
			Stuff.tech_inv[0] = Stuff.tech_inv[0] - 1;
			Stuff.tech_inv_check[0] = Stuff.tech_inv_check[0] - 2869;
			Stuff.level_medkits_used++;
			playerhealth.health = playerhealth.maxHealth;
		}
	}
}
