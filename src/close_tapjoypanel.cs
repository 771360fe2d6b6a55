/*
 * On click, moves the assigned panel to local position (500, 2000, -20); the panel stays active
 * and is only repositioned.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;

[Serializable]
public class close_tapjoypanel : MonoBehaviour
{
	public GameObject tapjoy_panel;
	public virtual void  OnClick()
	{
		tapjoy_panel.transform.localPosition = new Vector3(500, 2000, -20);
	}
}
