/*
 * Opens the loadout with no inventory slot selected, clears the loadout script's checked and
 * back-button flags, and sets its back target to "Panel_buttons".
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;

[Serializable]
public class current_button_loadout : MonoBehaviour
{
	public loadout_switch_inventory loadout_script;
	public virtual void  OnClick()
	{
		Stuff.inventory_slot = "no_inventory";
		Stuff.inventory_button_clicked = true;
		loadout_script.loadout_checked = false;
		loadout_script.store_back_button = "Panel_buttons";
		loadout_script.back_button_set = false;
	}
}
