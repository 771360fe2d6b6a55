/*
 * Sets Stuff.out_of_ammo each frame from its own UILabel: true only when the text is exactly "0/0"
 * or "0".
 */
using System;

using UnityEngine;

[Serializable]
public class radio_outofammo : MonoBehaviour
{
	public UILabel label;

	public virtual void Start()
	{
		label = (UILabel)GetComponent(typeof(UILabel));
	}

	public virtual void Update()
	{
		if (!(label.text == "0/0") && !(label.text == "0"))
		{
			Stuff.out_of_ammo = false;
		}
		else
		{
			Stuff.out_of_ammo = true;
		}
	}
}
