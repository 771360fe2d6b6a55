/*
 * Runs the confirmation step of a store purchase paid in gold: on click it checks the item price
 * against two values held in Stuff.mg_bin_array, writes them back reduced, equips the item for the
 * current store category, records it as bought and closes the confirmation window. Start fills in
 * only the UI references left empty in the inspector, looking them up by scene path. OnClick calls
 * MarkasBought after equipping, and MarkasBought always ends with CleanTechInventory, so every
 * successful purchase also resets Stuff.tech_inventory. The item data comes from
 * database_store.selected_item, lux and na, which must be set before the click.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;

[Serializable]
public class buy_yes_gun_gold : MonoBehaviour
{
	/// <summary>
	/// Window that OnClick deactivates after a purchase; Start never looks this one up, so it must
	/// be assigned in the inspector.
	/// </summary>
	public GameObject buy_screen;
	public UILabel buy_screen_text;
	public UILabel buy_screen_price;
	public UILabel store_item_title;
	/// <summary>
	/// Source of selected_item and of the price fields lux and na; OnClick uses it without a null
	/// check.
	/// </summary>
	public store_database database_store;
	private int count;
	/// <summary>
	/// Holds the raw Stuff.mg_bin_array[7] from before OnClick overwrites that slot, so the new
	/// slot-10 value can still be built from the old one.
	/// </summary>
	public int memory;
	public int upgrade_level;
	public int tech_inventory_slot = 1;
	public virtual void  Start()
	{
		// Each lookup runs only when the field is empty, so an inspector assignment wins; if the
		// path is missing, GameObject.Find returns null and the GetComponent call on it throws.
		if (!buy_screen_text)
		{
			buy_screen_text = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_buy_confirmation_gold/Label_text").GetComponent(typeof(UILabel)) as UILabel;
		}
		if (!store_item_title)
		{
			store_item_title = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/Label_title").GetComponent(typeof(UILabel)) as UILabel;
		}
		if (!database_store)
		{
			database_store = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/UIPanel_store_window/Centered Item Highlight/slider_ray_shoot").GetComponent(typeof(store_database)) as store_database;
		}
	}

	/// <summary>
	/// If any check below fails, the click does nothing: no Stuff value changes and the window
	/// stays open.
	/// </summary>
	public virtual void  OnClick()
	{
		// Decodes the price as lux/7−1188 and the stored values as mg_bin_array[7]/6−1457 and
		// (mg_bin_array[10]−2763)/13, all with truncating integer division; the purchase goes
		// ahead only if the price is above zero and not above the first value, and na/3−2363 is
		// not above the second. For example lux 8666 gives a price of 50, and mg_bin_array[7] 9942
		// decodes to 200, so the first test passes.
		if (database_store.lux / 7 - 1188 <= Stuff.mg_bin_array[7] / 6 - 1457 && database_store.na / 3 - 2363 <= (Stuff.mg_bin_array[10] - 2763) / 13 && database_store.lux / 7 - 1188 > 0)
		{
			// Must be saved before the next lines, because slot 7 is overwritten before slot 10 is
			// computed from its old value.
			this.memory = Stuff.mg_bin_array[7];
			// Stores the decoded slot-10 value minus the price in plain form; with
			// mg_bin_array[10] 5363, which decodes to 200, and price 50 this is 150.
			Stuff.mg_player_array[11] = (Stuff.mg_bin_array[10] - 2763) / 13 - (database_store.lux / 7 - 1188);
			// Encodes the decoded slot-10 value minus na/3−2363 with (x+1457)*6, the inverse of
			// the decoding above, so decoding it again returns exactly x.
			Stuff.mg_bin_array[7] = ((Stuff.mg_bin_array[10] - 2763) / 13 - (database_store.na / 3 - 2363) + 1457) * 6;
			// Slot 10 gets the old slot-7 value minus the price, encoded as x*13+2763; with 200
			// and a price of 50 that is 150*13+2763 = 4713.
			Stuff.mg_bin_array[10] = (this.memory / 6 - 1457 - (database_store.lux / 7 - 1188)) * 13 + 2763;
			this.count = 0;
			string category = Stuff.store_category;
			// Only these three categories equip the item; any other category skips equipping but
			// still reaches MarkasBought and the tracking call.
			if (category == "button_guns")
			{
				Stuff.debug = "Done putting in inventory.  Now equipping gun...";
				// Fills the first empty slot, marked "000", in the order 0 then 1, passing over a
				// slot whose partner already holds this gun; if neither is empty and the gun is in
				// neither, it replaces slot 0; if it is already equipped, nothing changes.
				if (Stuff.weapons_equipped[0] == "000" && Stuff.weapons_equipped[1] != database_store.selected_item)
				{
					Stuff.weapons_equipped[0] = database_store.selected_item;
				}
				else
				{
					if (Stuff.weapons_equipped[1] == "000" && Stuff.weapons_equipped[0] != database_store.selected_item)
					{
						Stuff.weapons_equipped[1] = database_store.selected_item;
					}
					else
					{
						if (Stuff.weapons_equipped[0] != database_store.selected_item && Stuff.weapons_equipped[1] != database_store.selected_item)
						{
							Stuff.weapons_equipped[0] = database_store.selected_item;
						}
					}
				}
				Stuff.debug = Boo.Lang.Runtime.RuntimeServices.op_Addition(RuntimeServices.op_Addition(Stuff.debug, "\nDone equipping gun."), "");
			}
			else
			{
				if (category == "button_armor")
				{
					Stuff.armor_equipped = database_store.selected_item;
				}
				else
				{
					if (category == "button_helmets")
					{
						Stuff.helmet_equipped = database_store.selected_item;
					}
				}
			}
			// Runs after equipping and before the window closes; it also resets
			// Stuff.tech_inventory.
			MarkasBought();
			buy_screen.SetActiveRecursively(false);
			// Substring(7) drops the first seven characters, so "button_guns" is reported as
			// "guns" and "button_armor" as "armor"; a category shorter than seven characters makes
			// Substring throw ArgumentOutOfRangeException after the purchase has already been
			// applied.
			Track.StoreSink("Gold", database_store.lux / 7 - 1188, Boo.Lang.Runtime.RuntimeServices.op_Addition("Buy ", RuntimeServices.op_Addition(Stuff.store_category.Substring(7), "")), RuntimeServices.op_Addition(Stuff.store_category.Substring(7), ""));
		}
	}

	/// <summary>
	/// Replaces Stuff.tech_inventory with a new fixed 15-entry array on every call, discarding its
	/// previous contents; entries 1 to 6 are the same strings that MarkasBought matches for
	/// tech_inv indices 2 to 7.
	/// </summary>
	public virtual void  CleanTechInventory()
	{
		Stuff.tech_inventory = new string[]{"blank", "31252346", "53753229", "9437286", "14875361", "1432094", "8796324", "blank", "none", "none", "none", "none", "none", "none", "none"};
	}

	/// <summary>
	/// Maps selected_item to one slot of the Stuff store arrays through a single if-else chain:
	/// seventeen weapon ids to weapon_store_stock indices 0–16, eleven armor ids to 0–10, fifteen
	/// helmet ids to 0–14 and ten tech ids to tech_inv 0–9. An id that matches none of them changes
	/// nothing but still reaches the final CleanTechInventory call.
	/// </summary>
	public virtual void  MarkasBought()
	{
		string item = database_store.selected_item;
		if (item == "3454370")
		{
			string stock = Stuff.weapon_store_stock[0];
			// Weapon stock strings advance one step per purchase: empty or "00" becomes "8425461",
			// "8425461" becomes "2575342", "2575342" becomes "1975653", and any other value,
			// "1975653" included, stays as it is.
			if (stock == "" || stock == "00")
			{
				Stuff.weapon_store_stock[0] = "8425461";
				// Starting ammo is written only on the first step; later steps leave
				// weapon_inventory_ammo alone. Every weapon branch below repeats this pattern with
				// its own index and ammo count.
				Stuff.weapon_inventory_ammo[0] = 30;
			}
			else if (stock == "8425461")
			{
				Stuff.weapon_store_stock[0] = "2575342";
			}
			else if (stock == "2575342")
			{
				Stuff.weapon_store_stock[0] = "1975653";
			}
			// animate_star is set to 1 for weapon and tech purchases and to 2 for armor and
			// helmets.
			Stuff.animate_star = 1;
		}
		else if (item == "15143")
		{
			string stock = Stuff.weapon_store_stock[1];
			if (stock == "" || stock == "00")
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
		else if (item == "2305986")
		{
			string stock = Stuff.weapon_store_stock[2];
			if (stock == "" || stock == "00")
			{
				Stuff.weapon_store_stock[2] = "8425461";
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
		else if (item == "89442")
		{
			string stock = Stuff.weapon_store_stock[3];
			if (stock == "" || stock == "00")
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
		else if (item == "973263")
		{
			string stock = Stuff.weapon_store_stock[4];
			if (stock == "" || stock == "00")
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
		else if (item == "883156")
		{
			string stock = Stuff.weapon_store_stock[5];
			if (stock == "" || stock == "00")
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
		else if (item == "684367754")
		{
			string stock = Stuff.weapon_store_stock[6];
			if (stock == "" || stock == "00")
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
		else if (item == "789964")
		{
			string stock = Stuff.weapon_store_stock[7];
			if (stock == "" || stock == "00")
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
		else if (item == "4768906")
		{
			string stock = Stuff.weapon_store_stock[8];
			if (stock == "" || stock == "00")
			{
				Stuff.weapon_store_stock[8] = "8425461";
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
		else if (item == "53135436")
		{
			string stock = Stuff.weapon_store_stock[9];
			if (stock == "" || stock == "00")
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
		else if (item == "54672")
		{
			string stock = Stuff.weapon_store_stock[10];
			if (stock == "" || stock == "00")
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
		else if (item == "272308974")
		{
			string stock = Stuff.weapon_store_stock[11];
			if (stock == "" || stock == "00")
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
		else if (item == "314297655")
		{
			string stock = Stuff.weapon_store_stock[12];
			if (stock == "" || stock == "00")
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
		else if (item == "54758036")
		{
			string stock = Stuff.weapon_store_stock[13];
			if (stock == "" || stock == "00")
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
		else if (item == "14865743")
		{
			string stock = Stuff.weapon_store_stock[14];
			if (stock == "" || stock == "00")
			{
				Stuff.weapon_store_stock[14] = "8425461";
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
		else if (item == "42348690")
		{
			string stock = Stuff.weapon_store_stock[15];
			if (stock == "" || stock == "00")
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
		else if (item == "62736354")
		{
			string stock = Stuff.weapon_store_stock[16];
			if (stock == "" || stock == "00")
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
			Stuff.animate_star = 1;
		}
		else if (item == "7645875")
		{
			// Armor and helmet branches write absolute values rather than increments, so buying
			// the same piece again writes the same numbers; the bought_check value is 87 for every
			// armor slot and 95 for every helmet slot.
			Stuff.armor_store_stock[0] = 100;
			Stuff.armor_bought_check[0] = 87;
			Stuff.animate_star = 2;
		}
		else if (item == "265768")
		{
			Stuff.armor_store_stock[1] = 140;
			Stuff.armor_bought_check[1] = 87;
			Stuff.animate_star = 2;
		}
		else if (item == "6846437")
		{
			Stuff.armor_store_stock[2] = 200;
			Stuff.armor_bought_check[2] = 87;
			Stuff.animate_star = 2;
		}
		else if (item == "89458")
		{
			Stuff.armor_store_stock[3] = 250;
			Stuff.armor_bought_check[3] = 87;
			Stuff.animate_star = 2;
		}
		else if (item == "24362754")
		{
			Stuff.armor_store_stock[4] = 300;
			Stuff.armor_bought_check[4] = 87;
			Stuff.animate_star = 2;
		}
		else if (item == "43218907")
		{
			Stuff.armor_store_stock[5] = 360;
			Stuff.armor_bought_check[5] = 87;
			Stuff.animate_star = 2;
		}
		else if (item == "1835781")
		{
			Stuff.armor_store_stock[6] = 400;
			Stuff.armor_bought_check[6] = 87;
			Stuff.animate_star = 2;
		}
		else if (item == "5464334")
		{
			Stuff.armor_store_stock[7] = 550;
			Stuff.armor_bought_check[7] = 87;
			Stuff.animate_star = 2;
		}
		else if (item == "16576854")
		{
			Stuff.armor_store_stock[8] = 750;
			Stuff.armor_bought_check[8] = 87;
			Stuff.animate_star = 2;
		}
		else if (item == "3645784")
		{
			Stuff.armor_store_stock[9] = 1000;
			Stuff.armor_bought_check[9] = 87;
			Stuff.animate_star = 2;
		}
		else if (item == "51765343")
		{
			Stuff.armor_store_stock[10] = 1500;
			Stuff.armor_bought_check[10] = 87;
			Stuff.animate_star = 2;
		}
		else if (item == "8097443")
		{
			Stuff.helmet_store_stock[0] = 100;
			Stuff.helmet_bought_check[0] = 95;
			Stuff.animate_star = 2;
		}
		else if (item == "907434")
		{
			Stuff.helmet_store_stock[1] = 160;
			Stuff.helmet_bought_check[1] = 95;
			Stuff.animate_star = 2;
		}
		else if (item == "135475")
		{
			Stuff.helmet_store_stock[2] = 200;
			Stuff.helmet_bought_check[2] = 95;
			Stuff.animate_star = 2;
		}
		else if (item == "3165423")
		{
			Stuff.helmet_store_stock[3] = 250;
			Stuff.helmet_bought_check[3] = 95;
			Stuff.animate_star = 2;
		}
		else if (item == "25724754")
		{
			Stuff.helmet_store_stock[4] = 275;
			Stuff.helmet_bought_check[4] = 95;
			Stuff.animate_star = 2;
		}
		else if (item == "42657")
		{
			Stuff.helmet_store_stock[5] = 300;
			Stuff.helmet_bought_check[5] = 95;
			Stuff.animate_star = 2;
		}
		else if (item == "5437365")
		{
			Stuff.helmet_store_stock[6] = 300;
			Stuff.helmet_bought_check[6] = 95;
			Stuff.animate_star = 2;
		}
		else if (item == "452643")
		{
			Stuff.helmet_store_stock[7] = 300;
			Stuff.helmet_bought_check[7] = 95;
			Stuff.animate_star = 2;
		}
		else if (item == "5472241")
		{
			Stuff.helmet_store_stock[8] = 350;
			Stuff.helmet_bought_check[8] = 95;
			Stuff.animate_star = 2;
		}
		else if (item == "6125734")
		{
			Stuff.helmet_store_stock[9] = 400;
			Stuff.helmet_bought_check[9] = 95;
			Stuff.animate_star = 2;
		}
		else if (item == "367424")
		{
			Stuff.helmet_store_stock[10] = 450;
			Stuff.helmet_bought_check[10] = 95;
			Stuff.animate_star = 2;
		}
		else if (item == "528275")
		{
			Stuff.helmet_store_stock[11] = 500;
			Stuff.helmet_bought_check[11] = 95;
			Stuff.animate_star = 2;
		}
		else if (item == "2863624")
		{
			Stuff.helmet_store_stock[12] = 550;
			Stuff.helmet_bought_check[12] = 95;
			Stuff.animate_star = 2;
		}
		else if (item == "13890257")
		{
			Stuff.helmet_store_stock[13] = 650;
			Stuff.helmet_bought_check[13] = 95;
			Stuff.animate_star = 2;
		}
		else if (item == "891574")
		{
			Stuff.helmet_store_stock[14] = 800;
			Stuff.helmet_bought_check[14] = 95;
			Stuff.animate_star = 2;
		}
		else if (item == "783923")
		{
			// Tech items 0–7 stack: each purchase adds 1 to tech_inv and 2869 to tech_inv_check,
			// so three purchases add 3 and 8607 and the two values rise in step.
			Stuff.tech_inv[0] = Stuff.tech_inv[0] + 1;
			Stuff.tech_inv_check[0] = Stuff.tech_inv_check[0] + 2869;
			Stuff.animate_star = 1;
		}
		else if (item == "8437902")
		{
			Stuff.tech_inv[1] = Stuff.tech_inv[1] + 1;
			Stuff.tech_inv_check[1] = Stuff.tech_inv_check[1] + 2869;
			Stuff.animate_star = 1;
		}
		else if (item == "31252346")
		{
			Stuff.tech_inv[2] = Stuff.tech_inv[2] + 1;
			Stuff.tech_inv_check[2] = Stuff.tech_inv_check[2] + 2869;
			Stuff.animate_star = 1;
		}
		else if (item == "53753229")
		{
			Stuff.tech_inv[3] = Stuff.tech_inv[3] + 1;
			Stuff.tech_inv_check[3] = Stuff.tech_inv_check[3] + 2869;
			Stuff.animate_star = 1;
		}
		else if (item == "9437286")
		{
			Stuff.tech_inv[4] = Stuff.tech_inv[4] + 1;
			Stuff.tech_inv_check[4] = Stuff.tech_inv_check[4] + 2869;
			Stuff.animate_star = 1;
		}
		else if (item == "14875361")
		{
			Stuff.tech_inv[5] = Stuff.tech_inv[5] + 1;
			Stuff.tech_inv_check[5] = Stuff.tech_inv_check[5] + 2869;
			Stuff.animate_star = 1;
		}
		else if (item == "1432094")
		{
			Stuff.tech_inv[6] = Stuff.tech_inv[6] + 1;
			Stuff.tech_inv_check[6] = Stuff.tech_inv_check[6] + 2869;
			Stuff.animate_star = 1;
		}
		else if (item == "8796324")
		{
			Stuff.tech_inv[7] = Stuff.tech_inv[7] + 1;
			Stuff.tech_inv_check[7] = Stuff.tech_inv_check[7] + 2869;
			Stuff.animate_star = 1;
		}
		else if (item == "7803216")
		{
			// Tech items 8 and 9 get fixed value pairs instead of increments, so buying them again
			// does not stack.
			Stuff.tech_inv[8] = 87231;
			Stuff.tech_inv_check[8] = 250265739;
			Stuff.animate_star = 1;
		}
		else if (item == "21934806")
		{
			Stuff.tech_inv[9] = 97263;
			Stuff.tech_inv_check[9] = 279047547;
			Stuff.animate_star = 1;
		}
		// Runs on every call, whichever branch matched or if none did.
		CleanTechInventory();
	}
}
