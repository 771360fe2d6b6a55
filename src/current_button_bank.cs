/*
 * Bank button: Awake finds the sale panel by scene path, and OnClick selects "button_bank", flags
 * a switch, sets "Panel_buttons" as back target and moves the sale panel to (-850, 2000, -20).
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;

[Serializable]
public class current_button_bank : MonoBehaviour
{
	public GameObject sale_panel;
	public virtual void  Awake()
	{
		sale_panel = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_Sale");
	}

	public virtual void  OnClick()
	{
		Stuff.current_button = "button_bank";
		Stuff.switched_button = true;
		Stuff.store_back_button = "Panel_buttons";
		Stuff.back_button_set = false;
		sale_panel.transform.localPosition = new Vector3(-850, 2000, -20);
	}
}
