/*
 * Opens the store on the "button_guns" category with "Panel_buttons" as back target, and clears
 * both video armor repair flags.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;

[Serializable]
public class current_button_store : MonoBehaviour
{
	public virtual void  OnClick()
	{
		Stuff.current_button = "button_guns";
		Stuff.switched_button = true;
		Stuff.store_back_button = "Panel_buttons";
		Stuff.back_button_set = false;
		Stuff.video_repair_armor = false;
		Stuff.vidrepair_armor_complete = false;
	}
}
