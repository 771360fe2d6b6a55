using System;
using UnityEngine;

/// <summary>
/// On the sale panel (Panel_Sale). Turns the day's sale on or off and moves the panel into view or
/// off screen, to the places DailyBonus_close and current_button_bank use.
/// </summary>
[Serializable]
public class Sale_Control : MonoBehaviour
{
	public virtual void ShowSales()
	{
		Stuff.sale_today = true;
		transform.localPosition = new Vector3(170, -20, -20);
	}

	public virtual void NoSale()
	{
		Stuff.sale_today = false;
		transform.localPosition = new Vector3(-850, 2000, -20);
	}
}
