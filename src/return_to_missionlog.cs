/*
 * A click selects the mission log button and raises the switch and mission-check flags.
 */
using System;

using UnityEngine;

[Serializable]
public class return_to_missionlog : MonoBehaviour
{
	public virtual void OnClick()
	{
		Stuff.current_button = "button_missionlog";
		Stuff.switched_button = true;
		Stuff.check_missions = true;
	}
}
