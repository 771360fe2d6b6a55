/*
 * Clicking hides the purchase screen and rewrites its labels to read "Buy <item title>  for:" with
 * a dollar price of database_store.bin minus 34765. The text is then ready for the next time the
 * screen opens. Start looks up the labels and the database only when they are unset.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class buy_yes : MonoBehaviour
{
	public GameObject buy_screen;

	public UILabel buy_screen_text;

	public UILabel buy_screen_price;

	public UILabel store_item_title;

	public store_database database_store;

	public virtual void Start()
	{
		if (!buy_screen_text)
		{
			buy_screen_text = (GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_buy_confirmation/Label_text").GetComponent(typeof(UILabel)) as UILabel);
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
		buy_screen.SetActiveRecursively(false);
		buy_screen_text.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition("Buy  ", store_item_title.text), "  for:");
		// A bin of 35265 shows as $500.
		buy_screen_price.text = RuntimeServices.op_Addition("$", database_store.bin - 34765);
	}
}
