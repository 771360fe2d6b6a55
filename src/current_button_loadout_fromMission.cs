/*
 * Works like the plain loadout button, except the back target is "Panel_mission"; loadout_script
 * must be assigned in the inspector, since nothing here looks it up.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;

[Serializable]
public class current_button_loadout_fromMission : MonoBehaviour
{
	public loadout_switch_inventory loadout_script;
	public virtual void  OnClick()
	{
		Stuff.inventory_slot = "no_inventory";
		Stuff.inventory_button_clicked = true;
		loadout_script.loadout_checked = false;
		loadout_script.store_back_button = "Panel_mission";
		loadout_script.back_button_set = false;
	}
}
