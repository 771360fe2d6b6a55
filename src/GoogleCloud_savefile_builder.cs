/*
 * Flattens shared Stuff arrays into four space-separated strings and logs them; Start calls this
 * once. Slot 0 holds player and bin values, slot 1 holds weapons, ammo, store stock, armor and
 * helmet data, slot 2 holds loadout and tech, and slot 3 holds missions and achievements. Each
 * element is followed by one space, so an array holding a, b, c adds "a b c " with a trailing
 * space.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang;

[Serializable]
public class GoogleCloud_savefile_builder : MonoBehaviour
{
	public string slot_0_string;
	public string slot_1_string;
	public string slot_2_string;
	public string slot_3_string;
	
	public virtual void Start()
	{
		Build_SaveFile();
	}
	
	/// <summary>
	/// Appends to the existing slot strings rather than resetting them, so a second call adds the
	/// same data again after the first.
	/// </summary>
	public virtual void Build_SaveFile()
	{
		for (int i = 0; i < Stuff.mg_player_array.Length; i++)
		{
			slot_0_string = slot_0_string + Stuff.mg_player_array[i] + " ";
		}
		for (int i = 0; i < Stuff.mg_bin_array.Length; i++)
		{
			slot_0_string = slot_0_string + Stuff.mg_bin_array[i] + " ";
		}
		for (int i = 0; i < Stuff.weapon_inventory.Length; i++)
		{
			slot_1_string = slot_1_string + Stuff.weapon_inventory[i] + " ";
		}
		for (int i = 0; i < Stuff.weapon_inventory_ammo.Length; i++)
		{
			slot_1_string = slot_1_string + Stuff.weapon_inventory_ammo[i] + " ";
		}
		for (int i = 0; i < Stuff.weapon_store_stock.Length; i++)
		{
			// Empty weapon stock entries are written as none, so each one still appears as a
			// visible space-separated token.
			if (Stuff.weapon_store_stock[i] != string.Empty)
			{
				slot_1_string = slot_1_string + Stuff.weapon_store_stock[i] + " ";
			}
			else
			{
				slot_1_string = slot_1_string + "none ";
			}
		}
		for (int i = 0; i < Stuff.armor_store_stock.Length; i++)
		{
			slot_1_string = slot_1_string + Stuff.armor_store_stock[i] + " ";
		}
		for (int i = 0; i < Stuff.armor_inventory.Length; i++)
		{
			slot_1_string = slot_1_string + Stuff.armor_inventory[i] + " ";
		}
		for (int i = 0; i < Stuff.helmet_store_stock.Length; i++)
		{
			slot_1_string = slot_1_string + Stuff.helmet_store_stock[i] + " ";
		}
		for (int i = 0; i < Stuff.helmet_inventory.Length; i++)
		{
			slot_1_string = slot_1_string + Stuff.helmet_inventory[i] + " ";
		}
		// Arrays are written back to back in loop order with no separators between arrays, so
		// splitting a slot apart needs each array's length.
		for (int i = 0; i < Stuff.loadout.Length; i++)
		{
			slot_2_string = slot_2_string + Stuff.loadout[i] + " ";
		}
		for (int i = 0; i < Stuff.tech_inv.Length; i++)
		{
			slot_2_string = slot_2_string + Stuff.tech_inv[i] + " ";
		}
		for (int i = 0; i < Stuff.tech_inventory.Length; i++)
		{
			slot_2_string = slot_2_string + Stuff.tech_inventory[i] + " ";
		}
		for (int i = 0; i < Stuff.current_missions.Length; i++)
		{
			slot_3_string = slot_3_string + Stuff.current_missions[i] + " ";
		}
		for (int i = 0; i < Stuff.achievements.Length; i++)
		{
			slot_3_string = slot_3_string + Stuff.achievements[i] + " ";
		}
		Debug.Log("slot_0_string =  " + slot_0_string);
		Debug.Log("slot_1_string =  " + slot_1_string);
		Debug.Log("slot_2_string =  " + slot_2_string);
		Debug.Log("slot_3_string =  " + slot_3_string);
	}
}
