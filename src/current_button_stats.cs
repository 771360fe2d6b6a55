/*
 * Selects "button_stats", flags the switch and sets Stuff.check_missions.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;

[Serializable]
public class current_button_stats : MonoBehaviour
{
	public virtual void  OnClick()
	{
		Stuff.current_button = "button_stats";
		Stuff.switched_button = true;
		Stuff.check_missions = true;
	}
}
