/*
 * Drives a store screen. At Start it binds every label, sprite, button and stat bar by looking up
 * fixed scene paths under the UI root. Each frame it casts a physics ray from this object to find
 * which item collider lies behind it. On a hit, the object's name becomes the selected item, a
 * "name" child's store_item_name supplies the title, and Item_Info is called. On a miss, the title
 * is cleared and the ammo button hidden. Unity runs Start before the first Update, so the
 * references are in place before Update uses them.
 */
using UnityEngine;

[System.Serializable]
public partial class store_database_backup : MonoBehaviour {

	/// <summary>
	/// Holds the name of the object last hit by the ray. Only the hit branch of Update writes it,
	/// so after a miss it keeps the previous item's name.
	/// </summary>
	public string selected_item;
	/// <summary>
	/// Reused as the out target of every raycast in Update, so it holds the latest cast's result
	/// rather than a per-frame local.
	/// </summary>
	public RaycastHit hit;
	
	//DESCRIPTION LABELS
	public UILabel title;
	public UILabel description_guns;
	public UILabel description_armor;
	public UILabel description_helmets;
	public UILabel description_tech;
	
	//PICTURE OF ITEM
	public UISprite picture;
	/// <summary>
	/// Same scene object that picture's UISprite sits on, kept as a GameObject. picturetrans_B
	/// pairs with picture_B in the same way.
	/// </summary>
	public GameObject picturetrans;
	public UISprite picture_B;
	public GameObject picturetrans_B;
	public GameObject picture_background;
	
	//BUTTONS
	public GameObject buybutton;
	/// <summary>
	/// Of all the buttons, this is the only one Update touches directly: it is hidden whenever the
	/// ray finds nothing.
	/// </summary>
	public GameObject buyammo;
	public GameObject upgradebutton;
	public GameObject maxed_out;
	public GameObject locked_button;
	public GameObject gold_buy_button;
	public GameObject tech_buy_button;
	public GameObject tech_owned;
	
	//BUTTON TEXT
	public UILabel goldbutton_text;
	public UILabel buybutton_text;
	public UILabel buyammo_text;
	public UILabel upgradebutton_text;
	public UILabel lockedbutton_text;
	public UILabel lockedlevel_text;
	public UILabel techbutton_text;
	public UILabel buyconfirm_text;
	public UILabel buyconfirm_price;
	
	//USER VARIABLES
	public int repair_cost;
	public int hitpoints;
	public int bin;
	public int aws;
	public int lux;
	public int na;
	
	public int ammo_cost;
	public int ammo_clip;
	
	//GUN VARIABLES
	//damage
	public GameObject damage;
	public GameObject accuracy;
	public GameObject range;
	public GameObject firerate;
	public GameObject clip;
	public GameObject reloadspeed;
	public GameObject recoil_stability;
	
	/// <summary>
	/// Each _U field is the "upgrade" child of the same bar whose "default" child the matching
	/// field above holds, so every gun stat has two bar objects.
	/// </summary>
	public GameObject damage_U;
	public GameObject accuracy_U;
	public GameObject range_U;
	public GameObject firerate_U;
	public GameObject clip_U;
	public GameObject reloadspeed_U;
	public GameObject recoil_stability_U;
	
	public UILabel ammo_text;
	
	//ARMOR VARIABLES
	public UILabel damagefactor_A;
	public GameObject currentDur_A;
	public GameObject maxDur_A;
	public UILabel maxDur_A_text;
	
	//HELMET VARIABLES
	public UILabel damagefactor_H;
	public UILabel accuracyfactor_H;
	public UILabel recoilfactor_H;
	public GameObject currentDur_H;
	public GameObject maxDur_H;
	public UILabel maxDur_H_text;
	
	//TECH VARIABLES
	public UILabel tech_amount;
	public UILabel tech_youown;

	/// <summary>
	/// GameObject.Find only returns active objects, so the whole store hierarchy must be active
	/// when Start runs. For lookups that chain GetComponent, a renamed, moved or inactive node
	/// makes Find return null and the chained call throws. Start then stops at that line, and every
	/// later field stays unassigned. The "as" casts give null instead of throwing if the component
	/// found is of another type.
	/// </summary>
	public virtual void  Start () {
		title = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/Label_title").GetComponent(typeof(UILabel)) as UILabel;
	
		description_guns = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/gun_info/Label_description").GetComponent(typeof(UILabel)) as UILabel;
		description_armor = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/armor_info/Label_description").GetComponent(typeof(UILabel)) as UILabel;
		description_helmets = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/helmets_info/Label_description").GetComponent(typeof(UILabel)) as UILabel;
		description_tech = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/tech_info/Label_description").GetComponent(typeof(UILabel)) as UILabel;
		
		picture = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/weapon_image").GetComponent(typeof(UISprite)) as UISprite;
		// Looks up the same path as the line above, this time keeping the GameObject itself rather
		// than its sprite.
		picturetrans = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/weapon_image");
		
		picture_B = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/weapon_image_B").GetComponent(typeof(UISprite)) as UISprite;
		picturetrans_B = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/weapon_image_B");
		
		picture_background = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/background_picture");
	
		buybutton = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/Button_buy");
		buybutton_text = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/Button_buy/Label").GetComponent(typeof(UILabel)) as UILabel;
		
		buyammo = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/gun_info/Button_buy_ammo");
		buyammo_text = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/gun_info/Button_buy_ammo/Label").GetComponent(typeof(UILabel)) as UILabel;
		
		upgradebutton = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/Button_upgrade");
		upgradebutton_text = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/Button_upgrade/Label").GetComponent(typeof(UILabel)) as UILabel;
		
		maxed_out = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/Button_maxed");
		locked_button = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/Button_locked");
		lockedbutton_text = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/Button_locked/Label_locked").GetComponent(typeof(UILabel)) as UILabel;
		lockedlevel_text = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/Button_locked/Label_level").GetComponent(typeof(UILabel)) as UILabel;
		
		gold_buy_button = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/Button_gold_buy");
		goldbutton_text = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/Button_gold_buy/Label").GetComponent(typeof(UILabel)) as UILabel;
		
		tech_buy_button = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/Button_buy_tech");
		techbutton_text = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/Button_buy_tech/Label").GetComponent(typeof(UILabel)) as UILabel;
		
		tech_owned = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/Button_owned_tech");
		
		ammo_text = GameObject.Find ("UI_Root/Camera/Anchor/Window_Root/Panel_store/gun_info/Label_ammo").GetComponent(typeof(UILabel)) as UILabel;
			
		// These bar lookups chain no GetComponent, so a missing node just leaves the field null
		// here; the failure shows up only where the field is later used.
		damage = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/gun_info/bar_damage/default");
		accuracy = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/gun_info/bar_accuracy/default");
		range = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/gun_info/bar_range/default");
		firerate = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/gun_info/bar_firerate/default");
		clip = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/gun_info/bar_clip/default");
		reloadspeed = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/gun_info/bar_reloadspeed/default");
		recoil_stability = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/gun_info/bar_recoil/default");

		damage_U = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/gun_info/bar_damage/upgrade");
		accuracy_U = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/gun_info/bar_accuracy/upgrade");
		range_U = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/gun_info/bar_range/upgrade");
		firerate_U = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/gun_info/bar_firerate/upgrade");
		clip_U = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/gun_info/bar_clip/upgrade");
		reloadspeed_U = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/gun_info/bar_reloadspeed/upgrade");
		recoil_stability_U = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/gun_info/bar_recoil/upgrade");

		damagefactor_A = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/armor_info/Label_damageFactor").GetComponent(typeof(UILabel)) as UILabel;
		currentDur_A = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/armor_info/bar_currentDur_A/default");
		maxDur_A = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/armor_info/bar_maxDur_A/default");
		// The durability bars keep both a bar object and its text label, while the damage factor
		// is shown as text only.
		maxDur_A_text = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/armor_info/bar_maxDur_A/Label").GetComponent(typeof(UILabel)) as UILabel;
	
		damagefactor_H = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/helmets_info/Label_damageFactor").GetComponent(typeof(UILabel)) as UILabel;
		accuracyfactor_H = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/helmets_info/Label_accuracyFactor").GetComponent(typeof(UILabel)) as UILabel;
		recoilfactor_H = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/helmets_info/Label_recoilstabiltyFactor").GetComponent(typeof(UILabel)) as UILabel;
		
		currentDur_H = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/helmets_info/bar_currentDur_H/default");
		maxDur_H = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/helmets_info/bar_maxDur_H/default");
		maxDur_H_text = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/helmets_info/bar_maxDur_H/Label").GetComponent(typeof(UILabel)) as UILabel;
		
		tech_amount = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/tech_info/Label_amount").GetComponent(typeof(UILabel)) as UILabel;
		tech_youown = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/tech_info/Label_youown").GetComponent(typeof(UILabel)) as UILabel;
	}

	/// <summary>
	/// Runs every frame. It depends on title and buyammo from Start and, for its title lookup, on
	/// the scene layout of the store items.
	/// </summary>
	public virtual void  Update () {
		//FLAT ON UNITY
		if(Physics.Raycast(transform.position, -Vector3.forward, out hit))
		{
			// hit.transform is the hit collider's transform, or its Rigidbody's when one is
			// attached, so the collider or Rigidbody must sit on the object whose name identifies
			// the item.
			selected_item = hit.transform.name;
			// Find("name") searches only direct children of the hit transform. If that child or
			// its store_item_name component is missing, this line throws before Item_Info runs,
			// and it repeats every frame the ray stays on that object.
			title.text = (hit.transform.Find("name").GetComponent(typeof(store_item_name)) as store_item_name).item_name.ToString();
			// Called on every frame that the ray hits, not only when selected_item changes. The
			// same item is therefore processed again each frame it stays under the ray.
			Item_Info();
		}
		else
		{
			// Only the title and the ammo button are reset on a miss. selected_item and the other
			// buttons, pictures and bars keep whatever the last hit left them showing.
			title.text = string.Empty;
			// SetActiveRecursively also deactivates the button's children, including the label
			// held in buyammo_text.
			buyammo.SetActiveRecursively(false);
		}
	}
}
