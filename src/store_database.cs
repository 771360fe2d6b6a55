/*
 * Connects the store panel's labels, sprites and buttons to fields, then picks an item each frame
 * by raycast. Start finds each UI object once by its full scene path and stores either the
 * GameObject or its UILabel or UISprite component. Update relies on those references being set.
 * Each frame it casts a ray from this object along negative z. On a hit it records the struck
 * object's name in selected_item and calls Item_Info. On a miss it clears the title and hides the
 * ammo button.
 */
using System;
using UnityEngine;

[System.Serializable]
public partial class store_database : MonoBehaviour
{
	/// <summary>
	/// Update overwrites this on every hit but leaves it alone on a miss, so it can still hold the
	/// last item's name after the ray stops hitting anything.
	/// </summary>
	public string selected_item;
	/// <summary>
	/// Result of the latest Raycast in Update; its contents only describe a real hit on frames
	/// where that call returned true.
	/// </summary>
	public RaycastHit hit;

	/// <summary>
	/// Every reference below is public, but Start assigns each one by a scene lookup, so any value
	/// set in the Inspector is replaced when the scene starts.
	/// </summary>
	public UILabel title;
	public UILabel description_guns;
	public UILabel description_tech;
	public UISprite picture;
	/// <summary>
	/// Holds the same scene object as picture, kept as a GameObject rather than as its sprite
	/// component; picturetrans_B pairs with picture_B the same way.
	/// </summary>
	public GameObject picturetrans;
	public UISprite picture_B;
	public GameObject picturetrans_B;
	public GameObject picture_background;

	public GameObject buybutton;
	public GameObject buyammo;
	public GameObject upgradebutton;
	public GameObject maxed_out;
	public GameObject locked_button;
	public GameObject gold_buy_button;
	public GameObject tech_buy_button;
	public GameObject tech_owned;

	public int repair_cost;
	public int hitpoints;
	public int bin;
	public int aws;
	public int lux;
	public int na;

	public int ammo_cost;
	public int ammo_clip;
	public GameObject damage;
	public GameObject accuracy;
	public GameObject range;
	public GameObject firerate;
	public GameObject clip;
	public GameObject reloadspeed;
	public GameObject recoil_stability;
	/// <summary>
	/// The _U fields hold the "upgrade" children of the same stat bars whose "default" children
	/// fill damage through recoil_stability, one pair per bar.
	/// </summary>
	public GameObject damage_U;
	public GameObject accuracy_U;
	public GameObject range_U;
	public GameObject firerate_U;
	public GameObject clip_U;
	public GameObject reloadspeed_U;
	public GameObject recoil_stability_U;

	public UILabel goldbutton_text;
	public UILabel buybutton_text;
	public UILabel buyammo_text;
	public UILabel upgradebutton_text;
	public UILabel upgrade_title;
	public UILabel lockedbutton_text;
	public UILabel lockedlevel_text;
	public UILabel techbutton_text;
	public UILabel ammo_text;
	public UILabel buyconfirm_text;
	public UILabel buyconfirm_price;

	public UILabel damagefactor_A;
	public GameObject currentDur_A;
	public GameObject maxDur_A;
	public UILabel maxDur_A_text;

	public UILabel damagefactor_H;
	public UILabel accuracyfactor_H;
	public UILabel recoilfactor_H;
	public GameObject currentDur_H;
	public GameObject maxDur_H;
	public UILabel maxDur_H_text;

	public UILabel tech_amount;
	public UILabel tech_youown;

	/// <summary>
	/// Unity runs this once before the first Update, so title and buyammo are set before Update's
	/// miss branch uses them. GameObject.Find returns null for a path that does not exist or whose
	/// object is inactive, and the chained GetComponent on that null throws. Every object named
	/// here must therefore exist and be active when Start runs.
	/// </summary>
	public void Start()
	{	
		// The "as UILabel" cast gives null instead of throwing when the found object has no
		// UILabel, so a wrong path to a non-label object only fails later, when the field is used.
		title = GameObject
			.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/Label_title")
				.GetComponent (typeof(UILabel)) as UILabel;
		description_guns = GameObject
			.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/gun_info/Label_description")
				.GetComponent (typeof(UILabel)) as UILabel;
		description_tech = GameObject
			.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/tech_info/Label_description")
				.GetComponent (typeof(UILabel)) as UILabel;
		picture = GameObject
			.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/weapon_image")
				.GetComponent (typeof(UISprite)) as UISprite;
		// Found again by the same path as picture, so that both the GameObject and its sprite
		// component are kept.
		picturetrans = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/weapon_image");
		picture_B = GameObject
			.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/weapon_image_B")
				.GetComponent (typeof(UISprite)) as UISprite;
		picturetrans_B = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/weapon_image_B");
		picture_background = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/background_picture");
		
		buybutton = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/Button_buy");
		buybutton_text = GameObject
			.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/Button_buy/Label")
				.GetComponent (typeof(UILabel)) as UILabel;
		buyammo = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/gun_info/Button_buy_ammo");
		buyammo_text = GameObject
			.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/gun_info/Button_buy_ammo/Label")
				.GetComponent (typeof(UILabel)) as UILabel;
		upgradebutton = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/Button_upgrade");
		upgradebutton_text = GameObject
			.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/Button_upgrade/Label")
				.GetComponent (typeof(UILabel)) as UILabel;
		upgrade_title = GameObject
			.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/Button_upgrade/Label_upgrade")
				.GetComponent (typeof(UILabel)) as UILabel;
		maxed_out = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/Button_maxed");
		locked_button = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/Button_locked");
		lockedbutton_text = GameObject
			.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/Button_locked/Label_locked")
				.GetComponent (typeof(UILabel)) as UILabel;
		lockedlevel_text = GameObject
			.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/Button_locked/Label_level")
				.GetComponent (typeof(UILabel)) as UILabel;
		gold_buy_button = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/Button_gold_buy");
		goldbutton_text = GameObject
			.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/Button_gold_buy/Label")
				.GetComponent (typeof(UILabel)) as UILabel;
		tech_buy_button = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/Button_buy_tech");
		techbutton_text = GameObject
			.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/Button_buy_tech/Label")
				.GetComponent (typeof(UILabel)) as UILabel;
		tech_owned = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/Button_owned_tech");

		ammo_text = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/gun_info/Label_ammo")
			.GetComponent (typeof(UILabel)) as UILabel;

		// Each stat bar is found through its "default" child; the bar's name in the path, such as
		// bar_recoil, must match the scene object's name exactly.
		damage = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/gun_info/bar_damage/default");
		accuracy = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/gun_info/bar_accuracy/default");
		range = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/gun_info/bar_range/default");
		firerate = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/gun_info/bar_firerate/default");
		clip = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/gun_info/bar_clip/default");
		reloadspeed = GameObject
			.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/gun_info/bar_reloadspeed/default");
		recoil_stability = GameObject
			.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/gun_info/bar_recoil/default");

		damage_U = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/gun_info/bar_damage/upgrade");
		accuracy_U = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/gun_info/bar_accuracy/upgrade");
		range_U = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/gun_info/bar_range/upgrade");
		firerate_U = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/gun_info/bar_firerate/upgrade");
		clip_U = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/gun_info/bar_clip/upgrade");
		reloadspeed_U = GameObject
			.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/gun_info/bar_reloadspeed/upgrade");
		recoil_stability_U = GameObject
			.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/gun_info/bar_recoil/upgrade");

		// Armor and helmet references come from separate armor_info and helmets_info groups, so
		// the _A and _H fields point to different objects even where their labels share a name.
		damagefactor_A = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/armor_info/Label_damageFactor")
			.GetComponent (typeof(UILabel)) as UILabel;
		currentDur_A = GameObject
			.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/armor_info/bar_currentDur_A/default");
		maxDur_A = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/armor_info/bar_maxDur_A/default");
		maxDur_A_text = GameObject
			.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/armor_info/bar_maxDur_A/Label")
				.GetComponent (typeof(UILabel)) as UILabel;

		damagefactor_H = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/helmets_info/Label_damageFactor")
			.GetComponent (typeof(UILabel)) as UILabel;
		accuracyfactor_H = GameObject
			.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/helmets_info/Label_accuracyFactor")
				.GetComponent (typeof(UILabel)) as UILabel;
		recoilfactor_H = GameObject
			.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/helmets_info/Label_recoilstabiltyFactor")
				.GetComponent (typeof(UILabel)) as UILabel;
		currentDur_H = GameObject
			.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/helmets_info/bar_currentDur_H/default");
		maxDur_H = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/helmets_info/bar_maxDur_H/default");
		maxDur_H_text = GameObject
			.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/helmets_info/bar_maxDur_H/Label")
				.GetComponent (typeof(UILabel)) as UILabel;

		tech_amount = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/tech_info/Label_amount")
			.GetComponent (typeof(UILabel)) as UILabel;
		tech_youown = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/tech_info/Label_youown")
			.GetComponent (typeof(UILabel)) as UILabel;
	}
	
	/// <summary>
	/// Runs every frame, so the selection follows whatever the ray hits from this object's current
	/// position.
	/// </summary>
	public void Update()
	{
		// The ray has no length limit and reports the nearest collider it crosses. For example,
		// with this object at z = 5 and item colliders at z = 2 and z = -3 on the same line, the
		// one at z = 2 is selected.
		if (Physics.Raycast (this.transform.position, -Vector3.forward, out hit)) {
			// hit.transform is the Rigidbody's transform when the struck collider has one, and
			// otherwise the collider's own. Items are therefore identified by that GameObject's
			// name.
			selected_item = hit.transform.name;
			// Called only after selected_item is refreshed, so it sees this frame's selection.
			Item_Info ();
		} else {
			// Only the title and the ammo button are reset here. Other labels, bars and buttons
			// keep whatever they last showed, and selected_item keeps its old name.
			title.text = string.Empty;
			// Deactivates buyammo together with all its children. Once it is inactive
			// GameObject.Find can no longer locate it, but the reference stored in Start still
			// works.
			buyammo.SetActiveRecursively(false);
		}
	}
}
