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
}
