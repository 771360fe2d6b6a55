// Issue 9: the store and menus: tabs, item inspector, buying with money and with gold, loadout and menu buttons.
using System.Linq;
using UnityEngine;
using Xunit;

public class StoreTests : Scene
{
	/// <summary>
	/// Path of the store panel; every object created or looked up below hangs under it.
	/// </summary>
	const string Store = "UI_Root/Camera/Anchor/Window_Root/Panel_store/";
	/// <summary>
	/// The object that carries store_database; MakeStore adds the component here last, after the
	/// objects it looks up exist.
	/// </summary>
	const string Ray = Store + "UIPanel_store_window/Centered Item Highlight/slider_ray_shoot";

	/// <summary>
	/// Labels the store fills in. Each gets a UILabel so Text can read it back.
	/// </summary>
	static readonly string[] labels = {
		"Buttons/Label_title", "gun_info/Label_description", "tech_info/Label_description", "Buttons/Button_buy/Label",
		"gun_info/Button_buy_ammo/Label", "Buttons/Button_upgrade/Label", "Buttons/Button_upgrade/Label_upgrade",
		"Buttons/Button_locked/Label_locked", "Buttons/Button_locked/Label_level", "Buttons/Button_gold_buy/Label",
		"Buttons/Button_buy_tech/Label", "gun_info/Label_ammo", "armor_info/Label_damageFactor", "armor_info/bar_maxDur_A/Label",
		"helmets_info/Label_damageFactor", "helmets_info/Label_accuracyFactor", "helmets_info/Label_recoilstabiltyFactor",
		"helmets_info/bar_maxDur_H/Label", "tech_info/Label_amount", "tech_info/Label_youown" };

	/// <summary>
	/// Objects the store shows or hides. Shown tests them through GameObject.Find, which returns
	/// null for inactive objects.
	/// </summary>
	static readonly string[] objects = {
		"Buttons/background_picture", "Buttons/Button_maxed", "Buttons/Button_owned_tech",
		"armor_info/bar_currentDur_A/default", "armor_info/bar_maxDur_A/default",
		"helmets_info/bar_currentDur_H/default", "helmets_info/bar_maxDur_H/default",
		"UIPanel_store_guns", "UIPanel_store_armor", "UIPanel_store_helmets", "UIPanel_store_tech",
		"button_back_default", "button_back_mission", "background_description", "Bank_Buttons" };

	/// <summary>
	/// Each stat gets a default bar and an upgrade bar; the upgrade bar is expected to be longer
	/// once the item is owned.
	/// </summary>
	static readonly string[] bars = { "damage", "accuracy", "range", "firerate", "clip", "reloadspeed", "recoil" };

	/// <summary>
	/// The one selectable item. Its name is the id store_database reports as selected_item, so the
	/// tests rename it to inspect a different item.
	/// </summary>
	GameObject item;

	// The store panel as store_database and switch_store_items look it up, and one item on the ray.
	store_database MakeStore(string id)
	{
		foreach (string path in labels) Add<UILabel>(Store + path);
		foreach (string path in objects) Make(Store + path);
		foreach (string bar in bars) { Make(Store + "gun_info/bar_" + bar + "/default"); Make(Store + "gun_info/bar_" + bar + "/upgrade"); }
		Add<UISprite>(Store + "Buttons/weapon_image");
		Add<UISprite>(Store + "Buttons/weapon_image_B");
		foreach (string tab in new[] { "guns", "armor", "helmets", "tech", "bank" }) { Make(Store + "button_" + tab + "/Background"); Make(Store + "button_" + tab + "/Background_dark"); }
		// Placed at z -5 with a Collider, which is how store_database comes to select it.
		// Deactivating it leaves the title empty.
		item = Make(Store + "UIPanel_store_window/items/" + id);
		item.transform.localPosition = new Vector3(0, 0, -5);
		item.AddComponent<Collider>();
		return Add<store_database>(Ray);
	}

	/// <summary>
	/// Throws when the path is missing or inactive, because Find then returns null.
	/// </summary>
	static string Text(string path) { return GameObject.Find(path).GetComponent<UILabel>().text; }

	static bool Shown(string path) { return GameObject.Find(Store + path) != null; }

	// The confirmation dialog with its buttons, as the Inspector sets them on a buy script.
	T Dialog<T>(string panel, string button) where T : Component
	{
		// Creates the dialog under Window_Root and sets five GameObject fields plus
		// buy_screen_price by reflection. T must therefore declare all of them as public fields.
		string root = "UI_Root/Camera/Anchor/Window_Root/" + panel + "/";
		Add<UILabel>(root + "Label_text");
		T buy = Add<T>(Store + "Buttons/" + button);
		foreach (string field in new[] { "buy_screen", "button_addmoney", "button_buy_yes", "button_buy_no", "button_okay" })
			typeof(T).GetField(field).SetValue(buy, Make(root + field));
		typeof(T).GetField("buy_screen_price").SetValue(buy, Add<UILabel>(root + "Label_price"));
		return buy;
	}

	/// <summary>
	/// Each menu button picks a store tab. After a frame, only that tab's panel, info block and
	/// back button are shown.
	/// </summary>
	[Fact]
	public void TabButtonsSwitchTheStoreAndStatsTabs()
	{
		MakeStore("15143");
		Make("UI_Root/Camera/Anchor/Window_Root/Panel_Sale");
		foreach (string path in new[] { "UIPanel_stats", "UIPanel_achievements", "button_stats/Background", "button_achievements/Background" })
			Make("UI_Root/Camera/Anchor/Window_Root/Panel_stats/" + path);
		Add<switch_store_items>(Store + "switcher");
		Add<switch_stats_items_INFINITE>("UI_Root/Camera/Anchor/Window_Root/Panel_stats/switcher");
		var store = Add<current_button_store>("Menu/button_store");
		var armor = Add<current_button_generic>("Menu/button_armor");
		var bank = Add<current_button_bank>("Menu/button_bank");
		var stats = Add<current_button_stats>("Menu/button_stats");
		var achievements = Add<current_button_generic>("Menu/button_achievements");
		Engine.Frame();

		store.SendMessage("OnClick");
		Engine.Frame();
		Assert.Equal("button_guns", Stuff.store_category);
		Assert.True(Shown("UIPanel_store_guns") && Shown("gun_info") && Shown("button_back_default"));
		Assert.False(Shown("UIPanel_store_armor") || Shown("button_back_mission") || Shown("Bank_Buttons"));

		armor.SendMessage("OnClick");
		// With store_back_button set to Panel_mission and back_button_set false, the next frame
		// shows the mission back button in place of the default one.
		Stuff.store_back_button = "Panel_mission";
		Stuff.back_button_set = false;
		Engine.Frame();
		Assert.Equal("button_armor", Stuff.store_category);
		Assert.True(Shown("UIPanel_store_armor") && Shown("armor_info") && Shown("button_back_mission"));
		Assert.False(Shown("UIPanel_store_guns") || Shown("button_back_default"));

		// The bank button leaves store_category as it was. It hides the item window and buy
		// buttons, shows Bank_Buttons and moves the sale panel to (-850, 2000, -20).
		bank.SendMessage("OnClick");
		Engine.Frame();
		Assert.Equal("button_armor", Stuff.store_category);
		Assert.True(Shown("Bank_Buttons") && Shown("button_back_default"));
		Assert.False(Shown("UIPanel_store_window") || Shown("UIPanel_store_armor") || Shown("Buttons/Button_buy"));
		Assert.Equal(new Vector3(-850, 2000, -20), GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_Sale").transform.localPosition);

		// Opening stats leaves switched_button false. The achievements button then swaps the tab
		// and stretches its background to a height of 80.
		stats.SendMessage("OnClick");
		Engine.Frame();
		Assert.NotNull(GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_stats/UIPanel_stats"));
		Assert.Null(GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_stats/UIPanel_achievements"));
		Assert.False(Stuff.switched_button);
		achievements.SendMessage("OnClick");
		Engine.Frame();
		Assert.Null(GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_stats/UIPanel_stats"));
		Assert.NotNull(GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_stats/UIPanel_achievements"));
		Assert.Equal(80, GameObject.Find("UI_Root/Camera/Anchor/Window_Root/Panel_stats/button_achievements/Background").transform.localScale.y);

		// Each mission-log button records its own name in current_button. return_to_missionlog
		// also sets switched_button and check_missions.
		Stuff.check_missions = false;
		Add<return_to_missionlog>("Menu/button_missionlog").SendMessage("OnClick");
		Assert.Equal("button_missionlog", Stuff.current_button);
		Assert.True(Stuff.switched_button && Stuff.check_missions);
		Add<return_to_missions_B>("Menu/button_missions_B").SendMessage("OnClick");
		Assert.Equal("button_missions_B", Stuff.current_button);
	}

	/// <summary>
	/// Walks one item slot through its states: not owned shows Buy, owned shows Upgrade with L2 and
	/// the ammo count, and another stock value shows Maxed. A locked gun shows the level it needs
	/// together with a gold buy button.
	/// </summary>
	[Fact]
	public void InspectorShowsTheButtonThatFitsWhatThePlayerOwns()
	{
		MakeStore("15143");
		Engine.Frame();
		Assert.Equal("15143", GameObject.Find(Ray).GetComponent<store_database>().selected_item);
		Assert.Equal("Assault Rifle C", Text(Store + "Buttons/Label_title"));
		Assert.Equal("A steady rifle for every mission.", Text(Store + "gun_info/Label_description"));
		Assert.Equal("assault_rifle_C_L1", GameObject.Find(Store + "Buttons/weapon_image").GetComponent<UISprite>().spriteName);
		Assert.True(Shown("Buttons/Button_buy"));
		Assert.False(Shown("Buttons/Button_upgrade") || Shown("Buttons/Button_locked") || Shown("gun_info/Button_buy_ammo"));
		Assert.Equal("Buy  Assault Rifle C", Stuff.buy_text);

		// Writing slot 1's stock and ammo is enough for the next frame to show the item as owned.
		Stuff.weapon_store_stock[1] = "8425461";
		Stuff.weapon_inventory_ammo[1] = 40;
		Engine.Frame();
		Assert.True(Shown("Buttons/Button_upgrade") && Shown("gun_info/Button_buy_ammo"));
		Assert.False(Shown("Buttons/Button_buy"));
		Assert.Equal("L2", Text(Store + "Buttons/Button_upgrade/Label_upgrade"));
		Assert.Equal("40", Text(Store + "gun_info/Label_ammo"));
		Assert.Equal("Upgrade ", Track.action_type);
		float now = GameObject.Find(Store + "gun_info/bar_damage/default").transform.localScale.x;
		Assert.True(GameObject.Find(Store + "gun_info/bar_damage/upgrade").transform.localScale.x > now);

		Stuff.weapon_store_stock[1] = "1975653";
		Engine.Frame();
		Assert.True(Shown("Buttons/Button_maxed"));
		Assert.False(Shown("Buttons/Button_upgrade"));

		item.name = "883156";
		Engine.Frame();
		Assert.Equal("Assault Rifle H", Text(Store + "Buttons/Label_title"));
		Assert.Equal("Fires fast from a large clip.", Text(Store + "gun_info/Label_description"));
		Assert.True(Shown("Buttons/Button_locked") && Shown("Buttons/Button_gold_buy"));
		Assert.Equal("5", Text(Store + "Buttons/Button_locked/Label_level"));
		Assert.False(Shown("Buttons/Button_buy") || Shown("Buttons/Button_maxed"));

		// For armour, the current-durability bar scales to the stock value of 60, and the max
		// label reads 100.
		item.name = "7645875";
		Stuff.armor_bought_check[0] = 87;
		Stuff.armor_store_stock[0] = 60;
		Engine.Frame();
		Assert.True(Shown("Buttons/Button_maxed"));
		Assert.Equal(60, GameObject.Find(Store + "armor_info/bar_currentDur_A/default").transform.localScale.x);
		Assert.Equal("100", Text(Store + "armor_info/bar_maxDur_A/Label"));

		item.SetActive(false);
		Engine.Frame();
		Assert.Equal("", Text(Store + "Buttons/Label_title"));
	}

	/// <summary>
	/// Starting from 1000 money, the dialog shows a price of 500. Yes moves index 4 from 20547 to
	/// 16047, equips the gun with 40 ammo and saves the stock, setting data_ES to 1.
	/// </summary>
	[Fact]
	public void BuyingAGunWithMoneyTakesThePriceAndEquipsIt()
	{
		MakeStore("15143");
		Stuff.store_category = "button_guns";
		Stuff.mg_bin_array[4] = (1000 + 1283) * 9;
		Stuff.mg_bin_array[5] = 1000 * 7 + 15987;
		var buy = Dialog<buy_store_item>("Panel_buy_confirmation", "Button_buy");
		var yes = Add<buy_yes_gun>("UI_Root/Camera/Anchor/Window_Root/Panel_buy_confirmation/button_buy_yes");
		yes.buy_screen = buy.buy_screen;
		yes.gameObject.AddComponent<store_save_transactions>();
		Engine.Frame();

		buy.SendMessage("OnClick");
		Assert.True(buy.buy_screen.activeSelf && buy.button_buy_yes.activeSelf);
		Assert.False(buy.button_addmoney.activeSelf);
		Assert.Equal("Buy  Assault Rifle C", buy.buy_screen_text.text);
		Assert.Equal("500", buy.buy_screen_price.text);

		yes.SendMessage("OnClick");
		Assert.Equal((500 + 1283) * 9, Stuff.mg_bin_array[4]);
		Assert.Equal(500 * 7 + 15987, Stuff.mg_bin_array[5]);
		Assert.Equal("15143", Stuff.weapons_equipped[0]);
		Assert.Equal("8425461", Stuff.weapon_store_stock[1]);
		Assert.Equal(40, Stuff.weapon_inventory_ammo[1]);
		Assert.False(buy.buy_screen.activeSelf);
		Assert.Equal(1, PlayerPrefs.GetInt("data_ES"));
		Assert.Equal("8425461", EasySave.loadStringArray("data_ES_weapon_store_stock")[1]);

		// At level 3 the next item is beyond the 500 left. The dialog offers add-money and okay
		// instead of yes, and pressing yes leaves money and slot 3 unchanged.
		Stuff.player_level = 3;
		item.name = "89442";
		Engine.Frame();
		buy.SendMessage("OnClick");
		Assert.Equal("Not enough funds for this item.", buy.buy_screen_text.text);
		Assert.True(buy.button_addmoney.activeSelf && buy.button_okay.activeSelf);
		Assert.False(buy.button_buy_yes.activeSelf);
		yes.SendMessage("OnClick");
		Assert.Equal((500 + 1283) * 9, Stuff.mg_bin_array[4]);
		Assert.Equal("", Stuff.weapon_store_stock[3]);
		// The "not enough" dialog closes through its okay button.
		buy.button_okay.AddComponent<buy_no>().buy_screen = buy.buy_screen;
		buy.button_okay.SendMessage("OnClick");
		Assert.False(buy.buy_screen.activeSelf);

		// buy_yes only rewrites the dialog text, naming the item now selected followed by a
		// trailing "for:".
		var relabel = Add<buy_yes>("UI_Root/Camera/Anchor/Window_Root/Panel_buy_confirmation_old/yes");
		relabel.buy_screen = buy.buy_screen;
		relabel.buy_screen_price = buy.buy_screen_price;
		Engine.Frame();
		relabel.SendMessage("OnClick");
		Assert.Equal("Buy  Assault Rifle D  for:", buy.buy_screen_text.text);
	}

	/// <summary>
	/// Buys a gun, an armour and a helmet by renaming the one item and setting the category before
	/// each yes. It then clears the globals and reloads; all three come back equipped, with weapon
	/// slot 1 reading 000.
	/// </summary>
	[Fact]
	public void BoughtGunArmourAndHelmetAreEquippedAfterARestart()
	{
		MakeStore("15143");
		Stuff.mg_bin_array[4] = (2000 + 1283) * 9;
		Stuff.mg_bin_array[5] = 2000 * 7 + 15987;
		var yes = Add<buy_yes_gun>("UI_Root/Camera/Anchor/Window_Root/Panel_buy_confirmation/button_buy_yes");
		yes.buy_screen = Dialog<buy_store_item>("Panel_buy_confirmation", "Button_buy").buy_screen;
		yes.gameObject.AddComponent<store_save_transactions>();
		foreach (var (id, category) in new[] { ("15143", "button_guns"), ("7645875", "button_armor"), ("8097443", "button_helmets") })
		{
			item.name = id;
			Stuff.store_category = category;
			Engine.Frame();
			yes.SendMessage("OnClick");
		}

		ResetGlobals();
		new GameObject("Loader").AddComponent<load_files_gamestart>();
		Engine.Frame();

		Assert.Equal(new[] { "15143", "000" }, Stuff.weapons_equipped);
		Assert.Equal("7645875", Stuff.armor_equipped);
		Assert.Equal("8097443", Stuff.helmet_equipped);
	}

	[Fact]
	public void BuyingTechAndUnlockingAGunWithGold()
	{
		MakeStore("783923");
		// Gold sits in index 7 as (gold + 1457) × 6 and in index 10 as gold × 13 + 2763, so 20
		// gold gives 8862 and 3023.
		Stuff.mg_bin_array[7] = (20 + 1457) * 6;
		Stuff.mg_bin_array[10] = 20 * 13 + 2763;
		var tech = Dialog<buy_store_item_gold>("Panel_buy_confirmation_gold", "Button_buy_tech");
		tech.tech_item = true;
		var yes = Add<buy_yes_gun_gold>("UI_Root/Camera/Anchor/Window_Root/Panel_buy_confirmation_gold/button_buy_yes");
		yes.buy_screen = tech.buy_screen;
		Engine.Frame();
		Assert.True(Shown("Buttons/Button_buy_tech"));
		Assert.Equal("0", Text(Store + "tech_info/Label_amount"));

		Stuff.store_category = "button_tech";
		tech.SendMessage("OnClick");
		Assert.Equal("Buy  Health Pack", tech.buy_screen_text.text);
		Assert.Equal("3", tech.buy_screen_price.text);
		// The health pack costs 3 gold, taking it from 20 to 17. It adds 1 to tech_inv[0] and sets
		// its check to 2869, and the next frame shows the count.
		yes.SendMessage("OnClick");
		Assert.Equal(1, Stuff.tech_inv[0]);
		Assert.Equal(2869, Stuff.tech_inv_check[0]);
		Assert.Equal((17 + 1457) * 6, Stuff.mg_bin_array[7]);
		Assert.Equal(17 * 13 + 2763, Stuff.mg_bin_array[10]);
		Engine.Frame();
		Assert.Equal("1", Text(Store + "tech_info/Label_amount"));

		item.name = "2305986";
		Stuff.store_category = "button_guns";
		Engine.Frame();
		Assert.True(Shown("Buttons/Button_locked") && Shown("Buttons/Button_gold_buy"));
		// The gold unlock button is wired by hand with the same dialog objects as the tech button,
		// then given a frame to pick up the selected gun.
		var unlock = GameObject.Find(Store + "Buttons/Button_gold_buy").AddComponent<buy_store_item_gold>();
		unlock.buy_screen = tech.buy_screen; unlock.buy_screen_price = tech.buy_screen_price;
		unlock.button_addmoney = tech.button_addmoney; unlock.button_buy_yes = tech.button_buy_yes;
		unlock.button_buy_no = tech.button_buy_no; unlock.button_okay = tech.button_okay;
		Engine.Frame();
		unlock.SendMessage("OnClick");
		Assert.Equal("Unlock  Sniper Rifle A", unlock.buy_screen_text.text);
		// Unlocking Sniper Rifle A spends 15 gold, taking it from 17 to 2. It writes slot 2's
		// stock, equips the gun, and after a frame the item shows Upgrade.
		yes.SendMessage("OnClick");
		Assert.Equal((2 + 1457) * 6, Stuff.mg_bin_array[7]);
		Assert.Equal("8425461", Stuff.weapon_store_stock[2]);
		Assert.Equal("2305986", Stuff.weapons_equipped[0]);
		Engine.Frame();
		Assert.True(Shown("Buttons/Button_upgrade"));

		// With 2 gold left, the health pack is refused and yes adds nothing.
		item.name = "783923";
		Engine.Frame();
		tech.SendMessage("OnClick");
		Assert.Equal("Not enough funds for this item.", tech.buy_screen_text.text);
		yes.SendMessage("OnClick");
		Assert.Equal(1, Stuff.tech_inv[0]);
	}

	[Fact]
	public void LoadoutButtonsPromoCodeAndCloudSaveStrings()
	{
		// Both loadout buttons set the panel that back returns to. The menu button also clears
		// back_button_set and loadout_checked, selects no_inventory and sets
		// inventory_button_clicked.
		var loadout = Add<loadout_switch_inventory>("Loadout");
		var open = Add<current_button_loadout>("Menu/button_loadout");
		open.loadout_script = loadout;
		loadout.back_button_set = loadout.loadout_checked = true;
		open.SendMessage("OnClick");
		Assert.Equal("Panel_buttons", loadout.store_back_button);
		Assert.False(loadout.back_button_set || loadout.loadout_checked);
		Assert.Equal("no_inventory", Stuff.inventory_slot);
		Assert.True(Stuff.inventory_button_clicked);
		var fromMission = Add<current_button_loadout_fromMission>("Mission/button_loadout");
		fromMission.loadout_script = loadout;
		fromMission.SendMessage("OnClick");
		Assert.Equal("Panel_mission", loadout.store_back_button);

		var promo = Add<clear_promo_code>("Menu/button_clear");
		promo.code_label = Add<UILabel>("Menu/code");
		promo.code_label.text = "X7Y8";
		promo.SendMessage("OnClick");
		Assert.Equal("", promo.code_label.text);

		// Each cloud string is its arrays joined by spaces with a trailing space. Slot 1 must hold
		// the written stock entry followed by two none entries.
		Stuff.weapon_store_stock[0] = "8425461";
		var cloud = Add<GoogleCloud_savefile_builder>("Cloud");
		Engine.Frame();
		Assert.Equal(string.Join(" ", Stuff.mg_player_array.Concat(Stuff.mg_bin_array)) + " ", cloud.slot_0_string);
		Assert.Contains("8425461 none none ", cloud.slot_1_string);
		Assert.StartsWith(string.Join(" ", Stuff.loadout) + " ", cloud.slot_2_string);
		Assert.Equal(string.Join(" ", Stuff.current_missions.Concat(Stuff.achievements)) + " ", cloud.slot_3_string);
	}
}
