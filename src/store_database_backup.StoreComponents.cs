/*
 * Unity components for the store and stats screens: two of them switch which panels and tab
 * buttons are shown, two run a single action when clicked, and the rest hold only a field or an
 * empty Main. Both switchers look up their scene objects by absolute hierarchy path once in Start.
 * Then, in Update, they read selection strings from the static Stuff class and turn lists, info
 * panels and tab backgrounds on or off. The stats switcher acts only while Stuff.switched_button
 * is true and clears it after handling a known button, while the store switcher reapplies its
 * layout every frame that Stuff.current_button names a store tab. They write Stuff.check_missions
 * and Stuff.store_category respectively, and the button name strings compared here must match
 * whatever sets Stuff.current_button.
 */
using System;
using UnityEngine;
public partial class store_database_backup : MonoBehaviour
{

	public virtual void Main()
	{
	}

}

[Serializable]
public class store_item_name : MonoBehaviour
{

	/// <summary>
	/// Public, so Unity serializes it and it can be filled in per object in the Inspector; nothing
	/// in this class reads or writes it.
	/// </summary>
	public string item_name;

	public virtual void Main()
	{
	}

}

[Serializable]
public class store_save_transactions : MonoBehaviour
{

	/// <summary>
	/// Hands the work entirely to MasterSave_ES.Save; the component keeps no state, so each click
	/// makes one call to it.
	/// </summary>
	public virtual void OnClick()
	{
		MasterSave_ES.Save();
	}

	public virtual void Main()
	{
	}

}

[Serializable]
public class switch_stats_items : MonoBehaviour
{

	public virtual void Main()
	{
	}

}

/// <summary>
/// Toggles the stats screen between a stats list and an achievements list, and marks the active tab
/// by setting its background's y scale to 80 and the other tab's to 50.
/// </summary>
[Serializable]
public class switch_stats_items_INFINITE : MonoBehaviour
{

	/// <summary>
	/// These four are public, but Start overwrites them with GameObject.Find results, so values
	/// assigned in the Inspector do not survive.
	/// </summary>
	public GameObject stats_list;
	public GameObject achieve_list;
	public GameObject stats_button;
	public GameObject achieve_button;
	public string mission_name;
	public virtual void Start()
	{
		// GameObject.Find returns only active objects and gives null when nothing matches the
		// path. Both panels and both button backgrounds must therefore be active when Start runs,
		// and a renamed or moved object makes the later calls on it throw NullReferenceException.
		this.stats_list = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_stats/UIPanel_stats");
		this.achieve_list = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_stats/UIPanel_achievements");
		this.stats_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_stats/button_stats/Background");
		this.achieve_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_stats/button_achievements/Background");
		// The references are captured before hiding because an inactive object can no longer be
		// found by path; the stored references still allow reactivation in Update.
		this.stats_list.SetActiveRecursively(false);
		this.achieve_list.SetActiveRecursively(false);
		// Starts with the stats tab drawn as selected (y scale 80) even though neither list is
		// shown until Update handles a switch; achieve_button keeps its scene scale here.
		this.stats_button.transform.localScale = new Vector3(this.stats_button.transform.localScale.x, 80, this.stats_button.transform.localScale.z);
	}

	public virtual void Update()
	{
		// Does nothing until Stuff.switched_button is set, so each tab change is applied once
		// rather than every frame.
		if (Stuff.switched_button)
		{
			// Only button_stats and button_achievements are handled. Any other value leaves
			// switched_button true, so the check repeats every frame until current_button becomes
			// one of them.
			var current = Stuff.current_button;
			if (current == "button_stats")
			{
				this.stats_list.SetActiveRecursively(true);
				this.achieve_list.SetActiveRecursively(false);
				this.stats_button.transform.localScale = new Vector3(this.stats_button.transform.localScale.x, 80, this.stats_button.transform.localScale.z);
				this.achieve_button.transform.localScale = new Vector3(this.achieve_button.transform.localScale.x, 50, this.achieve_button.transform.localScale.z);
				// Raises check_missions and clears switched_button so this branch runs once per
				// switch request; the achievements branch ends the same way.
				Stuff.check_missions = true;
				Stuff.switched_button = false;
			}
			else if (current == "button_achievements")
			{
				// Mirror image of the stats branch: the achievements list is shown, its background
				// goes to y 80 and the stats background to 50.
				this.stats_list.SetActiveRecursively(false);
				this.achieve_list.SetActiveRecursively(true);
				this.stats_button.transform.localScale = new Vector3(this.stats_button.transform.localScale.x, 50, this.stats_button.transform.localScale.z);
				this.achieve_button.transform.localScale = new Vector3(this.achieve_button.transform.localScale.x, 80, this.achieve_button.transform.localScale.z);
				Stuff.check_missions = true;
				Stuff.switched_button = false;
			}
		}
	}

	public virtual void Main()
	{
	}

}

/// <summary>
/// Drives the store screen's five tabs (guns, armor, helmets, tech and bank) and chooses which of
/// two back buttons is shown.
/// </summary>
[Serializable]
public class switch_store_items : MonoBehaviour
{

	/// <summary>
	/// Every reference field below except bank_list is replaced in Start by a path lookup, so
	/// Inspector values for them are discarded.
	/// </summary>
	public GameObject gun_list;
	public GameObject gun_info;
	public GameObject armor_list;
	public GameObject armor_info;
	public GameObject helmets_list;
	public GameObject helmets_info;
	public GameObject tech_list;
	public GameObject tech_info;
	public GameObject bank_list;
	public GameObject gun_button;
	public GameObject gun_button_dark;
	public GameObject armor_button;
	public GameObject armor_button_dark;
	public GameObject helmets_button;
	public GameObject helmets_button_dark;
	public GameObject tech_button;
	public GameObject tech_button_dark;
	public GameObject bank_button;
	public GameObject bank_button_dark;
	public GameObject back_button_default;
	public GameObject back_button_mission;
	public GameObject background;
	public GameObject store_window;
	public GameObject bank_buttons;
	public GameObject background_picture;
	public GameObject Label_title;
	public GameObject weapon_image;
	public GameObject weapon_image_B;
	public GameObject Button_buy;
	public GameObject Button_buy_tech;
	public GameObject Button_gold_buy;
	public GameObject Button_locked;
	public GameObject Button_maxed;
	public GameObject Button_owned_tech;
	public GameObject Button_upgrade;
	public virtual void Start()
	{
		// As with the stats switcher, these objects must all be active at Start for
		// GameObject.Find to return them. The Update branches then switch them off and on through
		// the stored references, which work whether or not the object is active.
		this.gun_list = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/UIPanel_store_guns");
		this.gun_info = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/gun_info");
		this.armor_list = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/UIPanel_store_armor");
		this.armor_info = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/armor_info");
		this.helmets_list = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/UIPanel_store_helmets");
		this.helmets_info = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/helmets_info");
		this.tech_list = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/UIPanel_store_tech");
		this.tech_info = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/tech_info");
		// Each tab has a lit Background and a Background_dark; each Update branch leaves exactly
		// one of each pair active.
		this.gun_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/button_guns/Background");
		this.gun_button_dark = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/button_guns/Background_dark");
		this.armor_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/button_armor/Background");
		this.armor_button_dark = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/button_armor/Background_dark");
		this.helmets_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/button_helmets/Background");
		this.helmets_button_dark = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/button_helmets/Background_dark");
		this.tech_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/button_tech/Background");
		this.tech_button_dark = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/button_tech/Background_dark");
		this.bank_button = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/button_bank/Background");
		this.bank_button_dark = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/button_bank/Background_dark");
		// Two alternative back buttons; the back-button logic in Update makes one of them visible
		// and hides the other.
		this.back_button_default = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/button_back_default");
		this.back_button_mission = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/button_back_mission");
		this.background = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/background_description");
		this.store_window = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/UIPanel_store_window");
		this.bank_buttons = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/Bank_Buttons");
		this.background_picture = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/background_picture");
		this.Label_title = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/Label_title");
		this.weapon_image = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/weapon_image");
		this.weapon_image_B = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/weapon_image_B");
		// Purchase-state buttons. Only the bank branch touches them, hiding all seven, and the
		// item-tab branches leave their visibility as it is.
		this.Button_buy = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/Button_buy");
		this.Button_buy_tech = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/Button_buy_tech");
		this.Button_gold_buy = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/Button_gold_buy");
		this.Button_locked = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/Button_locked");
		this.Button_maxed = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/Button_maxed");
		this.Button_owned_tech = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/Button_owned_tech");
		this.Button_upgrade = GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_store/Buttons/Button_upgrade");
	}

	public virtual void Update()
	{
		// The back-button choice latches: Stuff.back_button_set becomes true after a recognised
		// Stuff.store_back_button value, so later changes to store_back_button have no effect
		// until the flag is cleared. An unrecognised value leaves the flag false and is
		// re-examined next frame.
		if (!Stuff.back_button_set)
		{
			var back_target = Stuff.store_back_button;
			if (back_target == "Panel_buttons")
			{
				Stuff.back_button_set = true;
				this.back_button_default.SetActiveRecursively(true);
				this.back_button_mission.SetActiveRecursively(false);
			}
			else if (back_target == "Panel_mission")
			{
				Stuff.back_button_set = true;
				this.back_button_default.SetActiveRecursively(false);
				this.back_button_mission.SetActiveRecursively(true);
			}
		}
		// There is no change flag here, so the matching branch re-runs every frame for as long as
		// current_button holds a store tab name, reapplying identical state; any other value
		// leaves the store layout untouched.
		var current = Stuff.current_button;
		if (current == "button_guns")
		{
			// Records the selected category in Stuff.store_category. The four item tabs do this
			// and the bank branch does not, so after opening the bank, store_category still names
			// the last item tab visited.
			Stuff.store_category = "button_guns";
			this.gun_list.SetActiveRecursively(true);
			this.gun_info.SetActiveRecursively(true);
			this.armor_list.SetActiveRecursively(false);
			this.armor_info.SetActiveRecursively(false);
			this.helmets_list.SetActiveRecursively(false);
			this.helmets_info.SetActiveRecursively(false);
			this.tech_list.SetActiveRecursively(false);
			this.tech_info.SetActiveRecursively(false);
			// Selected tab: the lit background is shown at y scale 80 and its dark twin is
			// collapsed to 0 and hidden. Each unselected tab gets the reverse: lit background at 0
			// and hidden, dark background at 50 and shown. Only the y component changes; x and z
			// are read back from the current scale.
			this.gun_button.SetActiveRecursively(true);
			this.gun_button.transform.localScale = new Vector3(this.gun_button.transform.localScale.x, 80, this.gun_button.transform.localScale.z);
			this.gun_button_dark.transform.localScale = new Vector3(this.gun_button_dark.transform.localScale.x, 0, this.gun_button_dark.transform.localScale.z);
			this.gun_button_dark.SetActiveRecursively(false);
			this.armor_button.SetActiveRecursively(false);
			this.armor_button.transform.localScale = new Vector3(this.armor_button.transform.localScale.x, 0, this.armor_button.transform.localScale.z);
			this.armor_button_dark.transform.localScale = new Vector3(this.armor_button_dark.transform.localScale.x, 50, this.armor_button_dark.transform.localScale.z);
			this.armor_button_dark.SetActiveRecursively(true);
			this.helmets_button.SetActiveRecursively(false);
			this.helmets_button.transform.localScale = new Vector3(this.helmets_button.transform.localScale.x, 0, this.helmets_button.transform.localScale.z);
			this.helmets_button_dark.transform.localScale = new Vector3(this.helmets_button_dark.transform.localScale.x, 50, this.helmets_button_dark.transform.localScale.z);
			this.helmets_button_dark.SetActiveRecursively(true);
			this.tech_button.SetActiveRecursively(false);
			this.tech_button.transform.localScale = new Vector3(this.tech_button.transform.localScale.x, 0, this.tech_button.transform.localScale.z);
			this.tech_button_dark.transform.localScale = new Vector3(this.tech_button_dark.transform.localScale.x, 50, this.tech_button_dark.transform.localScale.z);
			this.tech_button_dark.SetActiveRecursively(true);
			this.bank_button.SetActiveRecursively(false);
			this.bank_button.transform.localScale = new Vector3(this.bank_button.transform.localScale.x, 0, this.bank_button.transform.localScale.z);
			this.bank_button_dark.transform.localScale = new Vector3(this.bank_button_dark.transform.localScale.x, 50, this.bank_button_dark.transform.localScale.z);
			this.bank_button_dark.SetActiveRecursively(true);
			// Item tabs place the description background at x 165 with scale 910 by 620. Assigning
			// a Vector2 to localScale converts it implicitly with z set to 0, so 910 by 620
			// becomes (910, 620, 0).
			this.background.transform.localPosition = new Vector3(165, -72, 0);
			this.background.transform.localScale = new Vector2(910, 620);
			// Item tabs show the shared store window, picture, title and both weapon images and
			// hide the bank's buttons; the bank branch inverts this whole set.
			this.store_window.SetActiveRecursively(true);
			this.background_picture.SetActiveRecursively(true);
			this.Label_title.SetActiveRecursively(true);
			this.weapon_image.SetActiveRecursively(true);
			this.weapon_image_B.SetActiveRecursively(true);
			this.bank_buttons.SetActiveRecursively(false);
		}
		else if (current == "button_armor")
		{
			// Same steps as the guns branch, with armor's list, info panel and tab background
			// selected instead.
			Stuff.store_category = "button_armor";
			this.gun_list.SetActiveRecursively(false);
			this.gun_info.SetActiveRecursively(false);
			this.armor_list.SetActiveRecursively(true);
			this.armor_info.SetActiveRecursively(true);
			this.helmets_list.SetActiveRecursively(false);
			this.helmets_info.SetActiveRecursively(false);
			this.tech_list.SetActiveRecursively(false);
			this.tech_info.SetActiveRecursively(false);
			this.gun_button.SetActiveRecursively(false);
			this.gun_button.transform.localScale = new Vector3(this.gun_button.transform.localScale.x, 0, this.gun_button.transform.localScale.z);
			this.gun_button_dark.transform.localScale = new Vector3(this.gun_button_dark.transform.localScale.x, 50, this.gun_button_dark.transform.localScale.z);
			this.gun_button_dark.SetActiveRecursively(true);
			this.armor_button.SetActiveRecursively(true);
			this.armor_button.transform.localScale = new Vector3(this.armor_button.transform.localScale.x, 80, this.armor_button.transform.localScale.z);
			this.armor_button_dark.transform.localScale = new Vector3(this.armor_button_dark.transform.localScale.x, 0, this.armor_button_dark.transform.localScale.z);
			this.armor_button_dark.SetActiveRecursively(false);
			this.helmets_button.SetActiveRecursively(false);
			this.helmets_button.transform.localScale = new Vector3(this.helmets_button.transform.localScale.x, 0, this.helmets_button.transform.localScale.z);
			this.helmets_button_dark.transform.localScale = new Vector3(this.helmets_button_dark.transform.localScale.x, 50, this.helmets_button_dark.transform.localScale.z);
			this.helmets_button_dark.SetActiveRecursively(true);
			this.tech_button.SetActiveRecursively(false);
			this.tech_button.transform.localScale = new Vector3(this.tech_button.transform.localScale.x, 0, this.tech_button.transform.localScale.z);
			this.tech_button_dark.transform.localScale = new Vector3(this.tech_button_dark.transform.localScale.x, 50, this.tech_button_dark.transform.localScale.z);
			this.tech_button_dark.SetActiveRecursively(true);
			this.bank_button.SetActiveRecursively(false);
			this.bank_button.transform.localScale = new Vector3(this.bank_button.transform.localScale.x, 0, this.bank_button.transform.localScale.z);
			this.bank_button_dark.transform.localScale = new Vector3(this.bank_button_dark.transform.localScale.x, 50, this.bank_button_dark.transform.localScale.z);
			this.bank_button_dark.SetActiveRecursively(true);
			this.background.transform.localPosition = new Vector3(165, -72, 0);
			this.background.transform.localScale = new Vector2(910, 620);
			this.store_window.SetActiveRecursively(true);
			this.background_picture.SetActiveRecursively(true);
			this.Label_title.SetActiveRecursively(true);
			this.weapon_image.SetActiveRecursively(true);
			this.weapon_image_B.SetActiveRecursively(true);
			this.bank_buttons.SetActiveRecursively(false);
		}
		else if (current == "button_helmets")
		{
			Stuff.store_category = "button_helmets";
			this.gun_list.SetActiveRecursively(false);
			this.gun_info.SetActiveRecursively(false);
			this.armor_list.SetActiveRecursively(false);
			this.armor_info.SetActiveRecursively(false);
			this.helmets_list.SetActiveRecursively(true);
			this.helmets_info.SetActiveRecursively(true);
			this.tech_list.SetActiveRecursively(false);
			this.tech_info.SetActiveRecursively(false);
			this.gun_button.SetActiveRecursively(false);
			this.gun_button.transform.localScale = new Vector3(this.gun_button.transform.localScale.x, 0, this.gun_button.transform.localScale.z);
			this.gun_button_dark.transform.localScale = new Vector3(this.gun_button_dark.transform.localScale.x, 50, this.gun_button_dark.transform.localScale.z);
			this.gun_button_dark.SetActiveRecursively(true);
			this.armor_button.SetActiveRecursively(false);
			this.armor_button.transform.localScale = new Vector3(this.armor_button.transform.localScale.x, 0, this.armor_button.transform.localScale.z);
			this.armor_button_dark.transform.localScale = new Vector3(this.armor_button_dark.transform.localScale.x, 50, this.armor_button_dark.transform.localScale.z);
			this.armor_button_dark.SetActiveRecursively(true);
			this.helmets_button.SetActiveRecursively(true);
			this.helmets_button.transform.localScale = new Vector3(this.helmets_button.transform.localScale.x, 80, this.helmets_button.transform.localScale.z);
			this.helmets_button_dark.transform.localScale = new Vector3(this.helmets_button_dark.transform.localScale.x, 0, this.helmets_button_dark.transform.localScale.z);
			this.helmets_button_dark.SetActiveRecursively(false);
			this.tech_button.SetActiveRecursively(false);
			this.tech_button.transform.localScale = new Vector3(this.tech_button.transform.localScale.x, 0, this.tech_button.transform.localScale.z);
			this.tech_button_dark.transform.localScale = new Vector3(this.tech_button_dark.transform.localScale.x, 50, this.tech_button_dark.transform.localScale.z);
			this.tech_button_dark.SetActiveRecursively(true);
			this.bank_button.SetActiveRecursively(false);
			this.bank_button.transform.localScale = new Vector3(this.bank_button.transform.localScale.x, 0, this.bank_button.transform.localScale.z);
			this.bank_button_dark.transform.localScale = new Vector3(this.bank_button_dark.transform.localScale.x, 50, this.bank_button_dark.transform.localScale.z);
			this.bank_button_dark.SetActiveRecursively(true);
			this.background.transform.localPosition = new Vector3(165, -72, 0);
			this.background.transform.localScale = new Vector2(910, 620);
			this.store_window.SetActiveRecursively(true);
			this.background_picture.SetActiveRecursively(true);
			this.Label_title.SetActiveRecursively(true);
			this.weapon_image.SetActiveRecursively(true);
			this.weapon_image_B.SetActiveRecursively(true);
			this.bank_buttons.SetActiveRecursively(false);
		}
		else if (current == "button_tech")
		{
			// Same steps again for the tech tab, the last tab that writes store_category and shows
			// the shared item view.
			Stuff.store_category = "button_tech";
			this.gun_list.SetActiveRecursively(false);
			this.gun_info.SetActiveRecursively(false);
			this.armor_list.SetActiveRecursively(false);
			this.armor_info.SetActiveRecursively(false);
			this.helmets_list.SetActiveRecursively(false);
			this.helmets_info.SetActiveRecursively(false);
			this.tech_list.SetActiveRecursively(true);
			this.tech_info.SetActiveRecursively(true);
			this.gun_button.SetActiveRecursively(false);
			this.gun_button.transform.localScale = new Vector3(this.gun_button.transform.localScale.x, 0, this.gun_button.transform.localScale.z);
			this.gun_button_dark.transform.localScale = new Vector3(this.gun_button_dark.transform.localScale.x, 50, this.gun_button_dark.transform.localScale.z);
			this.gun_button_dark.SetActiveRecursively(true);
			this.armor_button.SetActiveRecursively(false);
			this.armor_button.transform.localScale = new Vector3(this.armor_button.transform.localScale.x, 0, this.armor_button.transform.localScale.z);
			this.armor_button_dark.transform.localScale = new Vector3(this.armor_button_dark.transform.localScale.x, 50, this.armor_button_dark.transform.localScale.z);
			this.armor_button_dark.SetActiveRecursively(true);
			this.helmets_button.SetActiveRecursively(false);
			this.helmets_button.transform.localScale = new Vector3(this.helmets_button.transform.localScale.x, 0, this.helmets_button.transform.localScale.z);
			this.helmets_button_dark.transform.localScale = new Vector3(this.helmets_button_dark.transform.localScale.x, 50, this.helmets_button_dark.transform.localScale.z);
			this.helmets_button_dark.SetActiveRecursively(true);
			this.tech_button.SetActiveRecursively(true);
			this.tech_button.transform.localScale = new Vector3(this.tech_button.transform.localScale.x, 80, this.tech_button.transform.localScale.z);
			this.tech_button_dark.transform.localScale = new Vector3(this.tech_button_dark.transform.localScale.x, 0, this.tech_button_dark.transform.localScale.z);
			this.tech_button_dark.SetActiveRecursively(false);
			this.bank_button.SetActiveRecursively(false);
			this.bank_button.transform.localScale = new Vector3(this.bank_button.transform.localScale.x, 0, this.bank_button.transform.localScale.z);
			this.bank_button_dark.transform.localScale = new Vector3(this.bank_button_dark.transform.localScale.x, 50, this.bank_button_dark.transform.localScale.z);
			this.bank_button_dark.SetActiveRecursively(true);
			this.background.transform.localPosition = new Vector3(165, -72, 0);
			this.background.transform.localScale = new Vector2(910, 620);
			this.store_window.SetActiveRecursively(true);
			this.background_picture.SetActiveRecursively(true);
			this.Label_title.SetActiveRecursively(true);
			this.weapon_image.SetActiveRecursively(true);
			this.weapon_image_B.SetActiveRecursively(true);
			this.bank_buttons.SetActiveRecursively(false);
		}
		else if (current == "button_bank")
		{
			// Bank tab: all four item lists and info panels are hidden, and every item tab is
			// drawn unselected with its dark background at 50.
			this.gun_list.SetActiveRecursively(false);
			this.gun_info.SetActiveRecursively(false);
			this.armor_list.SetActiveRecursively(false);
			this.armor_info.SetActiveRecursively(false);
			this.helmets_list.SetActiveRecursively(false);
			this.helmets_info.SetActiveRecursively(false);
			this.tech_list.SetActiveRecursively(false);
			this.tech_info.SetActiveRecursively(false);
			this.gun_button.SetActiveRecursively(false);
			this.gun_button.transform.localScale = new Vector3(this.gun_button.transform.localScale.x, 0, this.gun_button.transform.localScale.z);
			this.gun_button_dark.transform.localScale = new Vector3(this.gun_button_dark.transform.localScale.x, 50, this.gun_button_dark.transform.localScale.z);
			this.gun_button_dark.SetActiveRecursively(true);
			this.armor_button.SetActiveRecursively(false);
			this.armor_button.transform.localScale = new Vector3(this.armor_button.transform.localScale.x, 0, this.armor_button.transform.localScale.z);
			this.armor_button_dark.transform.localScale = new Vector3(this.armor_button_dark.transform.localScale.x, 50, this.armor_button_dark.transform.localScale.z);
			this.armor_button_dark.SetActiveRecursively(true);
			this.helmets_button.SetActiveRecursively(false);
			this.helmets_button.transform.localScale = new Vector3(this.helmets_button.transform.localScale.x, 0, this.helmets_button.transform.localScale.z);
			this.helmets_button_dark.transform.localScale = new Vector3(this.helmets_button_dark.transform.localScale.x, 50, this.helmets_button_dark.transform.localScale.z);
			this.helmets_button_dark.SetActiveRecursively(true);
			this.tech_button.SetActiveRecursively(false);
			this.tech_button.transform.localScale = new Vector3(this.tech_button.transform.localScale.x, 0, this.tech_button.transform.localScale.z);
			this.tech_button_dark.transform.localScale = new Vector3(this.tech_button_dark.transform.localScale.x, 50, this.tech_button_dark.transform.localScale.z);
			this.tech_button_dark.SetActiveRecursively(true);
			this.bank_button.SetActiveRecursively(true);
			this.bank_button.transform.localScale = new Vector3(this.bank_button.transform.localScale.x, 80, this.bank_button.transform.localScale.z);
			this.bank_button_dark.transform.localScale = new Vector3(this.bank_button_dark.transform.localScale.x, 0, this.bank_button_dark.transform.localScale.z);
			this.bank_button_dark.SetActiveRecursively(false);
			// The background moves from x 165 to x 0 and widens from 910 to 1230 at the same 620
			// height, filling the space left by the hidden store window; z scale again becomes 0
			// through the Vector2 conversion.
			this.background.transform.localPosition = new Vector3(0, -72, 0);
			this.background.transform.localScale = new Vector2(1230, 620);
			this.store_window.SetActiveRecursively(false);
			this.background_picture.SetActiveRecursively(false);
			this.Label_title.SetActiveRecursively(false);
			this.weapon_image.SetActiveRecursively(false);
			this.weapon_image_B.SetActiveRecursively(false);
			this.bank_buttons.SetActiveRecursively(true);
			// Hides all seven purchase-state buttons. No item-tab branch turns them back on, so
			// returning to an item tab leaves them hidden until something else activates them.
			this.Button_buy.SetActiveRecursively(false);
			this.Button_buy_tech.SetActiveRecursively(false);
			this.Button_gold_buy.SetActiveRecursively(false);
			this.Button_locked.SetActiveRecursively(false);
			this.Button_maxed.SetActiveRecursively(false);
			this.Button_owned_tech.SetActiveRecursively(false);
			this.Button_upgrade.SetActiveRecursively(false);
		}
	}

	public virtual void Main()
	{
	}

}

[Serializable]
public class test_scene_IAB : MonoBehaviour
{

	/// <summary>
	/// Application.LoadLevel replaces the current scene with the one of this name, which must be
	/// listed in the build's scenes for the load to succeed.
	/// </summary>
	public virtual void OnClick()
	{
		Application.LoadLevel("IABTestScene");
	}

	public virtual void Main()
	{
	}

}
