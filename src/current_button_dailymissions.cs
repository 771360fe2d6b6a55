/*
 * Raises Stuff.switched_button on click but leaves Stuff.current_button as it was.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;

[Serializable]
public class current_button_dailymissions : MonoBehaviour
{
	public virtual void  OnClick()
	{
		Stuff.switched_button = true;
	}
}
