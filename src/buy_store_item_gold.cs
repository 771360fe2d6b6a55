/*
 * Opens the purchase dialog for the store item at the centre. OnClick acts only when two encoded
 * price fields agree. It then shows either a buy or unlock prompt or a not-enough message, and
 * switches each button to match.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class buy_store_item_gold : MonoBehaviour
{
	public GameObject buy_screen;

	public UILabel buy_screen_text;

	public UILabel buy_screen_price;

	public UILabel store_item_title;

	public store_database database_store;

	public GameObject button_addmoney;

	public GameObject button_buy_yes;

	public GameObject button_buy_no;

	public GameObject button_okay;

	public bool tech_item;

	/// <summary>
	/// Looks up only the references left unset; buy_screen, the price label and the buttons are
	/// never looked up here, so they must already be set.
	/// </summary>
	public virtual void Start()
	{
		if (!buy_screen_text)
		{
			buy_screen_text = (GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_buy_confirmation_gold/Label_text").GetComponent(typeof(UILabel)) as UILabel);
		}
		if (!store_item_title)
		{
			store_item_title = (GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/Label_title").GetComponent(typeof(UILabel)) as UILabel);
		}
		if (!database_store)
		{
			database_store = (GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/UIPanel_store_window/Centered Item Highlight/slider_ray_shoot").GetComponent(typeof(store_database)) as store_database);
		}
	}

	public virtual void OnClick()
	{
		// The price is stored as lux = (price + 1188) * 7 and na = (price + 2363) * 3; a price of
		// 500 gives lux 11816 and na 8589, and if the two disagree the click is ignored.
		if (database_store.lux / 7 - 1188 == database_store.na / 3 - 2363)
		{
			// Both balance slots must cover the price: mg_bin_array[7] is read as x / 6 - 1457 and
			// mg_bin_array[10] as (x - 2763) / 13.
			if (database_store.lux / 7 - 1188 <= Stuff.mg_bin_array[7] / 6 - 1457 && database_store.na / 3 - 2363 <= (Stuff.mg_bin_array[10] - 2763) / 13)
			{
				buy_screen.SetActiveRecursively(true);
				if (tech_item)
				{
					buy_screen_text.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(Language.Get("STORE_BUY"), "  "), store_item_title.text);
				}
				else
				{
					buy_screen_text.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(Language.Get("STORE_UNLOCK"), "  "), store_item_title.text);
				}
				// The n0 format adds group separators, so 11500 shows as 11,500 under an English
				// culture.
				buy_screen_price.text = RuntimeServices.op_Addition(string.Empty, (database_store.lux / 7 - 1188).ToString("n0"));
				button_buy_yes.SetActiveRecursively(true);
				button_buy_no.SetActiveRecursively(true);
				button_addmoney.SetActiveRecursively(false);
				button_okay.SetActiveRecursively(false);
			}
			else
			{
				buy_screen.SetActiveRecursively(true);
				buy_screen_text.text = Language.Get("STORE_NOTENOUGH");
				buy_screen_price.text = string.Empty;
				button_buy_yes.SetActiveRecursively(false);
				button_buy_no.SetActiveRecursively(false);
				button_addmoney.SetActiveRecursively(true);
				button_okay.SetActiveRecursively(true);
			}
		}
	}
}
