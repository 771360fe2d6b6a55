/*
 * On click, publishes this GameObject's name as Stuff.current_button and flags a switch.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;

[Serializable]
public class current_button_generic : MonoBehaviour
{
	public virtual void  OnClick()
	{
		Stuff.current_button = name;
		Stuff.switched_button = true;
	}
}
