/*
 * Holds fixed tables of store items, with one group of parallel arrays each for guns, armour,
 * helmets and tech, and fills the store panel for the item in selected_item. Item_Info looks that
 * id up in the gun, armour, helmet and tech id lists in that order, then reads the same index from
 * every array of the group and the player's state in Stuff. It hides every button first; the
 * helpers Owned, Buy and Locked then show one and set the prices, bin and aws or lux and na, plus
 * buy_text. Bar turns a stat into a bar's x scale.
 */
using System;
using UnityEngine;

/// <summary>
/// The store's item data and Item_Info, which fills the store panel for selected_item. Prices are
/// kept in the form the buy scripts read them: bin/aws for money (buy_store_item, buy_yes_gun),
/// lux/na for gold (buy_store_item_gold, buy_yes_gun_gold).
/// </summary>
public partial class store_database : MonoBehaviour
{
	// Guns, in the order of Stuff.weapon_store_stock and buy_yes_gun.MarkasBought.
	static string[] gun_ids = {"3454370", "15143", "2305986", "89442", "973263", "883156", "684367754", "789964", "4768906", "53135436", "54672", "272308974", "314297655", "54758036", "14865743", "42348690", "62736354"};
	static string[] gun_titles = {"Submachine Gun B", "Assault Rifle C", "Sniper Rifle A", "Assault Rifle D", "Assault Rifle F", "Assault Rifle H", "Sniper .50", "Auto Shotgun A", "Heavy Machine Gun A", "Railgun A", "Energy Rifle A", "Railgun Sniper", "Gatling A", "Energy Cannon A", "Gatling B", "Grenade Launcher", "Rocket Rifle"};
	static string[] gun_descriptions = {"Light and quick to reload, for close fights.", "A steady rifle for every mission.", "Hits hard and far, one shot at a time.", "A rifle with a bigger clip.", "More damage and range, more kick.", "Fires fast from a large clip.", "Heavy rounds for the farthest targets.", "Deadly up close, weak at range.", "Long bursts, slow to reload.", "Strong, accurate shots at long range.", "Rapid energy shots from a deep clip.", "The most accurate gun, with top damage and range.", "A storm of bullets.", "Heavy energy blasts.", "A harder-hitting gatling with a huge drum.", "Explosive rounds for groups of enemies.", "Rockets fired like a rifle."};
	// The gun objects' names; the picture is the name with the level, e.g. "assault_rifle_C_L2".
	static string[] gun_names = {"submachinegun_B", "assault_rifle_C", "sniper_rifle_A", "assault_rifle_D", "assault_rifle_F", "assault_rifle_H", "sniper_50", "autoshotgun_A", "machinegun_heavy_A", "railgun_A", "energy_rifle_A", "railgun_sniper", "gatling_A", "energy_canon_A", "gatling_B", "grenade_launcher", "rocket_rifle"};
	// Player level needed to buy with money; below it the gun can be unlocked with gold.
	static int[] gun_levels = {1, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16};
	// Money: to buy, to upgrade to L2, to upgrade to L3.
	static int[,] gun_bin = {{34865, 34815, 34865}, {35265, 35015, 35265}, {35765, 35265, 35765}, {36765, 35765, 36765}, {38265, 36515, 38265}, {39765, 37265, 39765}, {41765, 38265, 41765}, {43765, 39265, 43765}, {46765, 40765, 46765}, {49765, 42265, 49765}, {54765, 44765, 54765}, {59765, 47265, 59765}, {64765, 49765, 64765}, {74765, 54765, 74765}, {84765, 59765, 84765}, {99765, 67265, 99765}, {114765, 74765, 114765}};
	/// <summary>
	/// Same shape as gun_bin; Item_Info always takes the two values from the same cell.
	/// </summary>
	static int[,] gun_aws = {{22938, 22788, 22938}, {24138, 23388, 24138}, {25638, 24138, 25638}, {28638, 25638, 28638}, {33138, 27888, 33138}, {37638, 30138, 37638}, {43638, 33138, 43638}, {49638, 36138, 49638}, {58638, 40638, 58638}, {67638, 45138, 67638}, {82638, 52638, 82638}, {97638, 60138, 97638}, {112638, 67638, 112638}, {142638, 82638, 142638}, {172638, 97638, 172638}, {217638, 120138, 217638}, {262638, 142638, 262638}};
	// Gold, to unlock before the level.
	static int[] gun_lux = {8351, 8386, 8421, 8456, 8491, 8526, 8561, 8596, 8666, 8736, 8806, 8876, 8946, 9016, 9156, 9296, 9436};
	/// <summary>
	/// Paired with gun_lux by index, as aws is with bin.
	/// </summary>
	static int[] gun_na = {7104, 7119, 7134, 7149, 7164, 7179, 7194, 7209, 7239, 7269, 7299, 7329, 7359, 7389, 7449, 7509, 7569};
	// One refill, as in buy_ammo_ingame.
	static int[] gun_ammo_cost = {0, 25, 50, 100, 150, 200, 250, 350, 500, 750, 1000, 1500, 2000, 3000, 4000, 5000, 6000};
	/// <summary>
	/// Copied to ammo_clip, along with ammo_cost, each time a gun is shown.
	/// </summary>
	static int[] gun_ammo_clip = {15, 20, 8, 30, 20, 30, 10, 20, 60, 50, 80, 30, 100, 40, 200, 50, 60};
	// Bars at L1: damage, accuracy, range, fire rate, clip, reload speed, recoil stability. Each
	// level above L1 adds 10 to every bar but the clip.
	static int[,] gun_stats = {{10, 30, 20, 60, 15, 70, 60}, {20, 40, 35, 50, 20, 60, 50}, {45, 70, 75, 10, 10, 30, 40}, {25, 45, 40, 55, 30, 55, 50}, {30, 45, 45, 55, 20, 55, 45}, {35, 50, 45, 60, 30, 50, 45}, {70, 75, 80, 10, 10, 25, 35}, {55, 20, 15, 35, 20, 40, 30}, {40, 35, 45, 70, 60, 25, 25}, {60, 60, 65, 30, 50, 35, 40}, {45, 55, 50, 65, 80, 45, 55}, {80, 80, 80, 15, 30, 30, 40}, {45, 30, 45, 80, 75, 20, 30}, {75, 50, 55, 35, 40, 30, 40}, {55, 35, 50, 80, 80, 20, 35}, {80, 35, 40, 25, 50, 25, 30}, {80, 45, 60, 35, 60, 25, 35}};

	// Armour, in the order of Stuff.armor_store_stock; full durability as MarkasBought sets it.
	public static string[] armor_ids = {"7645875", "265768", "6846437", "89458", "24362754", "43218907", "1835781", "5464334", "16576854", "3645784", "51765343"};
	static string[] armor_titles = {"Armor Mk 1", "Armor Mk 2", "Armor Mk 3", "Armor Mk 4", "Armor Mk 5", "Armor Mk 6", "Armor Mk 7", "Armor Mk 8", "Armor Mk 9", "Armor Mk 10", "Armor Mk 11"};
	static int[] armor_levels = {1, 2, 4, 6, 8, 10, 12, 14, 16, 18, 20};
	/// <summary>
	/// Also sets the width of the maximum durability bar and the text beside it.
	/// </summary>
	public static int[] armor_durability = {100, 140, 200, 250, 300, 360, 400, 550, 750, 1000, 1500};
	static string[] armor_damage = {"-5%", "-10%", "-15%", "-20%", "-25%", "-30%", "-35%", "-40%", "-45%", "-50%", "-55%"};
	static int[] armor_bin = {35065, 35365, 35965, 36765, 37765, 39265, 40765, 43765, 47765, 52765, 59765};
	static int[] armor_aws = {23538, 24438, 26238, 28638, 31638, 36138, 40638, 49638, 61638, 76638, 97638};
	static int[] armor_lux = {8351, 8386, 8421, 8491, 8561, 8631, 8736, 8841, 8946, 9086, 9226};
	static int[] armor_na = {7104, 7119, 7134, 7164, 7194, 7224, 7269, 7314, 7359, 7419, 7479};

	// Helmets, in the order of Stuff.helmet_store_stock.
	static string[] helmet_ids = {"8097443", "907434", "135475", "3165423", "25724754", "42657", "5437365", "452643", "5472241", "6125734", "367424", "528275", "2863624", "13890257", "891574"};
	static string[] helmet_titles = {"Helmet Mk 1", "Helmet Mk 2", "Helmet Mk 3", "Helmet Mk 4", "Helmet Mk 5", "Helmet Mk 6", "Helmet Mk 7", "Helmet Mk 8", "Helmet Mk 9", "Helmet Mk 10", "Helmet Mk 11", "Helmet Mk 12", "Helmet Mk 13", "Helmet Mk 14", "Helmet Mk 15"};
	static int[] helmet_levels = {1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 12, 14, 16, 18, 20};
	static int[] helmet_durability = {100, 160, 200, 250, 275, 300, 300, 300, 350, 400, 450, 500, 550, 650, 800};
	static string[] helmet_damage = {"-5%", "-5%", "-10%", "-10%", "-15%", "-15%", "-15%", "-15%", "-20%", "-20%", "-25%", "-25%", "-30%", "-30%", "-35%"};
	static string[] helmet_accuracy = {"0%", "+5%", "+5%", "+10%", "+10%", "+20%", "+10%", "+15%", "+15%", "+20%", "+20%", "+25%", "+25%", "+30%", "+30%"};
	static string[] helmet_recoil = {"0%", "0%", "+5%", "+5%", "+10%", "+10%", "+20%", "+15%", "+15%", "+20%", "+20%", "+25%", "+25%", "+30%", "+30%"};
	static int[] helmet_bin = {34965, 35165, 35465, 35765, 36265, 36765, 37265, 37765, 38765, 39765, 41765, 43765, 46765, 49765, 54765};
	static int[] helmet_aws = {23238, 23838, 24738, 25638, 27138, 28638, 30138, 31638, 34638, 37638, 43638, 49638, 58638, 67638, 82638};
	static int[] helmet_lux = {8351, 8372, 8386, 8421, 8456, 8491, 8526, 8561, 8631, 8701, 8771, 8876, 8981, 9086, 9226};
	static int[] helmet_na = {7104, 7113, 7119, 7134, 7149, 7164, 7179, 7194, 7224, 7254, 7284, 7329, 7374, 7419, 7479};

	// Tech, in the order of Stuff.tech_inv; bought with gold only.
	static string[] tech_ids = {"783923", "8437902", "31252346", "53753229", "9437286", "14875361", "1432094", "8796324", "7803216", "21934806"};
	static string[] tech_titles = {"Health Pack", "Air Strike", "More Max Health", "More Damage", "Faster Fire Rate", "More Money", "More XP", "Barrier", "Tech Unlock 1", "Tech Unlock 2"};
	/// <summary>
	/// The last two sprites are named by the item's id.
	/// </summary>
	static string[] tech_sprites = {"tech_health_pack", "tech_air_strike", "tech_more_max_health", "tech_more_damage_color", "tech_faster_fire_rate", "tech_more_money_earning", "tech_more_xp_earning", "tech_barrier", "7803216", "21934806"};
	static string[] tech_descriptions = {"Restores your health.", "Calls in an air strike on the enemies.", "Raises your maximum health.", "Your guns do more damage.", "Your guns fire faster.", "Earn more money in a mission.", "Earn more XP in a mission.", "Puts up a barrier in front of you.", "Bought once, kept for good.", "Bought once, kept for good."};
	static int[] tech_lux = {8337, 8351, 8344, 8344, 8344, 8358, 8358, 8351, 8666, 8666};
	static int[] tech_na = {7098, 7104, 7101, 7101, 7101, 7107, 7107, 7104, 7239, 7239};
	// The last two are bought once: buy_yes_gun_gold sets these values in tech_inv.
	static int[] tech_owned_values = {0, 0, 0, 0, 0, 0, 0, 0, 87231, 97263};

	/// <summary>
	/// Shows the selected item: title, picture, stats, and the one button that fits what the player
	/// owns (buy, upgrade, maxed, locked by level with the gold unlock, tech buy or owned). The
	/// price of that button goes to bin/aws (money) or lux/na (gold).
	/// </summary>
	public void Item_Info()
	{
		// Every button is hidden first, so only the branch taken below shows its own; an id found
		// in no list returns with all of them hidden and the texts of the last item still shown.
		buybutton.SetActiveRecursively(false);
		upgradebutton.SetActiveRecursively(false);
		maxed_out.SetActiveRecursively(false);
		locked_button.SetActiveRecursively(false);
		gold_buy_button.SetActiveRecursively(false);
		tech_buy_button.SetActiveRecursively(false);
		tech_owned.SetActiveRecursively(false);
		buyammo.SetActiveRecursively(false);

		int i = Array.IndexOf(gun_ids, selected_item);
		if (i >= 0)
		{
			string stock = Stuff.weapon_store_stock[i];
			// Only three stock strings count as owned levels 1 to 3; any other, including the
			// empty default, gives 0.
			int level = stock == "8425461" ? 1 : stock == "2575342" ? 2 : stock == "1975653" ? 3 : 0;
			// shown is the level pictured and next is the level for the upgrade bars: not owned
			// gives 1 and 1, L1 gives 1 and 2, L2 gives 2 and 3, and maxed L3 gives 3 and 3.
			int shown = level == 0 ? 1 : level;
			int next = level == 0 || level == 3 ? shown : level + 1;
			title.text = gun_titles[i];
			description_guns.text = gun_descriptions[i];
			picture.spriteName = gun_names[i] + "_L" + shown;
			Bar(damage, damage_U, gun_stats[i, 0], shown, next);
			Bar(accuracy, accuracy_U, gun_stats[i, 1], shown, next);
			Bar(range, range_U, gun_stats[i, 2], shown, next);
			Bar(firerate, firerate_U, gun_stats[i, 3], shown, next);
			// Clip is passed level 1 twice, so its bars never grow with upgrades.
			Bar(clip, clip_U, gun_stats[i, 4], 1, 1);
			Bar(reloadspeed, reloadspeed_U, gun_stats[i, 5], shown, next);
			Bar(recoil_stability, recoil_stability_U, gun_stats[i, 6], shown, next);
			ammo_cost = gun_ammo_cost[i];
			ammo_clip = gun_ammo_clip[i];
			ammo_text.text = Stuff.weapon_inventory_ammo[i].ToString();
			// The level lock applies only to guns not yet owned; an owned gun above the player's
			// level still offers its upgrade.
			if (level == 0 && gun_levels[i] > Stuff.player_level)
			{
				Locked(gun_levels[i], gun_lux[i], gun_na[i]);
			}
			else if (level == 0)
			{
				Buy(gun_bin[i, 0], gun_aws[i, 0]);
			}
			else if (level < 3)
			{
				upgradebutton.SetActiveRecursively(true);
				upgrade_title.text = "L" + next;
				// Indexed by the owned level, not next: level 2 reads column 2, the L3 price.
				bin = gun_bin[i, level];
				aws = gun_aws[i, level];
				Stuff.buy_text = Language.Get("STORE_UPGRADE") + "  " + title.text;
				Track.action_type = "Upgrade ";
			}
			else
			{
				maxed_out.SetActiveRecursively(true);
			}
			// Ammo is offered for any owned gun, maxed ones included, priced from ammo_cost.
			if (level > 0)
			{
				buyammo.SetActiveRecursively(true);
				buyammo_text.text = "$" + ammo_cost;
			}
			return;
		}

		i = Array.IndexOf(armor_ids, selected_item);
		if (i >= 0)
		{
			title.text = armor_titles[i];
			picture.spriteName = armor_ids[i];
			damagefactor_A.text = armor_damage[i];
			// Current durability comes from the saved stock; the maximum comes from the fixed
			// table.
			Bar(currentDur_A, Stuff.armor_store_stock[i]);
			Bar(maxDur_A, armor_durability[i]);
			maxDur_A_text.text = armor_durability[i].ToString();
			// Bought only when the entry is exactly 87; the new-player 0 shows the buy or locked
			// button.
			Owned(Stuff.armor_bought_check[i] == 87, armor_levels[i], armor_bin[i], armor_aws[i], armor_lux[i], armor_na[i]);
			return;
		}

		i = Array.IndexOf(helmet_ids, selected_item);
		if (i >= 0)
		{
			title.text = helmet_titles[i];
			picture.spriteName = helmet_ids[i];
			damagefactor_H.text = helmet_damage[i];
			accuracyfactor_H.text = helmet_accuracy[i];
			recoilfactor_H.text = helmet_recoil[i];
			Bar(currentDur_H, Stuff.helmet_store_stock[i]);
			Bar(maxDur_H, helmet_durability[i]);
			maxDur_H_text.text = helmet_durability[i].ToString();
			// Helmets use 95 where armour uses 87.
			Owned(Stuff.helmet_bought_check[i] == 95, helmet_levels[i], helmet_bin[i], helmet_aws[i], helmet_lux[i], helmet_na[i]);
			return;
		}

		i = Array.IndexOf(tech_ids, selected_item);
		if (i >= 0)
		{
			title.text = tech_titles[i];
			picture.spriteName = tech_sprites[i];
			description_tech.text = tech_descriptions[i];
			// Set for every tech item, even when the owned mark shows instead of a button.
			lux = tech_lux[i];
			na = tech_na[i];
			// A 0 here marks a counted item, bought any number of times; its stock count is shown.
			if (tech_owned_values[i] == 0)
			{
				tech_amount.text = Stuff.tech_inv[i].ToString();
				tech_buy_button.SetActiveRecursively(true);
			}
			else
			{
				tech_amount.text = string.Empty;
				// Exactly one of owned and buy shows: owned only when tech_inv holds that item's
				// set value.
				tech_owned.SetActiveRecursively(Stuff.tech_inv[i] == tech_owned_values[i]);
				tech_buy_button.SetActiveRecursively(Stuff.tech_inv[i] != tech_owned_values[i]);
			}
		}
	}

	// Armour and helmets: bought once, then shown as maxed.
	void Owned(bool bought, int needed_level, int item_bin, int item_aws, int item_lux, int item_na)
	{
		// Bought is checked first, so an owned item shows as maxed even above the player's level.
		if (bought)
		{
			maxed_out.SetActiveRecursively(true);
		}
		else if (needed_level > Stuff.player_level)
		{
			Locked(needed_level, item_lux, item_na);
		}
		else
		{
			Buy(item_bin, item_aws);
		}
	}

	/// <summary>
	/// buy_text is built from title.text, so the caller must set the title first, as every branch
	/// above does.
	/// </summary>
	void Buy(int item_bin, int item_aws)
	{
		buybutton.SetActiveRecursively(true);
		bin = item_bin;
		aws = item_aws;
		Stuff.buy_text = Language.Get("STORE_BUY") + "  " + title.text;
		Track.action_type = "Buy ";
	}

	/// <summary>
	/// Only the gold prices are set; bin and aws keep the values of an earlier call.
	/// </summary>
	void Locked(int needed_level, int item_lux, int item_na)
	{
		locked_button.SetActiveRecursively(true);
		lockedlevel_text.text = needed_level.ToString();
		gold_buy_button.SetActiveRecursively(true);
		lux = item_lux;
		na = item_na;
	}

	// A stat bar's width at a level, and its upgrade bar's at the next.
	void Bar(GameObject bar, GameObject bar_U, int stat, int level, int next)
	{
		// Ten per level above the first: stat 20 at level 3 gives width 40.
		Bar(bar, stat + 10 * (level - 1));
		Bar(bar_U, stat + 10 * (next - 1));
	}

	void Bar(GameObject bar, float width)
	{
		// Only x changes; y and z keep the bar's own scale, so stat values are in scale units.
		bar.transform.localScale = new Vector3(width, bar.transform.localScale.y, bar.transform.localScale.z);
	}
}
