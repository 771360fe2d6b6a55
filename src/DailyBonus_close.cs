/*
 * Hides the daily bonus panel by moving it far off-screen on click and, when a sale is active,
 * moves the sale panel into view.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang;

[Serializable]
public class DailyBonus_close : MonoBehaviour
{
	public GameObject dailybonus_panel;
	public GameObject sale_panel;

	public virtual void OnClick()
	{
		this.dailybonus_panel.transform.localPosition = new UnityEngine.Vector3(1000, 1500, -20);
		if (Stuff.sale_today) this.sale_panel.transform.localPosition = new UnityEngine.Vector3(170, -20, -20);
	}
	
	public virtual void Main() {}
}
