/*
 * Runs the in-game button that buys extra ammunition for the weapon now selected. Start finds the
 * weapon list and the button's label by their scene paths. OnClick does nothing while paused or
 * once Stuff.unlimited_ammo_used is set. Otherwise it takes a price and clip amount from the
 * weapon's name, finds that weapon's GunScript and starts ProcessAmmo. ProcessAmmo checks the
 * amount held in Stuff.mg_bin_array, takes the price off both stored forms of it, adds the ammo
 * and shows the charge on the label for half a second.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class buy_ammo_ingame : MonoBehaviour
{
	public PlayerWeapons playerweapons;

	/// <summary>
	/// Keeps slot 4's old value, because slot 4 is overwritten before slot 5 is recomputed from it.
	/// </summary>
	public int memory;

	/// <summary>
	/// Set by OnClick and read by ProcessAmmo.
	/// </summary>
	public int ammo_cost;

	public int ammo_clip;

	public GunScript gun_script1;

	public UILabel ammo_label;

	public virtual void Start()
	{
		playerweapons = (GameObject.Find("Player/controlfreakA/controlfreakB/Weapon Camera").GetComponent(typeof(PlayerWeapons)) as PlayerWeapons);
		ammo_label = (GameObject.Find("NGUI_root/Camera/Anchor/Panel_weapon/Button_buy_ammo/Label").GetComponent(typeof(UILabel)) as UILabel);
	}

	public virtual void OnClick()
	{
		if (!Stuff.paused && !Stuff.unlimited_ammo_used)
		{
			string weapon_name = playerweapons.weapons[playerweapons.selectedWeapon].name;
			// Each family matches its three names ending _L1 to _L3, and all three share one price
			// and clip amount; only the submachine gun costs zero.
			if (weapon_name == "submachinegun_B_L1" || weapon_name == "submachinegun_B_L2" || weapon_name == "submachinegun_B_L3")
			{
				ammo_cost = 0;
				ammo_clip = 15;
			}
			else if (weapon_name == "assault_rifle_C_L1" || weapon_name == "assault_rifle_C_L2" || weapon_name == "assault_rifle_C_L3")
			{
				ammo_cost = 25;
				ammo_clip = 20;
			}
			else if (weapon_name == "sniper_rifle_A_L1" || weapon_name == "sniper_rifle_A_L2" || weapon_name == "sniper_rifle_A_L3")
			{
				ammo_cost = 50;
				ammo_clip = 8;
			}
			else if (weapon_name == "assault_rifle_D_L1" || weapon_name == "assault_rifle_D_L2" || weapon_name == "assault_rifle_D_L3")
			{
				ammo_cost = 100;
				ammo_clip = 30;
			}
			else if (weapon_name == "assault_rifle_F_L1" || weapon_name == "assault_rifle_F_L2" || weapon_name == "assault_rifle_F_L3")
			{
				ammo_cost = 150;
				ammo_clip = 20;
			}
			else if (weapon_name == "assault_rifle_H_L1" || weapon_name == "assault_rifle_H_L2" || weapon_name == "assault_rifle_H_L3")
			{
				ammo_cost = 200;
				ammo_clip = 30;
			}
			else if (weapon_name == "sniper_50_L1" || weapon_name == "sniper_50_L2" || weapon_name == "sniper_50_L3")
			{
				ammo_cost = 250;
				ammo_clip = 10;
			}
			else if (weapon_name == "autoshotgun_A_L1" || weapon_name == "autoshotgun_A_L2" || weapon_name == "autoshotgun_A_L3")
			{
				ammo_cost = 350;
				ammo_clip = 20;
			}
			else if (weapon_name == "machinegun_heavy_A_L1" || weapon_name == "machinegun_heavy_A_L2" || weapon_name == "machinegun_heavy_A_L3")
			{
				ammo_cost = 500;
				ammo_clip = 60;
			}
			else if (weapon_name == "railgun_A_L1" || weapon_name == "railgun_A_L2" || weapon_name == "railgun_A_L3")
			{
				ammo_cost = 750;
				ammo_clip = 50;
			}
			else if (weapon_name == "energy_rifle_A_L1" || weapon_name == "energy_rifle_A_L2" || weapon_name == "energy_rifle_A_L3")
			{
				ammo_cost = 1000;
				ammo_clip = 80;
			}
			else if (weapon_name == "railgun_sniper_L1" || weapon_name == "railgun_sniper_L2" || weapon_name == "railgun_sniper_L3")
			{
				ammo_cost = 1500;
				ammo_clip = 30;
			}
			else if (weapon_name == "gatling_A_L1" || weapon_name == "gatling_A_L2" || weapon_name == "gatling_A_L3")
			{
				ammo_cost = 2000;
				ammo_clip = 100;
			}
			else if (weapon_name == "energy_canon_A_L1" || weapon_name == "energy_canon_A_L2" || weapon_name == "energy_canon_A_L3")
			{
				ammo_cost = 3000;
				ammo_clip = 40;
			}
			else if (weapon_name == "gatling_B_L1" || weapon_name == "gatling_B_L2" || weapon_name == "gatling_B_L3")
			{
				ammo_cost = 4000;
				ammo_clip = 200;
			}
			else if (weapon_name == "grenade_launcher_L1" || weapon_name == "grenade_launcher_L2" || weapon_name == "grenade_launcher_L3")
			{
				ammo_cost = 5000;
				ammo_clip = 50;
			}
			else if (weapon_name == "rocket_rifle_L1" || weapon_name == "rocket_rifle_L2" || weapon_name == "rocket_rifle_L3")
			{
				ammo_cost = 6000;
				ammo_clip = 60;
			}
			// The GunScript sits on a child of GunMotion named after the weapon, so the weapon
			// name also serves as the last path segment.
			gun_script1 = (GameObject.Find(RuntimeServices.op_Addition("Player/controlfreakA/controlfreakB/Weapon Camera/GunMotion/", playerweapons.weapons[playerweapons.selectedWeapon].name)).GetComponent(typeof(GunScript)) as GunScript);
			// The coroutine runs at once up to its half-second wait; the label is reset later,
			// after this click has returned.
			StartCoroutine_Auto(ProcessAmmo());
			TellLumos();
		}
	}

	public virtual IEnumerator ProcessAmmo()
	{
		// The amount is read as slot 4 / 9 - 1283, so 14247 reads as 300 and a price of 25 passes;
		// a zero price passes only for a weapon whose name starts with submach.
		if (ammo_cost <= Stuff.mg_bin_array[4] / 9 - 1283 && (ammo_cost > 0 || playerweapons.weapons[playerweapons.selectedWeapon].name.Substring(0, 7) == "submach"))
		{
			memory = Stuff.mg_bin_array[4];
			// Slot 5 holds the same amount as amount * 7 + 15987. Each slot is rebuilt from the
			// other slot's old value: with 300 in both and a cost of 25, slot 4 becomes 14022 and
			// slot 5 becomes 17912.
			Stuff.mg_player_array[10] = (Stuff.mg_bin_array[5] - 15987) / 7 - ammo_cost;
			Stuff.mg_bin_array[4] = ((Stuff.mg_bin_array[5] - 15987) / 7 - ammo_cost + 1283) * 9;
			Stuff.mg_bin_array[5] = (memory / 9 - 1283 - ammo_cost) * 7 + 15987;
			Track.ammo_cost += ammo_cost;
			// This comparison decides whether bought ammo goes straight into ammoLeft or is added
			// to clips.
			if (Stuff.no_reload == "52659012347")
			{
				gun_script1.ammoLeft += ammo_clip;
			}
			else
			{
				gun_script1.clips += ammo_clip;
			}
			// Shows the charge, for example -$25, and after 0.5 seconds puts back the localized
			// STORE_BUY text.
			ammo_label.text = RuntimeServices.op_Addition("-$", ammo_cost);
			audio.Play();
			yield return new WaitForSeconds(0.5f);
			ammo_label.text = Language.Get("STORE_BUY");
		}
	}

	public virtual void TellLumos()
	{
	}
}
