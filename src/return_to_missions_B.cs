/*
 * A click selects button_missions_B and raises the switch and mission-check flags.
 */
using System;

using UnityEngine;

[Serializable]
public class return_to_missions_B : MonoBehaviour
{
	public virtual void OnClick()
	{
		Stuff.current_button = "button_missions_B";
		Stuff.switched_button = true;
		Stuff.check_missions = true;
	}
}
