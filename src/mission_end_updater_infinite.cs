/*
 * Shows the end-of-mission results for endless missions and applies their rewards to the shared
 * static game state in Stuff. Start finds the player_setup component, whose money and XP boost
 * percentages feed the bonus arithmetic. ShowStats then calls GetAdjustments for level-based
 * factors from TagMan, picks the gold reward, works out money and XP for a win or a loss, and
 * fills the UILabels. It then adds the level counters into Stuff.mg_player_array, writes the
 * paired mg_bin_array slots and advances location and daily-mission progress. Finally it saves
 * through MasterSave_ES and reports through Track, so every state change happens before the save.
 */
using System;
using System.Collections;
using UnityEngine;
using Boo.Lang.Runtime;

/// <summary>
/// Results screen for endless missions, with per-level reward factors and analytics reporting on
/// top of the reward and save logic.
/// </summary>
[Serializable]
public class mission_end_updater_infinite : MonoBehaviour
{
    /// <summary>
    /// Labels filled by ShowStats; location and title get localized text, the kill labels get raw
    /// counts.
    /// </summary>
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
    /// <summary>
    /// Shown only when the gold reward is positive on a win, and hidden on a loss.
    /// </summary>
    public GameObject gold_icon;
    /// <summary>
    /// Holds the old mg_bin_array[7] while that slot is overwritten, so the new mg_bin_array[10]
    /// can be built from it.
    /// </summary>
    public int memory;
    public int memory_money;
    /// <summary>
    /// Money and XP actually granted by the last ShowStats call; they also go to Track and the
    /// player arrays.
    /// </summary>
    public int add_money;
    public int add_xp;
    public bool did_show_stats;
    public player_setup playersetup;
    /// <summary>
    /// Boost amounts before rounding: base amount times the player_setup boost percent.
    /// </summary>
    public float bonus_money;
    public float bonus_xp;
    /// <summary>
    /// Written by GetAdjustments and clamped in ShowStats before they scale the level money and XP.
    /// </summary>
    public float rewarded_money_factor = 1;
    public float rewarded_xp_factor = 1;

    /// <summary>
    /// After 15 seconds on this screen the ad view counter is cleared again; ShowStats also clears
    /// it.
    /// </summary>
    public virtual IEnumerator Start()
    {
        // Requires a GameObject named INIT carrying player_setup; ShowStats reads playersetup for
        // both win and loss rewards, so it depends on this lookup having run.
        playersetup = (player_setup)GameObject.Find("INIT").GetComponent(typeof(player_setup));
        yield return new WaitForSeconds(15);
        Stuff.ad_view_count = 0;
    }

    /// <summary>
    /// Meant to run once per results screen, because it adds the level counters into the persistent
    /// totals on every call.
    /// </summary>
    public virtual void ShowStats()
    {
        // Must run first: it sets the money and XP factors used below. Player levels above 22 keep
        // the previous factors, which start at 1.
        GetAdjustments();
        Stuff.ad_view_count = 0;
        // RuntimeServices.op_Addition concatenates the empty string with the value, producing its
        // text form.
        kills_total.text = RuntimeServices.op_Addition(string.Empty, Stuff.level_kills);
        soldiers.text = RuntimeServices.op_Addition(string.Empty, Stuff.level_infantry_kills);
        headshots.text = RuntimeServices.op_Addition(string.Empty, Stuff.level_headshots);
        snipers.text = RuntimeServices.op_Addition(string.Empty, Stuff.level_sniper_kills);
        aircraft.text = RuntimeServices.op_Addition(string.Empty, Stuff.level_aircraft_kills);
        tanks.text = RuntimeServices.op_Addition(string.Empty, Stuff.level_vehicle_kills);
        boss.text = RuntimeServices.op_Addition(string.Empty, Stuff.level_boss_kills);
        // mg_player_array[12] goes up on every call, whatever the outcome, while
        // mg_player_array[16] below counts only wins.
        Stuff.mg_player_array[12] = Stuff.mg_player_array[12] + 1;
        // Any other location value leaves the location label unchanged.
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
        if (Stuff.mission_complete)
        {
            title.text = Language.Get("INGAME_MISSIONCOMPLETE");
            Stuff.mg_player_array[16] = Stuff.mg_player_array[16] + 1;
        }
        else if (Stuff.mission_failed)
            title.text = Language.Get("INGAME_MISSIONFAILED");
        // A win requires mission_complete with mission_failed false; if both flags are set, the
        // title still reads complete but the loss branch pays out.
        if (Stuff.mission_complete && !Stuff.mission_failed)
        {
            // Daily missions choose gold by loaded_mission; other missions choose it by
            // mission_level.
            if (Stuff.is_daily_mission)
            {
                // Daily missions 0..6 pay 1, 1, 1, 1, 2, 2, 3 gold; other indices keep the old
                // gold_reward.
                switch (Stuff.loaded_mission)
                {
                    case 0:
                        Stuff.gold_reward = 1;
                        break;
                    case 1:
                        Stuff.gold_reward = 1;
                        break;
                    case 2:
                        Stuff.gold_reward = 1;
                        break;
                    case 3:
                        Stuff.gold_reward = 1;
                        break;
                    case 4:
                        Stuff.gold_reward = 2;
                        break;
                    case 5:
                        Stuff.gold_reward = 2;
                        break;
                    case 6:
                        Stuff.gold_reward = 3;
                        break;
                }
            }
            else
            {
                // Levels 1 to 11 and any level outside 0..25 pay 1 gold, 12 to 20 pay 2, and 21 to
                // 25 pay 3.
                switch (Stuff.mission_level)
                {
                    // Level 0 pays no gold, so the icon is hidden below.
                    case 0:
                        Stuff.gold_reward = 0;
                        break;
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                    case 10:
                    case 11:
                        Stuff.gold_reward = 1;
                        break;
                    case 12:
                    case 13:
                    case 14:
                    case 15:
                    case 16:
                    case 17:
                    case 18:
                    case 19:
                    case 20:
                        Stuff.gold_reward = 2;
                        break;
                    case 21:
                    case 22:
                    case 23:
                    case 24:
                    case 25:
                        Stuff.gold_reward = 3;
                        break;
                    default:
                        Stuff.gold_reward = 1;
                        break;
                }
            }
            // A daily index outside 0..6 keeps the previous gold_reward, so this test decides the
            // icon from that older value.
            if (Stuff.gold_reward > 0)
            {
                gold_icon.SetActive(true);
                gold.text = RuntimeServices.op_Addition(string.Empty, Stuff.gold_reward);
            }
            else
            {
                gold_icon.SetActive(false);
                gold.text = string.Empty;
            }
            // Factors below 0.1 become 0.1; factors above 2 reset to 1, not to 2. NaN fails the
            // first test and so becomes 0.1.
            if (!(rewarded_money_factor >= 0.1f))
                rewarded_money_factor = 0.1f;
            if (!(rewarded_money_factor <= 2))
                rewarded_money_factor = 1;

            if (!(rewarded_xp_factor >= 0.1f))
                rewarded_xp_factor = 0.1f;
            if (!(rewarded_xp_factor <= 2))
                rewarded_xp_factor = 1;

            // Scales the level totals in place, truncating. For example, 105 * 0.9 = 94.5 becomes
            // 94. The boosted values below use these scaled numbers.
            Stuff.level_money_earned = (int)(Stuff.level_money_earned * rewarded_money_factor);
            Stuff.level_xp = (int)(Stuff.level_xp * rewarded_xp_factor);

            // For example, 94 earned, 0 cash reward and a 0.1 boost give 124 + 12.4, which rounds
            // to 124 + 12 = 136.
            bonus_money = (Stuff.level_money_earned + Stuff.cash_reward + 30) * playersetup.moneyboost_percent;
            // The 0.6 factor makes the XP expressions float, while money stays int until the
            // rounded bonus is added.
            bonus_xp = (Stuff.level_xp + Stuff.xp_reward * 0.6f + 50) * playersetup.xp_boost_percent;
            // The label shows the base amount, then the boost as a percent; the boost fraction is
            // multiplied by 100 for display.
            money.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(string.Empty, Stuff.level_money_earned + Stuff.cash_reward + 30), "+"), playersetup.moneyboost_percent * 100), "%");
            money_total.text = RuntimeServices.op_Addition("= ", Stuff.level_money_earned + Stuff.cash_reward + 30 + Mathf.RoundToInt(bonus_money));
            add_money = Stuff.level_money_earned + Stuff.cash_reward + 30 + Mathf.RoundToInt(bonus_money);
            // The displayed XP is a float sum and may show a fractional part when xp_reward * 0.6
            // is not whole; add_xp below truncates the same sum.
            xp.text = RuntimeServices.op_Addition(string.Empty, Stuff.level_xp + Stuff.xp_reward * 0.6f + 50 + Mathf.RoundToInt(bonus_xp));
            add_xp = (int)(Stuff.level_xp + Stuff.xp_reward * 0.6f + 50 + Mathf.RoundToInt(bonus_xp));
        }
        else if (Stuff.mission_failed)
        {
            // A loss pays no gold and hides the gold display.
            Stuff.gold_reward = 0;
            gold_icon.SetActive(false);
            gold.text = string.Empty;
            // A negative level_money_earned matches neither branch, so add_money, add_xp and the
            // labels keep their earlier values.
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
                // Integer halving: (level_money_earned + 30) / 2 drops the remainder before the
                // float boost is applied.
                bonus_money = ((Stuff.level_money_earned + 30) / 2) * playersetup.moneyboost_percent;
                // Unlike money, the XP base is not halved here; the 75% cut is applied after the
                // boost.
                bonus_xp = (Stuff.level_xp + 50) * playersetup.xp_boost_percent;
                // The int division happens before Mathf.RoundToInt, so that rounding leaves the
                // value unchanged.
                money.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(string.Empty, Mathf.RoundToInt((Stuff.level_money_earned + 30) / 2)), "+"), playersetup.moneyboost_percent * 100), "%");
                // For example, 15 earned gives (15 + 30) / 2 = 22; with a 0.1 boost the bonus is
                // 2.2, and 24.2 rounds to 24.
                money_total.text = RuntimeServices.op_Addition("= ", Mathf.RoundToInt((Stuff.level_money_earned + 30) / 2 + bonus_money));
                add_money = Mathf.RoundToInt((Stuff.level_money_earned + 30) / 2 + bonus_money);
                xp.text = RuntimeServices.op_Addition(string.Empty, Mathf.RoundToInt((Stuff.level_xp + 50 + bonus_xp) * 0.75f));
                // 75% of XP after the boost. For example, 40 XP with a 0 boost gives (40 + 50) *
                // 0.75 = 67.5, which rounds to 68 because Mathf.RoundToInt rounds halves to even.
                add_xp = Mathf.RoundToInt((Stuff.level_xp + 50 + bonus_xp) * 0.75f);
            }
        }
        // These lifetime totals are added for every outcome, including a mission that is neither
        // complete nor failed.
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
        // Gold above 4 is capped to 4, and in that case the gold arrays are not updated.
        if (Stuff.gold_reward > 4)
            Stuff.gold_reward = 4;
        else if (Stuff.gold_reward < 10 && Stuff.mission_complete && !Stuff.mission_failed)
        {
            // mg_bin_array[7] is read before it is overwritten, because the new mg_bin_array[10]
            // is built from its old value.
            memory = Stuff.mg_bin_array[7];
            // These three statements must stay in this order: the new mg_bin_array[7] is built
            // from the old mg_bin_array[10], and the new mg_bin_array[10] from the old
            // mg_bin_array[7] held in memory.
            Stuff.mg_player_array[11] = (Stuff.mg_bin_array[10] - 2763) / 13 + Stuff.gold_reward;
            Stuff.mg_bin_array[7] = ((Stuff.mg_bin_array[10] - 2763) / 13 + Stuff.gold_reward + 1457) * 6;
            Stuff.mg_bin_array[10] = (memory / 6 - 1457 + Stuff.gold_reward) * 13 + 2763;
        }
        // The analytics gold value is taken after the cap.
        Track.gold_reward = Stuff.gold_reward;
        // Paired money update; old mg_bin_array[4] feeds the new mg_bin_array[5].
        // mg_player_array[10] receives the new money total.
        memory_money = Stuff.mg_bin_array[4];
        // Runs for every outcome with the current add_money, which is 0 after a loss with no
        // earnings.
        Stuff.mg_player_array[10] = (Stuff.mg_bin_array[5] - 15987) / 7 + add_money;
        Stuff.mg_bin_array[4] = ((Stuff.mg_bin_array[5] - 15987) / 7 + add_money + 1283) * 9;
        // Must come after the write to mg_bin_array[4], since it uses the old value held in
        // memory_money.
        Stuff.mg_bin_array[5] = (memory_money / 9 - 1283 + add_money) * 7 + 15987;
        Track.money_reward = add_money;
        // XP is added to the plain total in mg_player_array[0]; it has no paired slot.
        Stuff.mg_player_array[0] = Stuff.mg_player_array[0] + add_xp;
        if (Stuff.mission_complete && !Stuff.mission_failed)
        {
            // Counts completed endless runs per location, using the same seven names as the label
            // switch; other names count nothing.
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
        // Index range 0..6 keeps loaded_mission + 1 inside a 7-entry array.
        if (Stuff.is_daily_mission && Stuff.mission_complete && !Stuff.mission_failed)
        {
            Stuff.daily_missions[Stuff.loaded_mission] = "success";
            // Unlocks the next daily mission only when it has not already been won, so a repeated
            // win never sets an earlier success back to select.
            if (Stuff.loaded_mission < 6 && Stuff.daily_missions[Stuff.loaded_mission + 1] != "success")
            {
                Stuff.daily_missions[Stuff.loaded_mission + 1] = "select";
            }
        }
        // Saves before the analytics calls, so progress is stored even if reporting fails.
        MasterSave_ES.Save();
        Track.SendInGameData();
        Track.SendProgression(add_xp);
    }

    /// <summary>
    /// Chooses money and XP factors by player level from TagMan. Levels 17 to 22 share the L17_20
    /// values; other levels keep the current factors.
    /// </summary>
    public virtual void GetAdjustments()
    {
        // Negative levels and levels above 22 match no case and leave both factors unchanged.
        switch (Stuff.player_level)
        {
            case 0:
            case 1:
            case 2:
            case 3:
            case 4:
                // These TagMan values are clamped later in ShowStats, so values outside 0.1 to 2
                // do not reach the reward arithmetic.
                rewarded_money_factor = TagMan.reward_money_f_L1_4;
                rewarded_xp_factor = TagMan.reward_xp_f_L1_4;
                break;
            case 5:
            case 6:
            case 7:
            case 8:
                rewarded_money_factor = TagMan.reward_money_f_L5_8;
                rewarded_xp_factor = TagMan.reward_xp_f_L5_8;
                break;
            case 9:
            case 10:
            case 11:
            case 12:
                rewarded_money_factor = TagMan.reward_money_f_L9_12;
                rewarded_xp_factor = TagMan.reward_xp_f_L9_12;
                break;
            case 13:
            case 14:
            case 15:
            case 16:
                rewarded_money_factor = TagMan.reward_money_f_L13_16;
                rewarded_xp_factor = TagMan.reward_xp_f_L13_16;
                break;
            case 17:
            case 18:
            case 19:
            case 20:
            case 21:
            case 22:
                rewarded_money_factor = TagMan.reward_money_f_L17_20;
                rewarded_xp_factor = TagMan.reward_xp_f_L17_20;
                break;
        }
    }
}
