/*
 * Shows a purchase confirmation panel when a store item is clicked. Start fills in unassigned
 * labels and the store database by searching fixed scene paths, so OnClick depends on Start having
 * run. OnClick checks two values derived from store_database against each other and against
 * Stuff.mg_bin_array, then shows either the price with yes/no buttons or a not-enough message.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class buy_store_item : MonoBehaviour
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

	public virtual void Start()
	{
		// Only references left empty in the inspector are looked up; a missing path makes Find
		// return null and the GetComponent call throw.
		if (!buy_screen_text)
		{
			buy_screen_text = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_buy_confirmation/Label_text").GetComponent(typeof(UILabel)) as UILabel;
		}
		if (!store_item_title)
		{
			store_item_title = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/Label_title").GetComponent(typeof(UILabel)) as UILabel;
		}
		if (!database_store)
		{
			object databaseComponent = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/UIPanel_store_window/Centered Item Highlight/slider_ray_shoot").GetComponent(typeof(store_database));
			database_store = databaseComponent as store_database;
		}
	}

	public virtual void OnClick()
	{
		// When the two derived values disagree, the click does nothing.
		if ((database_store.bin - 34765) == database_store.aws / 3 - 7546)
		{
			if ((database_store.bin - 34765) <= Stuff.mg_bin_array[4] / 9 - 1283 && database_store.aws / 3 - 7546 <= (Stuff.mg_bin_array[5] - 15987) / 7)
			{
				buy_screen.SetActiveRecursively(true);
				buy_screen_text.text = Stuff.buy_text;
				// "n0" groups thousands with no decimals, e.g. 12345 shows as "12,345" in English
				// cultures.
				buy_screen_price.text = RuntimeServices.op_Addition(string.Empty, (database_store.bin - 34765).ToString("n0"));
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

	public virtual void Main()
	{
	}
}
