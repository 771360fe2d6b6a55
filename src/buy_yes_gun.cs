/*
 * Confirms a store purchase of a gun, armour or helmet. OnClick decodes the price from
 * store_database in two encodings (bin and aws) and the balance from Stuff.mg_bin_array slots 4
 * and 5. Only when every check passes does it rewrite both balance slots and
 * Stuff.mg_player_array[10], equip by Stuff.store_category, call MarkasBought, hide the dialog and
 * log the spend through Track. All lasting state is in static Stuff fields, shared with the rest
 * of the game. Start should run before the first click, since OnClick dereferences database_store
 * with no null check.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

/// <summary>
/// Confirms a gun, armour or helmet purchase: checks funds, deducts, equips, marks owned and
/// records the spend.
/// </summary>
[Serializable]
public class buy_yes_gun : MonoBehaviour
{
	/// <summary>
	/// Hidden after a successful purchase; Start never looks this up, so it must be assigned in the
	/// inspector.
	/// </summary>
	public GameObject buy_screen;

	public UILabel buy_screen_text;

	public UILabel buy_screen_price;

	public UILabel store_item_title;

	/// <summary>
	/// Supplies selected_item, which drives both equipping and MarkasBought, and the two price
	/// encodings bin and aws.
	/// </summary>
	public store_database database_store;

	private int count;

	/// <summary>
	/// Holds the encoded value of balance slot [4] from before the purchase, so after a click it
	/// shows that purchase's starting balance in encoded form.
	/// </summary>
	public int memory;

	public int upgrade_level;

	/// <summary>
	/// Only fields left empty are filled; if an object on one of these paths is renamed, Find
	/// returns null and the GetComponent call throws.
	/// </summary>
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

	/// <summary>
	/// When a check fails the method returns without touching any state, so the dialog stays open
	/// and nothing is charged.
	/// </summary>
	public virtual void OnClick()
	{
		// Reset on every click so nothing carries over from an earlier purchase.
		count = 0;
		// Two encodings of the price are checked against the two encodings of the balance; a price
		// of zero or below never buys.
		if (database_store.bin - 34765 <= Stuff.mg_bin_array[4] / 9 - 1283 && database_store.aws / 3 - 7546 <= (Stuff.mg_bin_array[5] - 15987) / 7 && database_store.bin - 34765 > 0)
		{
			// Old encoded value saved because [4] is overwritten before [5] is rebuilt from it.
			memory = Stuff.mg_bin_array[4];
			// New plain balance: decoded balance minus the price, e.g. 1000 - 250 = 750.
			Stuff.mg_player_array[10] = (Stuff.mg_bin_array[5] - 15987) / 7 - (database_store.bin - 34765);
			// [4] is rebuilt from the second price encoding (aws) and [5] from the first (bin), so
			// both encodings must give the same price or the two balance slots stop matching.
			Stuff.mg_bin_array[4] = ((Stuff.mg_bin_array[5] - 15987) / 7 - (database_store.aws / 3 - 7546) + 1283) * 9;
			// Worked example: price 250 (bin 35015), balance 1000 stored as [4] = 20547 and [5] =
			// 22987. Then [4] becomes (1000 - 250 + 1283) * 9 = 18297 and [5] becomes (2283 - 1283
			// - 250) * 7 + 15987 = 21237, and both decode to 750. Division is integer, so a stored
			// value that is not an exact multiple is truncated when decoded.
			Stuff.mg_bin_array[5] = (memory / 9 - 1283 - (database_store.bin - 34765)) * 7 + 15987;
			count = 0;
			// Categories other than the three below skip equipping, but the item is still marked
			// bought and the spend is still logged.
			string store_category = Stuff.store_category;
			if (store_category == "button_guns")
			{
				// Assigned rather than appended, so after the purchase the debug text holds only
				// this purchase's two-line trace.
				Stuff.debug = "Done putting in inventory.  Now equipping gun...";
				// Fills an empty slot ("000") first, and never puts the same gun in both slots.
				if (Stuff.weapons_equipped[0] == "000" && Stuff.weapons_equipped[1] != database_store.selected_item)
				{
					// Slot 0 is taken only when it is empty and slot 1 does not already hold this
					// gun.
					Stuff.weapons_equipped[0] = database_store.selected_item;
				}
				else if (Stuff.weapons_equipped[1] == "000" && Stuff.weapons_equipped[0] != database_store.selected_item)
				{
					// If the gun is already in either slot, none of these branches matches and
					// both slots stay as they are.
					Stuff.weapons_equipped[1] = database_store.selected_item;
				}
				else if (Stuff.weapons_equipped[0] != database_store.selected_item && Stuff.weapons_equipped[1] != database_store.selected_item)
				{
					// Both slots full and the gun not equipped: it replaces slot 0.
					Stuff.weapons_equipped[0] = database_store.selected_item;
				}
				Stuff.debug = RuntimeServices.op_Addition(Stuff.debug, "\nDone equipping gun.");
			}
			else if (store_category == "button_armor")
			{
				// Armour and helmets each have a single slot, so the new item replaces the old one
				// outright.
				Stuff.armor_equipped = database_store.selected_item;
			}
			else if (store_category == "button_helmets")
			{
				Stuff.helmet_equipped = database_store.selected_item;
			}
			// Runs after equipping and before the dialog closes; it reads the same selected_item.
			MarkasBought();
			// Only a successful purchase reaches this line, so the dialog closes only after money
			// has been taken.
			buy_screen.SetActiveRecursively(false);
			// Substring(7) drops the "button_" prefix, so "button_armor" is logged as "armor"; a
			// category shorter than 7 characters throws.
			Track.StoreSink("Money", database_store.bin - 34765, RuntimeServices.op_Addition(Track.action_type, Stuff.store_category.Substring(7)), Stuff.store_category.Substring(7));
			// Reset so the next logged action is labelled a buy.
			Track.action_type = "Buy ";
		}
	}

	/// <summary>
	/// Each item id maps to one slot. A gun goes from not owned (empty or "00") to owned, with
	/// starting ammo, then steps through two upgrade codes; the last code makes no further change.
	/// Armour and helmets get their stat value and a bought marker. Ids not listed change nothing.
	/// </summary>
	public virtual void MarkasBought()
	{
		// Read once; each branch compares it against a literal id, and an id that matches no
		// branch leaves all of Stuff unchanged, animate_star included.
		string selected_item = database_store.selected_item;
		// Gun ids map to weapon slots 0 through 16 in order; every gun branch follows this same
		// three-step pattern.
		if (selected_item == "3454370")
		{
			string stock = Stuff.weapon_store_stock[0];
			// Both an empty string and "00" count as not owned; any other unrecognised code
			// matches no branch and is left as it is.
			if (stock == string.Empty || stock == "00")
			{
				Stuff.weapon_store_stock[0] = "8425461";
				// Starting ammo is assigned, not added, and only on the first purchase; the
				// upgrade steps keep the current ammo.
				Stuff.weapon_inventory_ammo[0] = 30;
			}
			else if (stock == "8425461")
			{
				Stuff.weapon_store_stock[0] = "2575342";
			}
			else if (stock == "2575342")
			{
				// Once a slot holds this last code, buying the same gun again still costs the
				// price in OnClick but changes no stock here.
				Stuff.weapon_store_stock[0] = "1975653";
			}
			// 1 asks for the gun star animation; armour and helmets use 2.
			Stuff.animate_star = 1;
		}
		else if (selected_item == "15143")
		{
			string stock = Stuff.weapon_store_stock[1];
			if (stock == string.Empty || stock == "00")
			{
				Stuff.weapon_store_stock[1] = "8425461";
				Stuff.weapon_inventory_ammo[1] = 40;
			}
			else if (stock == "8425461")
			{
				Stuff.weapon_store_stock[1] = "2575342";
			}
			else if (stock == "2575342")
			{
				Stuff.weapon_store_stock[1] = "1975653";
			}
			Stuff.animate_star = 1;
		}
		else if (selected_item == "2305986")
		{
			string stock = Stuff.weapon_store_stock[2];
			if (stock == string.Empty || stock == "00")
			{
				Stuff.weapon_store_stock[2] = "8425461";
				// This gun gets the smallest starting ammo of the seventeen, 16.
				Stuff.weapon_inventory_ammo[2] = 16;
			}
			else if (stock == "8425461")
			{
				Stuff.weapon_store_stock[2] = "2575342";
			}
			else if (stock == "2575342")
			{
				Stuff.weapon_store_stock[2] = "1975653";
			}
			Stuff.animate_star = 1;
		}
		else if (selected_item == "89442")
		{
			string stock = Stuff.weapon_store_stock[3];
			if (stock == string.Empty || stock == "00")
			{
				Stuff.weapon_store_stock[3] = "8425461";
				Stuff.weapon_inventory_ammo[3] = 60;
			}
			else if (stock == "8425461")
			{
				Stuff.weapon_store_stock[3] = "2575342";
			}
			else if (stock == "2575342")
			{
				Stuff.weapon_store_stock[3] = "1975653";
			}
			Stuff.animate_star = 1;
		}
		else if (selected_item == "973263")
		{
			string stock = Stuff.weapon_store_stock[4];
			if (stock == string.Empty || stock == "00")
			{
				Stuff.weapon_store_stock[4] = "8425461";
				Stuff.weapon_inventory_ammo[4] = 40;
			}
			else if (stock == "8425461")
			{
				Stuff.weapon_store_stock[4] = "2575342";
			}
			else if (stock == "2575342")
			{
				Stuff.weapon_store_stock[4] = "1975653";
			}
			Stuff.animate_star = 1;
		}
		else if (selected_item == "883156")
		{
			string stock = Stuff.weapon_store_stock[5];
			if (stock == string.Empty || stock == "00")
			{
				Stuff.weapon_store_stock[5] = "8425461";
				Stuff.weapon_inventory_ammo[5] = 60;
			}
			else if (stock == "8425461")
			{
				Stuff.weapon_store_stock[5] = "2575342";
			}
			else if (stock == "2575342")
			{
				Stuff.weapon_store_stock[5] = "1975653";
			}
			Stuff.animate_star = 1;
		}
		else if (selected_item == "684367754")
		{
			string stock = Stuff.weapon_store_stock[6];
			if (stock == string.Empty || stock == "00")
			{
				Stuff.weapon_store_stock[6] = "8425461";
				Stuff.weapon_inventory_ammo[6] = 20;
			}
			else if (stock == "8425461")
			{
				Stuff.weapon_store_stock[6] = "2575342";
			}
			else if (stock == "2575342")
			{
				Stuff.weapon_store_stock[6] = "1975653";
			}
			Stuff.animate_star = 1;
		}
		else if (selected_item == "789964")
		{
			string stock = Stuff.weapon_store_stock[7];
			if (stock == string.Empty || stock == "00")
			{
				Stuff.weapon_store_stock[7] = "8425461";
				Stuff.weapon_inventory_ammo[7] = 40;
			}
			else if (stock == "8425461")
			{
				Stuff.weapon_store_stock[7] = "2575342";
			}
			else if (stock == "2575342")
			{
				Stuff.weapon_store_stock[7] = "1975653";
			}
			Stuff.animate_star = 1;
		}
		else if (selected_item == "4768906")
		{
			string stock = Stuff.weapon_store_stock[8];
			if (stock == string.Empty || stock == "00")
			{
				Stuff.weapon_store_stock[8] = "8425461";
				// Starting ammo differs per gun: 120 here, against 30 for slot 0.
				Stuff.weapon_inventory_ammo[8] = 120;
			}
			else if (stock == "8425461")
			{
				Stuff.weapon_store_stock[8] = "2575342";
			}
			else if (stock == "2575342")
			{
				Stuff.weapon_store_stock[8] = "1975653";
			}
			Stuff.animate_star = 1;
		}
		else if (selected_item == "53135436")
		{
			string stock = Stuff.weapon_store_stock[9];
			if (stock == string.Empty || stock == "00")
			{
				Stuff.weapon_store_stock[9] = "8425461";
				Stuff.weapon_inventory_ammo[9] = 100;
			}
			else if (stock == "8425461")
			{
				Stuff.weapon_store_stock[9] = "2575342";
			}
			else if (stock == "2575342")
			{
				Stuff.weapon_store_stock[9] = "1975653";
			}
			Stuff.animate_star = 1;
		}
		else if (selected_item == "54672")
		{
			string stock = Stuff.weapon_store_stock[10];
			if (stock == string.Empty || stock == "00")
			{
				Stuff.weapon_store_stock[10] = "8425461";
				Stuff.weapon_inventory_ammo[10] = 160;
			}
			else if (stock == "8425461")
			{
				Stuff.weapon_store_stock[10] = "2575342";
			}
			else if (stock == "2575342")
			{
				Stuff.weapon_store_stock[10] = "1975653";
			}
			Stuff.animate_star = 1;
		}
		else if (selected_item == "272308974")
		{
			string stock = Stuff.weapon_store_stock[11];
			if (stock == string.Empty || stock == "00")
			{
				Stuff.weapon_store_stock[11] = "8425461";
				Stuff.weapon_inventory_ammo[11] = 60;
			}
			else if (stock == "8425461")
			{
				Stuff.weapon_store_stock[11] = "2575342";
			}
			else if (stock == "2575342")
			{
				Stuff.weapon_store_stock[11] = "1975653";
			}
			Stuff.animate_star = 1;
		}
		else if (selected_item == "314297655")
		{
			string stock = Stuff.weapon_store_stock[12];
			if (stock == string.Empty || stock == "00")
			{
				Stuff.weapon_store_stock[12] = "8425461";
				Stuff.weapon_inventory_ammo[12] = 200;
			}
			else if (stock == "8425461")
			{
				Stuff.weapon_store_stock[12] = "2575342";
			}
			else if (stock == "2575342")
			{
				Stuff.weapon_store_stock[12] = "1975653";
			}
			Stuff.animate_star = 1;
		}
		else if (selected_item == "54758036")
		{
			string stock = Stuff.weapon_store_stock[13];
			if (stock == string.Empty || stock == "00")
			{
				Stuff.weapon_store_stock[13] = "8425461";
				Stuff.weapon_inventory_ammo[13] = 80;
			}
			else if (stock == "8425461")
			{
				Stuff.weapon_store_stock[13] = "2575342";
			}
			else if (stock == "2575342")
			{
				Stuff.weapon_store_stock[13] = "1975653";
			}
			Stuff.animate_star = 1;
		}
		else if (selected_item == "14865743")
		{
			string stock = Stuff.weapon_store_stock[14];
			if (stock == string.Empty || stock == "00")
			{
				Stuff.weapon_store_stock[14] = "8425461";
				// The largest starting ammo of any gun is 400, in slot 14.
				Stuff.weapon_inventory_ammo[14] = 400;
			}
			else if (stock == "8425461")
			{
				Stuff.weapon_store_stock[14] = "2575342";
			}
			else if (stock == "2575342")
			{
				Stuff.weapon_store_stock[14] = "1975653";
			}
			Stuff.animate_star = 1;
		}
		else if (selected_item == "42348690")
		{
			string stock = Stuff.weapon_store_stock[15];
			if (stock == string.Empty || stock == "00")
			{
				Stuff.weapon_store_stock[15] = "8425461";
				Stuff.weapon_inventory_ammo[15] = 100;
			}
			else if (stock == "8425461")
			{
				Stuff.weapon_store_stock[15] = "2575342";
			}
			else if (stock == "2575342")
			{
				Stuff.weapon_store_stock[15] = "1975653";
			}
			Stuff.animate_star = 1;
		}
		else if (selected_item == "62736354")
		{
			string stock = Stuff.weapon_store_stock[16];
			if (stock == string.Empty || stock == "00")
			{
				Stuff.weapon_store_stock[16] = "8425461";
				Stuff.weapon_inventory_ammo[16] = 120;
			}
			else if (stock == "8425461")
			{
				Stuff.weapon_store_stock[16] = "2575342";
			}
			else if (stock == "2575342")
			{
				Stuff.weapon_store_stock[16] = "1975653";
			}
			// Last gun branch; the branches after this one are armour slots 0 to 10, then helmet
			// slots 0 to 14.
			Stuff.animate_star = 1;
		}
		else if (selected_item == "7645875")
		{
			// 87 marks armour as bought; helmets use 95.
			Stuff.armor_store_stock[0] = 100;
			// Armour and helmets have no upgrade steps: buying one again writes the same two
			// values, so nothing changes except the charge.
			Stuff.armor_bought_check[0] = 87;
			// Sets the non-gun star animation value, which is shared with the helmet branches.
			Stuff.animate_star = 2;
		}
		else if (selected_item == "265768")
		{
			// Each armour slot gets a fixed stat value, rising from 100 in slot 0 to 1500 in slot
			// 10.
			Stuff.armor_store_stock[1] = 140;
			Stuff.armor_bought_check[1] = 87;
			Stuff.animate_star = 2;
		}
		else if (selected_item == "6846437")
		{
			Stuff.armor_store_stock[2] = 200;
			Stuff.armor_bought_check[2] = 87;
			Stuff.animate_star = 2;
		}
		else if (selected_item == "89458")
		{
			Stuff.armor_store_stock[3] = 250;
			Stuff.armor_bought_check[3] = 87;
			Stuff.animate_star = 2;
		}
		else if (selected_item == "24362754")
		{
			Stuff.armor_store_stock[4] = 300;
			Stuff.armor_bought_check[4] = 87;
			Stuff.animate_star = 2;
		}
		else if (selected_item == "43218907")
		{
			Stuff.armor_store_stock[5] = 360;
			Stuff.armor_bought_check[5] = 87;
			Stuff.animate_star = 2;
		}
		else if (selected_item == "1835781")
		{
			Stuff.armor_store_stock[6] = 400;
			Stuff.armor_bought_check[6] = 87;
			Stuff.animate_star = 2;
		}
		else if (selected_item == "5464334")
		{
			Stuff.armor_store_stock[7] = 550;
			Stuff.armor_bought_check[7] = 87;
			Stuff.animate_star = 2;
		}
		else if (selected_item == "16576854")
		{
			Stuff.armor_store_stock[8] = 750;
			Stuff.armor_bought_check[8] = 87;
			Stuff.animate_star = 2;
		}
		else if (selected_item == "3645784")
		{
			// Slot 9 gets 1000; only slot 10 has a higher value.
			Stuff.armor_store_stock[9] = 1000;
			Stuff.armor_bought_check[9] = 87;
			Stuff.animate_star = 2;
		}
		else if (selected_item == "51765343")
		{
			Stuff.armor_store_stock[10] = 1500;
			Stuff.armor_bought_check[10] = 87;
			Stuff.animate_star = 2;
		}
		else if (selected_item == "8097443")
		{
			// Helmet slots 0 to 14 follow; their values never decrease from one slot to the next.
			Stuff.helmet_store_stock[0] = 100;
			Stuff.helmet_bought_check[0] = 95;
			Stuff.animate_star = 2;
		}
		else if (selected_item == "907434")
		{
			Stuff.helmet_store_stock[1] = 160;
			Stuff.helmet_bought_check[1] = 95;
			Stuff.animate_star = 2;
		}
		else if (selected_item == "135475")
		{
			Stuff.helmet_store_stock[2] = 200;
			Stuff.helmet_bought_check[2] = 95;
			Stuff.animate_star = 2;
		}
		else if (selected_item == "3165423")
		{
			Stuff.helmet_store_stock[3] = 250;
			Stuff.helmet_bought_check[3] = 95;
			Stuff.animate_star = 2;
		}
		else if (selected_item == "25724754")
		{
			Stuff.helmet_store_stock[4] = 275;
			Stuff.helmet_bought_check[4] = 95;
			Stuff.animate_star = 2;
		}
		else if (selected_item == "42657")
		{
			Stuff.helmet_store_stock[5] = 300;
			Stuff.helmet_bought_check[5] = 95;
			Stuff.animate_star = 2;
		}
		else if (selected_item == "5437365")
		{
			// Slots 5, 6 and 7 all get 300, so their stat values are the same.
			Stuff.helmet_store_stock[6] = 300;
			Stuff.helmet_bought_check[6] = 95;
			Stuff.animate_star = 2;
		}
		else if (selected_item == "452643")
		{
			Stuff.helmet_store_stock[7] = 300;
			Stuff.helmet_bought_check[7] = 95;
			Stuff.animate_star = 2;
		}
		else if (selected_item == "5472241")
		{
			Stuff.helmet_store_stock[8] = 350;
			Stuff.helmet_bought_check[8] = 95;
			Stuff.animate_star = 2;
		}
		else if (selected_item == "6125734")
		{
			Stuff.helmet_store_stock[9] = 400;
			Stuff.helmet_bought_check[9] = 95;
			Stuff.animate_star = 2;
		}
		else if (selected_item == "367424")
		{
			Stuff.helmet_store_stock[10] = 450;
			Stuff.helmet_bought_check[10] = 95;
			Stuff.animate_star = 2;
		}
		else if (selected_item == "528275")
		{
			Stuff.helmet_store_stock[11] = 500;
			Stuff.helmet_bought_check[11] = 95;
			Stuff.animate_star = 2;
		}
		else if (selected_item == "2863624")
		{
			Stuff.helmet_store_stock[12] = 550;
			Stuff.helmet_bought_check[12] = 95;
			Stuff.animate_star = 2;
		}
		else if (selected_item == "13890257")
		{
			Stuff.helmet_store_stock[13] = 650;
			Stuff.helmet_bought_check[13] = 95;
			Stuff.animate_star = 2;
		}
		else if (selected_item == "891574")
		{
			// Last branch, with the highest helmet value, 800.
			Stuff.helmet_store_stock[14] = 800;
			Stuff.helmet_bought_check[14] = 95;
			Stuff.animate_star = 2;
		}
	}
}
