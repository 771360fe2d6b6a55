/*
 * Builds the end-of-mission results screen and writes its outcome into the shared static Stuff
 * state in one pass. Start caches the player_setup component from the INIT object, because
 * ShowStats needs its boost factors. ShowStats fills the kill labels, location text and title, and
 * picks a gold reward for a completed mission. It then computes money and XP with their boosts,
 * adds this mission's counters to the running totals in Stuff.mg_player_array and updates the
 * paired stored values in Stuff.mg_bin_array. Last, it advances the per-location or daily mission
 * status arrays. Every step works on static fields, so a second call to ShowStats adds everything
 * again.
 */
using System;
using UnityEngine;

[Serializable]
public class mission_end_updater : MonoBehaviour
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

	public UILabel gold;

	public GameObject gold_icon;

	/// <summary>
	/// Keeps the old value of Stuff.mg_bin_array[7]. Slot 7 is overwritten before slot 10 is
	/// rebuilt from that old value.
	/// </summary>
	public int memory;

	/// <summary>
	/// Keeps the old value of Stuff.mg_bin_array[4] for the same reason, since slot 4 is
	/// overwritten before slot 5 is rebuilt from it.
	/// </summary>
	public int memory_money;

	/// <summary>
	/// The amount that ShowStats adds to the stored money. If neither the completed branch nor a
	/// failed branch sets it, the value from any earlier call on this object is used again.
	/// </summary>
	public int add_money;

	public int add_xp;

	public bool did_show_stats;

	/// <summary>
	/// Supplies moneyboost_percent and xp_boost_percent. It must be set by Start before ShowStats
	/// reaches a branch that computes a bonus.
	/// </summary>
	public player_setup playersetup;

	public float bonus_money;

	public float bonus_xp;

	public virtual void Start()
	{
		// GameObject.Find returns null when no active object is named INIT, and then this line
		// throws a NullReferenceException.
		this.playersetup = (player_setup)GameObject.Find("INIT").GetComponent(typeof(player_setup));
	}

	/// <summary>
	/// Not idempotent: each call increments the counters, adds the totals and moves the mission
	/// status forward again. It must run once per mission end, after Stuff holds that mission's
	/// results and flags.
	/// </summary>
	public virtual void ShowStats()
	{
		this.kills_total.text = string.Empty + Stuff.level_kills;
		this.soldiers.text = string.Empty + Stuff.level_infantry_kills;
		this.headshots.text = string.Empty + Stuff.level_headshots;
		this.snipers.text = string.Empty + Stuff.level_sniper_kills;
		this.aircraft.text = string.Empty + Stuff.level_aircraft_kills;
		this.tanks.text = string.Empty + Stuff.level_vehicle_kills;
		this.boss.text = string.Empty + Stuff.level_boss_kills;
		// Incremented on every call, whatever the outcome; slot 16 below counts only completed
		// missions.
		Stuff.mg_player_array[12]++;
		// A location with no case here leaves the location label's previous text in place.
		switch (Stuff.location)
		{
		case "airbase":
			this.location.text = Language.Get("STATS_MISSIONS_AIRBASE");
			break;
		case "walled_city":
			this.location.text = Language.Get("STATS_MISSIONS_DISTRICTH");
			break;
		case "alley":
			this.location.text = Language.Get("STATS_MISSIONS_ALLEY");
			break;
		case "ruined_city":
			this.location.text = Language.Get("STATS_MISSIONS_BOMBEDZONE");
			break;
		case "future_city":
			this.location.text = Language.Get("STATS_MISSIONS_FUTURECITY");
			break;
		case "desertbase":
			this.location.text = Language.Get("STATS_MISSIONS_DESERTBASE");
			break;
		case "snowbase":
			this.location.text = Language.Get("STATS_MISSIONS_MOUNTAINOUTPOST");
			break;
		}
		// If neither flag is set, the title keeps its previous text, and the reward branches below
		// are skipped too.
		if (Stuff.mission_complete)
		{
			this.title.text = Language.Get("INGAME_MISSIONCOMPLETE");
			Stuff.mg_player_array[16]++;
		}
		else if (Stuff.mission_failed)
		{
			this.title.text = Language.Get("INGAME_MISSIONFAILED");
		}
		// Rewards are computed only when the mission is complete and not also marked failed.
		if (Stuff.mission_complete && !Stuff.mission_failed)
		{
			if (Stuff.is_daily_mission)
			{
				// Daily missions 0 to 6 pay a fixed table; for example, mission 5 pays 7 gold. Any
				// other index leaves Stuff.gold_reward at whatever value it already held.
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
					Stuff.gold_reward = 7;
					break;
				case 6:
					Stuff.gold_reward = 10;
					break;
				}
			}
			else if (Stuff.loaded_mission < 10)
			{
				// Regular missions below 20 pay 1 gold, and each later band of ten pays one more,
				// up to 5 from mission 50 on. For example, mission 34 pays 3.
				Stuff.gold_reward = 1;
			}
			else if (Stuff.loaded_mission >= 10 && Stuff.loaded_mission < 20)
			{
				Stuff.gold_reward = 1;
			}
			else if (Stuff.loaded_mission >= 20 && Stuff.loaded_mission < 30)
			{
				Stuff.gold_reward = 2;
			}
			else if (Stuff.loaded_mission >= 30 && Stuff.loaded_mission < 40)
			{
				Stuff.gold_reward = 3;
			}
			else if (Stuff.loaded_mission >= 40 && Stuff.loaded_mission < 50)
			{
				Stuff.gold_reward = 4;
			}
			else if (Stuff.loaded_mission >= 50)
			{
				Stuff.gold_reward = 5;
			}
			// The gold icon and label are shown only on this path; the failed path hides them.
			this.gold_icon.SetActive(true);
			this.gold.text = string.Empty + Stuff.gold_reward;
			// The bonus is the factor times the whole base, where the base is the money earned
			// plus the cash reward plus 30. With 100 earned, a cash reward of 50 and a factor of
			// 0.1, the base is 180, the bonus is 18 and the total is 198.
			this.bonus_money = (Stuff.level_money_earned + Stuff.cash_reward + 30) * this.playersetup.moneyboost_percent;
			// XP counts only 60% of the XP reward. With a level_xp of 200, an XP reward of 100 and
			// a factor of 0.2, the base is 200 + 60 + 50 = 310, the bonus is 62 and the total is
			// 372.
			this.bonus_xp = (Stuff.level_xp + Stuff.xp_reward * 0.6f + 50f) * this.playersetup.xp_boost_percent;
			this.money.text = string.Empty + (Stuff.level_money_earned + Stuff.cash_reward + 30 + Mathf.RoundToInt(this.bonus_money));
			this.add_money = Stuff.level_money_earned + Stuff.cash_reward + 30 + Mathf.RoundToInt(this.bonus_money);
			// The label text is built from a float sum, so it can show a fractional part when the
			// 60% share is not whole. add_xp below truncates that sum with an int cast.
			this.xp.text = string.Empty + (Stuff.level_xp + Stuff.xp_reward * 0.6f + 50f + Mathf.RoundToInt(this.bonus_xp));
			this.add_xp = (int)(Stuff.level_xp + Stuff.xp_reward * 0.6f + 50f + Mathf.RoundToInt(this.bonus_xp));
		}
		else if (Stuff.mission_failed)
		{
			// A failed mission zeroes the reward, so the stored-gold update further down adds
			// nothing.
			Stuff.gold_reward = 0;
			this.gold_icon.SetActive(false);
			this.gold.text = string.Empty;
			// With no money earned, both rewards are zero and no bonus applies. A negative amount
			// matches neither branch, so add_money and add_xp keep their earlier values.
			if (Stuff.level_money_earned == 0)
			{
				this.money.text = "0";
				this.xp.text = "0";
				this.add_money = 0;
				this.add_xp = 0;
			}
			else if (Stuff.level_money_earned > 0)
			{
				// The halving uses integer division before the float boost. With 15 earned and a
				// factor of 0.5: (15 + 30) / 2 = 22, the bonus is 11 and the money is 33. With a
				// level_xp of 40, the XP is 90 plus a bonus of 45, giving 135.
				this.bonus_money = ((Stuff.level_money_earned + 30) / 2) * this.playersetup.moneyboost_percent;
				this.bonus_xp = (Stuff.level_xp + 50) * this.playersetup.xp_boost_percent;
				this.money.text = string.Empty + Mathf.RoundToInt((Stuff.level_money_earned + 30) / 2 + this.bonus_money);
				this.add_money = Mathf.RoundToInt((Stuff.level_money_earned + 30) / 2 + this.bonus_money);
				this.xp.text = string.Empty + (Stuff.level_xp + 50 + Mathf.RoundToInt(this.bonus_xp));
				this.add_xp = Stuff.level_xp + 50 + Mathf.RoundToInt(this.bonus_xp);
			}
		}
		// These running totals grow on every call for completed and failed missions alike, using
		// whatever level counters Stuff holds.
		Stuff.mg_player_array[2] += Stuff.level_kills;
		Stuff.mg_player_array[4] += Stuff.level_infantry_kills;
		Stuff.mg_player_array[3] += Stuff.level_headshots;
		Stuff.mg_player_array[5] += Stuff.level_sniper_kills;
		Stuff.mg_player_array[6] += Stuff.level_vehicle_kills;
		Stuff.mg_player_array[7] += Stuff.level_aircraft_kills;
		Stuff.mg_player_array[8] += Stuff.level_mech_kills;
		Stuff.mg_player_array[9] += Stuff.level_boss_kills;
		Stuff.mg_player_array[14] += Stuff.level_medkits_used;
		Stuff.mg_player_array[15] += Stuff.level_airstrikes_used;
		// Only rewards of 0–10 reach the saved gold, and only for a completed mission. A larger
		// value is reset to 0 and nothing is added.
		if (Stuff.gold_reward > 10)
		{
			Stuff.gold_reward = 0;
		}
		else if (Stuff.gold_reward <= 10 && Stuff.mission_complete && !Stuff.mission_failed)
		{
			// Slot 10 holds the gold total as total × 13 + 2763, and slot 7 holds it as (total +
			// 1457) × 6. The two new values are built crosswise, each from the other slot's old
			// value, so the old slot 7 is saved here first.
			this.memory = Stuff.mg_bin_array[7];
			// Example: a slot 10 of 2828 gives (2828 − 2763) / 13 = 5. With a reward of 3, the
			// player total becomes 8.
			Stuff.mg_player_array[11] = (Stuff.mg_bin_array[10] - 2763) / 13 + Stuff.gold_reward;
			// Continuing the example, slot 7 becomes (5 + 3 + 1457) × 6 = 8790.
			Stuff.mg_bin_array[7] = ((Stuff.mg_bin_array[10] - 2763) / 13 + Stuff.gold_reward + 1457) * 6;
			// If the old slot 7 was 8772, then 8772 / 6 − 1457 + 3 = 8, and slot 10 becomes 8 × 13
			// + 2763 = 2867. This reads back as 8, so both slots now agree.
			Stuff.mg_bin_array[10] = (this.memory / 6 - 1457 + Stuff.gold_reward) * 13 + 2763;
		}
		// Money uses the same crosswise pair: slot 5 as total × 7 + 15987 and slot 4 as (total +
		// 1283) × 9. This block runs on every path, including when add_money is 0.
		this.memory_money = Stuff.mg_bin_array[4];
		// Example: a slot 5 of 16687 reads as 100. Adding 198 gives 298, and slot 4 becomes (298 +
		// 1283) × 9 = 14229.
		Stuff.mg_player_array[10] = (Stuff.mg_bin_array[5] - 15987) / 7 + this.add_money;
		Stuff.mg_bin_array[4] = ((Stuff.mg_bin_array[5] - 15987) / 7 + this.add_money + 1283) * 9;
		Stuff.mg_bin_array[5] = (this.memory_money / 9 - 1283 + this.add_money) * 7 + 15987;
		// XP is added as a plain sum, with no paired stored form.
		Stuff.mg_player_array[0] += this.add_xp;
		// Regular missions advance a per-location status array. Daily missions only update
		// Stuff.daily_missions, in the last branch.
		if (!Stuff.is_daily_mission)
		{
			if (Stuff.mission_complete && !Stuff.mission_failed)
			{
				// Each location maps to its own status array and current_missions slot: airbase 0,
				// walled_city 1, alley 2, ruined_city 3, future_city 4, desertbase 5, snowbase 6.
				switch (Stuff.location)
				{
				case "airbase":
					// The bound keeps the [loaded_mission + 1] reads inside the status array. At
					// 70 or more, only current_missions is set, to 1000, and no status changes.
					if (Stuff.loaded_mission < 70)
					{
						// First clear of the selectable mission: mark it success and open the next
						// one, unless that entry is "none".
						if (Stuff.location_00_missions[Stuff.loaded_mission] == "select")
						{
							Stuff.location_00_missions[Stuff.loaded_mission] = "success";
							if (Stuff.location_00_missions[Stuff.loaded_mission + 1] != "none")
							{
								Stuff.location_00_missions[Stuff.loaded_mission + 1] = "select";
								Stuff.current_missions[0] = Stuff.loaded_mission + 1;
							}
							else
							{
								// 1000 is the value used when no next mission exists.
								Stuff.current_missions[0] = 1000;
							}
						}
						else if (Stuff.location_00_missions[Stuff.loaded_mission] == "failed" || Stuff.location_00_missions[Stuff.loaded_mission] == "success")
						{
							// Replay of a mission already cleared or failed: it becomes success,
							// and a next mission that is still "select" or "locked" is opened and
							// made current.
							if (Stuff.location_00_missions[Stuff.loaded_mission + 1] == "select" || Stuff.location_00_missions[Stuff.loaded_mission + 1] == "locked")
							{
								Stuff.location_00_missions[Stuff.loaded_mission] = "success";
								Stuff.location_00_missions[Stuff.loaded_mission + 1] = "select";
								Stuff.current_missions[0] = Stuff.loaded_mission + 1;
							}
							else if (Stuff.location_00_missions[Stuff.loaded_mission + 1] == "success" || Stuff.location_00_missions[Stuff.loaded_mission + 1] == "failed" || Stuff.location_00_missions[Stuff.loaded_mission + 1] == "none")
							{
								// The next mission has already been played or does not exist, so
								// only this mission's status changes and current_missions is left
								// as it was.
								Stuff.location_00_missions[Stuff.loaded_mission] = "success";
							}
						}
					}
					else
					{
						// 1000 is set here without changing any status entry.
						Stuff.current_missions[0] = 1000;
					}
					break;
				// The remaining cases repeat the airbase logic with their own array and
				// current_missions index.
				case "walled_city":
					if (Stuff.loaded_mission < 70)
					{
						if (Stuff.location_01_missions[Stuff.loaded_mission] == "select")
						{
							Stuff.location_01_missions[Stuff.loaded_mission] = "success";
							if (Stuff.location_01_missions[Stuff.loaded_mission + 1] != "none")
							{
								Stuff.location_01_missions[Stuff.loaded_mission + 1] = "select";
								Stuff.current_missions[1] = Stuff.loaded_mission + 1;
							}
							else
							{
								Stuff.current_missions[1] = 1000;
							}
						}
						else if (Stuff.location_01_missions[Stuff.loaded_mission] == "failed" || Stuff.location_01_missions[Stuff.loaded_mission] == "success")
						{
							if (Stuff.location_01_missions[Stuff.loaded_mission + 1] == "select" || Stuff.location_01_missions[Stuff.loaded_mission + 1] == "locked")
							{
								Stuff.location_01_missions[Stuff.loaded_mission] = "success";
								Stuff.location_01_missions[Stuff.loaded_mission + 1] = "select";
								Stuff.current_missions[1] = Stuff.loaded_mission + 1;
							}
							else if (Stuff.location_01_missions[Stuff.loaded_mission + 1] == "success" || Stuff.location_01_missions[Stuff.loaded_mission + 1] == "failed" || Stuff.location_01_missions[Stuff.loaded_mission + 1] == "none")
							{
								Stuff.location_01_missions[Stuff.loaded_mission] = "success";
							}
						}
					}
					else
					{
						Stuff.current_missions[1] = 1000;
					}
					break;
				case "alley":
					if (Stuff.loaded_mission < 70)
					{
						if (Stuff.location_02_missions[Stuff.loaded_mission] == "select")
						{
							Stuff.location_02_missions[Stuff.loaded_mission] = "success";
							if (Stuff.location_02_missions[Stuff.loaded_mission + 1] != "none")
							{
								Stuff.location_02_missions[Stuff.loaded_mission + 1] = "select";
								Stuff.current_missions[2] = Stuff.loaded_mission + 1;
							}
							else
							{
								Stuff.current_missions[2] = 1000;
							}
						}
						else if (Stuff.location_02_missions[Stuff.loaded_mission] == "failed" || Stuff.location_02_missions[Stuff.loaded_mission] == "success")
						{
							if (Stuff.location_02_missions[Stuff.loaded_mission + 1] == "select" || Stuff.location_02_missions[Stuff.loaded_mission + 1] == "locked")
							{
								Stuff.location_02_missions[Stuff.loaded_mission] = "success";
								Stuff.location_02_missions[Stuff.loaded_mission + 1] = "select";
								Stuff.current_missions[2] = Stuff.loaded_mission + 1;
							}
							else if (Stuff.location_02_missions[Stuff.loaded_mission + 1] == "success" || Stuff.location_02_missions[Stuff.loaded_mission + 1] == "failed" || Stuff.location_02_missions[Stuff.loaded_mission + 1] == "none")
							{
								Stuff.location_02_missions[Stuff.loaded_mission] = "success";
							}
						}
					}
					else
					{
						Stuff.current_missions[2] = 1000;
					}
					break;
				case "ruined_city":
					if (Stuff.loaded_mission < 70)
					{
						if (Stuff.location_03_missions[Stuff.loaded_mission] == "select")
						{
							Stuff.location_03_missions[Stuff.loaded_mission] = "success";
							if (Stuff.location_03_missions[Stuff.loaded_mission + 1] != "none")
							{
								Stuff.location_03_missions[Stuff.loaded_mission + 1] = "select";
								Stuff.current_missions[3] = Stuff.loaded_mission + 1;
							}
							else
							{
								Stuff.current_missions[3] = 1000;
							}
						}
						else if (Stuff.location_03_missions[Stuff.loaded_mission] == "failed" || Stuff.location_03_missions[Stuff.loaded_mission] == "success")
						{
							if (Stuff.location_03_missions[Stuff.loaded_mission + 1] == "select" || Stuff.location_03_missions[Stuff.loaded_mission + 1] == "locked")
							{
								Stuff.location_03_missions[Stuff.loaded_mission] = "success";
								Stuff.location_03_missions[Stuff.loaded_mission + 1] = "select";
								Stuff.current_missions[3] = Stuff.loaded_mission + 1;
							}
							else if (Stuff.location_03_missions[Stuff.loaded_mission + 1] == "success" || Stuff.location_03_missions[Stuff.loaded_mission + 1] == "failed" || Stuff.location_03_missions[Stuff.loaded_mission + 1] == "none")
							{
								Stuff.location_03_missions[Stuff.loaded_mission] = "success";
							}
						}
					}
					else
					{
						Stuff.current_missions[3] = 1000;
					}
					break;
				case "future_city":
					if (Stuff.loaded_mission < 70)
					{
						if (Stuff.location_04_missions[Stuff.loaded_mission] == "select")
						{
							Stuff.location_04_missions[Stuff.loaded_mission] = "success";
							if (Stuff.location_04_missions[Stuff.loaded_mission + 1] != "none")
							{
								Stuff.location_04_missions[Stuff.loaded_mission + 1] = "select";
								Stuff.current_missions[4] = Stuff.loaded_mission + 1;
							}
							else
							{
								Stuff.current_missions[4] = 1000;
							}
						}
						else if (Stuff.location_04_missions[Stuff.loaded_mission] == "failed" || Stuff.location_04_missions[Stuff.loaded_mission] == "success")
						{
							if (Stuff.location_04_missions[Stuff.loaded_mission + 1] == "select" || Stuff.location_04_missions[Stuff.loaded_mission + 1] == "locked")
							{
								Stuff.location_04_missions[Stuff.loaded_mission] = "success";
								Stuff.location_04_missions[Stuff.loaded_mission + 1] = "select";
								Stuff.current_missions[4] = Stuff.loaded_mission + 1;
							}
							else if (Stuff.location_04_missions[Stuff.loaded_mission + 1] == "success" || Stuff.location_04_missions[Stuff.loaded_mission + 1] == "failed" || Stuff.location_04_missions[Stuff.loaded_mission + 1] == "none")
							{
								Stuff.location_04_missions[Stuff.loaded_mission] = "success";
							}
						}
					}
					else
					{
						Stuff.current_missions[4] = 1000;
					}
					break;
				case "desertbase":
					if (Stuff.loaded_mission < 70)
					{
						if (Stuff.location_05_missions[Stuff.loaded_mission] == "select")
						{
							Stuff.location_05_missions[Stuff.loaded_mission] = "success";
							if (Stuff.location_05_missions[Stuff.loaded_mission + 1] != "none")
							{
								Stuff.location_05_missions[Stuff.loaded_mission + 1] = "select";
								Stuff.current_missions[5] = Stuff.loaded_mission + 1;
							}
							else
							{
								Stuff.current_missions[5] = 1000;
							}
						}
						else if (Stuff.location_05_missions[Stuff.loaded_mission] == "failed" || Stuff.location_05_missions[Stuff.loaded_mission] == "success")
						{
							if (Stuff.location_05_missions[Stuff.loaded_mission + 1] == "select" || Stuff.location_05_missions[Stuff.loaded_mission + 1] == "locked")
							{
								Stuff.location_05_missions[Stuff.loaded_mission] = "success";
								Stuff.location_05_missions[Stuff.loaded_mission + 1] = "select";
								Stuff.current_missions[5] = Stuff.loaded_mission + 1;
							}
							else if (Stuff.location_05_missions[Stuff.loaded_mission + 1] == "success" || Stuff.location_05_missions[Stuff.loaded_mission + 1] == "failed" || Stuff.location_05_missions[Stuff.loaded_mission + 1] == "none")
							{
								Stuff.location_05_missions[Stuff.loaded_mission] = "success";
							}
						}
					}
					else
					{
						Stuff.current_missions[5] = 1000;
					}
					break;
				case "snowbase":
					if (Stuff.loaded_mission < 70)
					{
						if (Stuff.location_06_missions[Stuff.loaded_mission] == "select")
						{
							Stuff.location_06_missions[Stuff.loaded_mission] = "success";
							if (Stuff.location_06_missions[Stuff.loaded_mission + 1] != "none")
							{
								Stuff.location_06_missions[Stuff.loaded_mission + 1] = "select";
								Stuff.current_missions[6] = Stuff.loaded_mission + 1;
							}
							else
							{
								Stuff.current_missions[6] = 1000;
							}
						}
						else if (Stuff.location_06_missions[Stuff.loaded_mission] == "failed" || Stuff.location_06_missions[Stuff.loaded_mission] == "success")
						{
							if (Stuff.location_06_missions[Stuff.loaded_mission + 1] == "select" || Stuff.location_06_missions[Stuff.loaded_mission + 1] == "locked")
							{
								Stuff.location_06_missions[Stuff.loaded_mission] = "success";
								Stuff.location_06_missions[Stuff.loaded_mission + 1] = "select";
								Stuff.current_missions[6] = Stuff.loaded_mission + 1;
							}
							else if (Stuff.location_06_missions[Stuff.loaded_mission + 1] == "success" || Stuff.location_06_missions[Stuff.loaded_mission + 1] == "failed" || Stuff.location_06_missions[Stuff.loaded_mission + 1] == "none")
							{
								Stuff.location_06_missions[Stuff.loaded_mission] = "success";
							}
						}
					}
					else
					{
						Stuff.current_missions[6] = 1000;
					}
					break;
				}
			}
			else if (!Stuff.mission_complete && Stuff.mission_failed && Stuff.loaded_mission != 1000)
			{
				// Runs only for a failure. The 1000 guard skips the value used for no mission, but
				// there is no bound of 70 here, so loaded_mission + 1 must still fall inside the
				// status array.
				switch (Stuff.location)
				{
				case "airbase":
					// A first failure marks the mission failed, yet still opens the next one, and
					// keeps it as the area's current mission.
					if (Stuff.location_00_missions[Stuff.loaded_mission] == "select")
					{
						Stuff.location_00_missions[Stuff.loaded_mission] = "failed";
						Stuff.location_00_missions[Stuff.loaded_mission + 1] = "select";
						Stuff.current_missions[0] = Stuff.loaded_mission;
					}
					else if (Stuff.location_00_missions[Stuff.loaded_mission] == "failed" || Stuff.location_00_missions[Stuff.loaded_mission] == "success")
					{
						// Replaying an already played mission and failing again still opens a next
						// mission that is "select" or "locked", and moves current_missions on to
						// it. This mission's own status is not changed.
						if (Stuff.location_00_missions[Stuff.loaded_mission + 1] == "select" || Stuff.location_00_missions[Stuff.loaded_mission + 1] == "locked")
						{
							Stuff.location_00_missions[Stuff.loaded_mission + 1] = "select";
							Stuff.current_missions[0] = Stuff.loaded_mission + 1;
						}
						else if (Stuff.location_00_missions[Stuff.loaded_mission + 1] == "success" || Stuff.location_00_missions[Stuff.loaded_mission + 1] == "failed" || Stuff.location_00_missions[Stuff.loaded_mission + 1] == "none")
						{
							// Ends ShowStats. Nothing follows this switch, so the effect is the
							// same as break.
							return;
						}
					}
					break;
				// The remaining failure cases repeat the airbase logic with their own array and
				// current_missions index.
				case "walled_city":
					if (Stuff.location_01_missions[Stuff.loaded_mission] == "select")
					{
						Stuff.location_01_missions[Stuff.loaded_mission] = "failed";
						Stuff.location_01_missions[Stuff.loaded_mission + 1] = "select";
						Stuff.current_missions[1] = Stuff.loaded_mission;
					}
					else if (Stuff.location_01_missions[Stuff.loaded_mission] == "failed" || Stuff.location_01_missions[Stuff.loaded_mission] == "success")
					{
						if (Stuff.location_01_missions[Stuff.loaded_mission + 1] == "select" || Stuff.location_01_missions[Stuff.loaded_mission + 1] == "locked")
						{
							Stuff.location_01_missions[Stuff.loaded_mission + 1] = "select";
							Stuff.current_missions[1] = Stuff.loaded_mission + 1;
						}
						else if (Stuff.location_01_missions[Stuff.loaded_mission + 1] == "success" || Stuff.location_01_missions[Stuff.loaded_mission + 1] == "failed" || Stuff.location_01_missions[Stuff.loaded_mission + 1] == "none")
						{
							return;
						}
					}
					break;
				case "alley":
					if (Stuff.location_02_missions[Stuff.loaded_mission] == "select")
					{
						Stuff.location_02_missions[Stuff.loaded_mission] = "failed";
						Stuff.location_02_missions[Stuff.loaded_mission + 1] = "select";
						Stuff.current_missions[2] = Stuff.loaded_mission;
					}
					else if (Stuff.location_02_missions[Stuff.loaded_mission] == "failed" || Stuff.location_02_missions[Stuff.loaded_mission] == "success")
					{
						if (Stuff.location_02_missions[Stuff.loaded_mission + 1] == "select" || Stuff.location_02_missions[Stuff.loaded_mission + 1] == "locked")
						{
							Stuff.location_02_missions[Stuff.loaded_mission + 1] = "select";
							Stuff.current_missions[2] = Stuff.loaded_mission + 1;
						}
						else if (Stuff.location_02_missions[Stuff.loaded_mission + 1] == "success" || Stuff.location_02_missions[Stuff.loaded_mission + 1] == "failed" || Stuff.location_02_missions[Stuff.loaded_mission + 1] == "none")
						{
							return;
						}
					}
					break;
				case "ruined_city":
					if (Stuff.location_03_missions[Stuff.loaded_mission] == "select")
					{
						Stuff.location_03_missions[Stuff.loaded_mission] = "failed";
						Stuff.location_03_missions[Stuff.loaded_mission + 1] = "select";
						Stuff.current_missions[3] = Stuff.loaded_mission;
					}
					else if (Stuff.location_03_missions[Stuff.loaded_mission] == "failed" || Stuff.location_03_missions[Stuff.loaded_mission] == "success")
					{
						if (Stuff.location_03_missions[Stuff.loaded_mission + 1] == "select" || Stuff.location_03_missions[Stuff.loaded_mission + 1] == "locked")
						{
							Stuff.location_03_missions[Stuff.loaded_mission + 1] = "select";
							Stuff.current_missions[3] = Stuff.loaded_mission + 1;
						}
						else if (Stuff.location_03_missions[Stuff.loaded_mission + 1] == "success" || Stuff.location_03_missions[Stuff.loaded_mission + 1] == "failed" || Stuff.location_03_missions[Stuff.loaded_mission + 1] == "none")
						{
							return;
						}
					}
					break;
				case "future_city":
					if (Stuff.location_04_missions[Stuff.loaded_mission] == "select")
					{
						Stuff.location_04_missions[Stuff.loaded_mission] = "failed";
						Stuff.location_04_missions[Stuff.loaded_mission + 1] = "select";
						Stuff.current_missions[4] = Stuff.loaded_mission;
					}
					else if (Stuff.location_04_missions[Stuff.loaded_mission] == "failed" || Stuff.location_04_missions[Stuff.loaded_mission] == "success")
					{
						if (Stuff.location_04_missions[Stuff.loaded_mission + 1] == "select" || Stuff.location_04_missions[Stuff.loaded_mission + 1] == "locked")
						{
							Stuff.location_04_missions[Stuff.loaded_mission + 1] = "select";
							Stuff.current_missions[4] = Stuff.loaded_mission + 1;
						}
						else if (Stuff.location_04_missions[Stuff.loaded_mission + 1] == "success" || Stuff.location_04_missions[Stuff.loaded_mission + 1] == "failed" || Stuff.location_04_missions[Stuff.loaded_mission + 1] == "none")
						{
							return;
						}
					}
					break;
				case "desertbase":
					if (Stuff.location_05_missions[Stuff.loaded_mission] == "select")
					{
						Stuff.location_05_missions[Stuff.loaded_mission] = "failed";
						Stuff.location_05_missions[Stuff.loaded_mission + 1] = "select";
						Stuff.current_missions[5] = Stuff.loaded_mission;
					}
					else if (Stuff.location_05_missions[Stuff.loaded_mission] == "failed" || Stuff.location_05_missions[Stuff.loaded_mission] == "success")
					{
						if (Stuff.location_05_missions[Stuff.loaded_mission + 1] == "select" || Stuff.location_05_missions[Stuff.loaded_mission + 1] == "locked")
						{
							Stuff.location_05_missions[Stuff.loaded_mission + 1] = "select";
							Stuff.current_missions[5] = Stuff.loaded_mission + 1;
						}
						else if (Stuff.location_05_missions[Stuff.loaded_mission + 1] == "success" || Stuff.location_05_missions[Stuff.loaded_mission + 1] == "failed" || Stuff.location_05_missions[Stuff.loaded_mission + 1] == "none")
						{
							return;
						}
					}
					break;
				case "snowbase":
					if (Stuff.location_06_missions[Stuff.loaded_mission] == "select")
					{
						Stuff.location_06_missions[Stuff.loaded_mission] = "failed";
						Stuff.location_06_missions[Stuff.loaded_mission + 1] = "select";
						Stuff.current_missions[6] = Stuff.loaded_mission;
					}
					else if (Stuff.location_06_missions[Stuff.loaded_mission] == "failed" || Stuff.location_06_missions[Stuff.loaded_mission] == "success")
					{
						if (Stuff.location_06_missions[Stuff.loaded_mission + 1] == "select" || Stuff.location_06_missions[Stuff.loaded_mission + 1] == "locked")
						{
							Stuff.location_06_missions[Stuff.loaded_mission + 1] = "select";
							Stuff.current_missions[6] = Stuff.loaded_mission + 1;
						}
						else if (Stuff.location_06_missions[Stuff.loaded_mission + 1] == "success" || Stuff.location_06_missions[Stuff.loaded_mission + 1] == "failed" || Stuff.location_06_missions[Stuff.loaded_mission + 1] == "none")
						{
							return;
						}
					}
					break;
				}
			}
		}
		else if (Stuff.mission_complete && !Stuff.mission_failed)
		{
			// A completed daily mission is marked success, and a daily failure changes nothing
			// here.
			Stuff.daily_missions[Stuff.loaded_mission] = "success";
			// The bound of 6 stops at the last of the seven daily entries. A next entry already
			// marked success is not reset to "select".
			if (Stuff.loaded_mission < 6 && Stuff.daily_missions[Stuff.loaded_mission + 1] != "success")
			{
				Stuff.daily_missions[Stuff.loaded_mission + 1] = "select";
			}
		}
	}
}
