using System;
using UnityEngine;

/// <summary>
/// Repairs armour for a watched video, started by button_repairvideo in the store.
/// </summary>
[Serializable]
public class repair_button_video_control : MonoBehaviour
{
	public virtual void RepairButton_Clicked()
	{
		// Asks for the repair video. The button ignores clicks from now on; opening the store
		// again (current_button_store) clears it together with vidrepair_armor_complete.
		Stuff.video_repair_armor = true;
	}

	public virtual void Update()
	{
		// The ad service reports a watched video as step 2, as Video_control reads it.
		if (Stuff.video_repair_armor && !Stuff.vidrepair_armor_complete && Stuff.vungle_step == 2)
		{
			// Step 4 marks the video as used, as in Video_control.
			Stuff.vungle_step = 4;
			// The equipped armour gets back its full durability, as MarkasBought sets it.
			int i = Array.IndexOf(store_database.armor_ids, Stuff.armor_equipped);
			if (i >= 0) Stuff.armor_store_stock[i] = store_database.armor_durability[i];
			Stuff.vidrepair_armor_complete = true;
			MasterSave_ES.Save();
		}
	}
}
