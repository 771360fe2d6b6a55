/*
 * Builds the endless-mode end-of-mission summary and writes its results into the shared Stuff
 * state. Start caches the player_setup on the INIT object, and ShowStats reads its boosts, so
 * Start must run first. ShowStats fills the labels and picks a gold reward. It then computes
 * boosted money and XP and adds them and the level counters into the lifetime arrays. Last, it
 * advances location and daily progress and saves.
 */
using System;

using UnityEngine;

[Serializable]
public class mission_end_updater_infinite_ES_old : MonoBehaviour
{
	public UILabel location;

	public UILabel title;

	public UILabel kills_total;

	public UILabel soldiers;

	public UILabel headshots;

	public UILabel snipers;

	public UILabel aircraft;

	public UILabel tanks;

	public UILabel boss;

	public UILabel xp;

	public UILabel money;

	public UILabel money_total;

	public UILabel gold;

	public GameObject gold_icon;

	/// <summary>
	/// Holds the old mg_bin_array[7] so that [10] can be rebuilt from it after [7] has been
	/// overwritten.
	/// </summary>
	public int memory;

	/// <summary>
	/// Same role as memory, for mg_bin_array[4] and [5].
	/// </summary>
	public int memory_money;

	/// <summary>
	/// Credited at the end of ShowStats but set only in the complete or failed branches, so with
	/// neither flag set add_money and add_xp keep their previous values.
	/// </summary>
	public int add_money;

	public int add_xp;

	public bool did_show_stats;

	public player_setup playersetup;

	public float bonus_money;

	public float bonus_xp;

	public virtual void Start()
	{
		playersetup = (player_setup)GameObject.Find("INIT").GetComponent(typeof(player_setup));
	}

	public virtual void ShowStats()
	{
		kills_total.text = string.Empty + Stuff.level_kills;
		soldiers.text = string.Empty + Stuff.level_infantry_kills;
		headshots.text = string.Empty + Stuff.level_headshots;
		snipers.text = string.Empty + Stuff.level_sniper_kills;
		aircraft.text = string.Empty + Stuff.level_aircraft_kills;
		tanks.text = string.Empty + Stuff.level_vehicle_kills;
		boss.text = string.Empty + Stuff.level_boss_kills;
		// Counted on every call, whatever the outcome.
		Stuff.mg_player_array[12] = Stuff.mg_player_array[12] + 1;
		// An unmatched location leaves the label text as it was.
		switch (Stuff.location)
		{
		case "airbase":
            location.text = Language.Get("STATS_MISSIONS_AIRBASE");
            break;
		case "walled_city":
            location.text = Language.Get("STATS_MISSIONS_DISTRICTH");
            break;
		case "alley":
            location.text = Language.Get("STATS_MISSIONS_ALLEY");
            break;
		case "ruined_city":
            location.text = Language.Get("STATS_MISSIONS_BOMBEDZONE");
            break;
		case "future_city":
            location.text = Language.Get("STATS_MISSIONS_FUTURECITY");
            break;
		case "desertbase":
            location.text = Language.Get("STATS_MISSIONS_DESERTBASE");
            break;
		case "snowbase":
            location.text = Language.Get("STATS_MISSIONS_MOUNTAINOUTPOST");
			break;
		}
		// If both flags are set, the title says complete while the reward code below takes the
		// failed branch.
		if (Stuff.mission_complete)
		{
            title.text = Language.Get("INGAME_MISSIONCOMPLETE");
			Stuff.mg_player_array[16] = Stuff.mg_player_array[16] + 1;
		}
		else if (Stuff.mission_failed)
        {
            title.text = Language.Get("INGAME_MISSIONFAILED");
        }
		if (Stuff.mission_complete && !Stuff.mission_failed)
		{
			if (Stuff.is_daily_mission)
			{
				// Daily missions pay one more gold than their index, so loaded_mission 3 gives 4;
				// an index outside 0–6 leaves gold_reward unchanged.
				switch (Stuff.loaded_mission)
				{
				case 0:
					Stuff.gold_reward = 1;
					break;
				case 1:
					Stuff.gold_reward = 2;
					break;
				case 2:
					Stuff.gold_reward = 3;
					break;
				case 3:
					Stuff.gold_reward = 4;
					break;
				case 4:
					Stuff.gold_reward = 5;
					break;
				case 5:
					Stuff.gold_reward = 6;
					break;
				case 6:
					Stuff.gold_reward = 7;
					break;
				}
			}
			else
			{
				// Levels map to gold in bands, so level 12 falls in 10–13 and gives 4; negative
				// levels or levels above 25 fall back to 1.
				switch (Stuff.mission_level)
				{
				case 0:
				case 1:
				case 2:
				case 3:
					Stuff.gold_reward = 1;
					break;
				case 4:
				case 5:
				case 6:
					Stuff.gold_reward = 2;
					break;
				case 7:
				case 8:
				case 9:
					Stuff.gold_reward = 3;
					break;
				case 10:
				case 11:
				case 12:
				case 13:
					Stuff.gold_reward = 4;
					break;
				case 14:
				case 15:
				case 16:
					Stuff.gold_reward = 5;
					break;
				case 17:
				case 18:
				case 19:
					Stuff.gold_reward = 6;
					break;
				case 20:
					Stuff.gold_reward = 7;
					break;
				case 21:
				case 22:
				case 23:
				case 24:
				case 25:
					Stuff.gold_reward = 8;
					break;
				default:
					Stuff.gold_reward = 1;
					break;
				}
			}
			gold_icon.SetActive(true);
			gold.text = string.Empty + Stuff.gold_reward;
			// With earnings 100, cash_reward 20 and boost 0.2, the base is 150 and the bonus 30,
			// so the label shows "150+20%" and the total is 180.
			bonus_money = (Stuff.level_money_earned + Stuff.cash_reward + 30) * playersetup.moneyboost_percent;
			bonus_xp = (Stuff.level_xp + Stuff.xp_reward * 0.6f + 50) * playersetup.xp_boost_percent;
			money.text = string.Empty + (Stuff.level_money_earned + Stuff.cash_reward + 30) + "+" + (playersetup.moneyboost_percent * 100) + "%";
			money_total.text = "= " + (Stuff.level_money_earned + Stuff.cash_reward + 30 + Mathf.RoundToInt(bonus_money));
			add_money = Stuff.level_money_earned + Stuff.cash_reward + 30 + Mathf.RoundToInt(bonus_money);
			xp.text = string.Empty + (Stuff.level_xp + Stuff.xp_reward * 0.6f + 50 + Mathf.RoundToInt(bonus_xp));
			// The int cast drops the fraction of the float sum, so a sum of 170.6 credits 170
			// while the label shows 170.6.
			add_xp = (int)(Stuff.level_xp + Stuff.xp_reward * 0.6f + 50 + Mathf.RoundToInt(bonus_xp));
		}
		else if (Stuff.mission_failed)
		{
			Stuff.gold_reward = 0;
			gold_icon.SetActive(false);
			gold.text = string.Empty;
			// A failed run that earned no money credits nothing, not even XP.
			if (Stuff.level_money_earned == 0)
			{
				money.text = string.Empty;
				money_total.text = "0";
				xp.text = "0";
				add_money = 0;
				add_xp = 0;
			}
			else if (Stuff.level_money_earned > 0)
			{
				// Failed runs keep half of earnings plus 30 by integer division: 101 earned gives
				// 131 / 2 = 65, a 0.2 boost adds 13, and the total is 78.
				bonus_money = (Stuff.level_money_earned + 30) / 2 * playersetup.moneyboost_percent;
				bonus_xp = (Stuff.level_xp + 50) * playersetup.xp_boost_percent;
				money.text = string.Empty + Mathf.RoundToInt((Stuff.level_money_earned + 30) / 2) + "+" + (playersetup.moneyboost_percent * 100) + "%";
				money_total.text = "= " + Mathf.RoundToInt((Stuff.level_money_earned + 30) / 2 + bonus_money);
				add_money = Mathf.RoundToInt((Stuff.level_money_earned + 30) / 2 + bonus_money);
				// The failed-run XP is the boosted sum scaled to 75%.
				xp.text = string.Empty + Mathf.RoundToInt((Stuff.level_xp + 50 + bonus_xp) * 0.75f);
				add_xp = Mathf.RoundToInt((Stuff.level_xp + 50 + bonus_xp) * 0.75f);
			}
		}
		// The level counters are added into lifetime slots; [6] takes vehicle kills and [7] takes
		// aircraft kills.
		Stuff.mg_player_array[2] = Stuff.mg_player_array[2] + Stuff.level_kills;
		Stuff.mg_player_array[4] = Stuff.mg_player_array[4] + Stuff.level_infantry_kills;
		Stuff.mg_player_array[3] = Stuff.mg_player_array[3] + Stuff.level_headshots;
		Stuff.mg_player_array[5] = Stuff.mg_player_array[5] + Stuff.level_sniper_kills;
		Stuff.mg_player_array[6] = Stuff.mg_player_array[6] + Stuff.level_vehicle_kills;
		Stuff.mg_player_array[7] = Stuff.mg_player_array[7] + Stuff.level_aircraft_kills;
		Stuff.mg_player_array[8] = Stuff.mg_player_array[8] + Stuff.level_mech_kills;
		Stuff.mg_player_array[9] = Stuff.mg_player_array[9] + Stuff.level_boss_kills;
		Stuff.mg_player_array[14] = Stuff.mg_player_array[14] + Stuff.level_medkits_used;
		Stuff.mg_player_array[15] = Stuff.mg_player_array[15] + Stuff.level_airstrikes_used;
		// The switches above assign at most 8, so 10 or more can only be a value left over from a
		// daily index outside 0–6; that value is zeroed and not credited.
		if (Stuff.gold_reward >= 10)
		{
			Stuff.gold_reward = 0;
		}
		else if (Stuff.gold_reward < 10 && Stuff.mission_complete && !Stuff.mission_failed)
		{
			// [11] becomes the value recovered from [10] plus the reward. [7] and [10] are then
			// rebuilt from each other's old values, which is why [7] is saved first.
			memory = Stuff.mg_bin_array[7];
			Stuff.mg_player_array[11] = (Stuff.mg_bin_array[10] - 2763) / 13 + Stuff.gold_reward;
			Stuff.mg_bin_array[7] = ((Stuff.mg_bin_array[10] - 2763) / 13 + Stuff.gold_reward + 1457) * 6;
			Stuff.mg_bin_array[10] = (memory / 6 - 1457 + Stuff.gold_reward) * 13 + 2763;
		}
		// Money follows the same pattern: [10] takes the value recovered from [5] plus add_money,
		// and [4] and [5] are rebuilt from each other's old values.
		memory_money = Stuff.mg_bin_array[4];
		Stuff.mg_player_array[10] = (Stuff.mg_bin_array[5] - 15987) / 7 + add_money;
		Stuff.mg_bin_array[4] = ((Stuff.mg_bin_array[5] - 15987) / 7 + add_money + 1283) * 9;
		Stuff.mg_bin_array[5] = (memory_money / 9 - 1283 + add_money) * 7 + 15987;
		// XP is credited whatever the outcome.
		Stuff.mg_player_array[0] = Stuff.mg_player_array[0] + add_xp;
		if (Stuff.mission_complete && !Stuff.mission_failed)
		{
			// Each location's completion count sits at a fixed index from 0 to 6.
			switch (Stuff.location)
			{
			case "airbase":
				Stuff.current_missions_infinite[0] = Stuff.current_missions_infinite[0] + 1;
				break;
			case "walled_city":
				Stuff.current_missions_infinite[1] = Stuff.current_missions_infinite[1] + 1;
				break;
			case "alley":
				Stuff.current_missions_infinite[2] = Stuff.current_missions_infinite[2] + 1;
				break;
			case "ruined_city":
				Stuff.current_missions_infinite[3] = Stuff.current_missions_infinite[3] + 1;
				break;
			case "future_city":
				Stuff.current_missions_infinite[4] = Stuff.current_missions_infinite[4] + 1;
				break;
			case "desertbase":
				Stuff.current_missions_infinite[5] = Stuff.current_missions_infinite[5] + 1;
				break;
			case "snowbase":
				Stuff.current_missions_infinite[6] = Stuff.current_missions_infinite[6] + 1;
				break;
			}
		}
		if (Stuff.is_daily_mission && Stuff.mission_complete && !Stuff.mission_failed)
		{
			Stuff.daily_missions[Stuff.loaded_mission] = "success";
			// Unlocks the next daily mission unless it is already won; the < 6 test keeps index +
			// 1 at 6 or below.
			if (Stuff.loaded_mission < 6 && Stuff.daily_missions[Stuff.loaded_mission + 1] != "success")
			{
				Stuff.daily_missions[Stuff.loaded_mission + 1] = "select";
			}
		}
		// Saving here persists every counter changed above.
		MasterSave_ES.Save();
	}
}
