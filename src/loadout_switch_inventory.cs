using System;
using UnityEngine;

/// <summary>
/// The loadout screen. The buttons that open it (current_button_loadout, ..._fromMission) set
/// these: the loadout is to be checked again, and its back button returns to store_back_button.
/// </summary>
[Serializable]
public class loadout_switch_inventory : MonoBehaviour
{
	public bool loadout_checked;
	public string store_back_button;
	public bool back_button_set;
}
