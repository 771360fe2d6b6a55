using System;
using UnityEngine;

/// <summary>
/// The airstrike button (NGUI_root/Camera/Anchor/Panel_top/Button_airstrike). A tap uses one Air
/// Strike from the inventory (Stuff.tech_inv[1]) and starts level_INIT's airstrike.
/// </summary>
[Serializable]
public class button_airstrike : MonoBehaviour
{
	public level_INIT level_init;

	public virtual void Start()
	{
		level_init = (level_INIT)GameObject.Find("INIT").GetComponent(typeof(level_INIT));
	}

	public virtual void OnClick()
	{
		// A tap while a strike is still running would use an item for nothing.
		if (Stuff.tech_inv[1] > 0 && !level_init.airstrike)
		{
			// The count and its check value go down together, as the store puts them up (2869 an item).
			Stuff.tech_inv[1] = Stuff.tech_inv[1] - 1;
			Stuff.tech_inv_check[1] = Stuff.tech_inv_check[1] - 2869;
			Stuff.level_airstrikes_used++;
			level_init.airstrike = true;
		}
	}
}
