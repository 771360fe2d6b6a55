public partial class The_Mission_Generator : UnityEngine.MonoBehaviour {
    /// <summary>
    /// Turns one map spot into a boss mission once enough qualifying calls have been counted. It
    /// then fills that spot's per-mission arrays from a table keyed by player level.
    /// </summary>
    public virtual void BossMission() {
        // The counter only advances at level 2 or higher. At levels 0 and 1 the check below can
        // still pass if the count is already above 3, but these calls do not add to it. This
        // method never resets the count, so once it is past 3 every later call repeats the whole
        // boss setup.
        if (Stuff.player_level >= 2) Stuff.boss_mission_count++;
        // The test is strictly greater than 3. Starting from a count of 0, the fourth call made at
        // level 2 or above raises it to 4 and is the first to build a boss mission.
        if (Stuff.boss_mission_count > 3) {
            // i is declared before the loop rather than in its header, so it stays in scope after
            // the loop with the value 7. The chosen spot reaches the switch below through the
            // field boss_location, not through i.
            int i = 0;
            // The bound of 7 covers spots 0 to 6. That keeps the index a single digit, so
            // "location_0" + i yields location_00 through location_06. Every array indexed by i or
            // boss_location must hold at least seven entries.
            for (; i < 7; i++) {
                // The scan does not stop at the first match. Every spot whose mission_shown value
                // is 2 is tagged, relabeled and highlighted, and boss_location ends at the highest
                // such index, so only that last spot gets the level settings below. If no spot
                // matches, boss_location keeps whatever it held before this call, and the switch
                // writes into that index.
                if (mission_shown[i] == 2) {
                    // This is overwritten on every match, which is why the last matching spot is
                    // the one configured below.
                    boss_location = i;
                    // Each matching spot gets the literal tag BOSS, not only the one kept in
                    // boss_location.
                    type_mission[i] = "BOSS";
                    // The label is looked up by its full hierarchy path on every call.
                    // GameObject.Find only finds active objects and returns null otherwise, and
                    // GetComponent on that null reference throws. So the map window and the label
                    // under location_0i must be active when this runs, and renaming any object
                    // along the path breaks the lookup.
                    boss_label = (UILabel)UnityEngine.GameObject.Find("UI_Root/Camera/Anchor/Window_Root/UIPanel (Clipped View)/UIGrid/location_0" + i + "/Label").GetComponent(typeof(UILabel));
                    // The caption is fetched by the key MAP_BOSSATTACK through Language.Get rather
                    // than written here. Changing the wording means changing the entry for that
                    // key.
                    boss_label.text = Language.Get("MAP_BOSSATTACK");
                    // This is the size pair for the highlighted icon: it starts at 120 by 85 and
                    // ends at 101 by 71. The end is about 84 percent of the start on each axis
                    // (101/120 ≈ 0.84, 71/85 ≈ 0.84), so the shape keeps nearly the same aspect. Z
                    // stays at 1 at both ends.
                    icon_size[i].from = new UnityEngine.Vector3(120, 85, 1);
                    // icon_size holds one TweenScale per spot. In the setup Program builds, it is
                    // the TweenScale on the Icon child of location_0i. Only the two end points are
                    // written here, so the tween's duration and playing state stay as they were.
                    icon_size[i].to = new UnityEngine.Vector3(101, 71, 1);
                    // Both ends of the color pair are the same orange-red (1, 0.24, 0, fully
                    // opaque). Anything moving between them holds one steady color instead of
                    // fading, so only the size above changes.
                    icon_color[i].from = new UnityEngine.Color(1, 0.24f, 0, 1);
                    // Nothing in this method writes these two tweens back to other values. A spot
                    // tagged in one call keeps this size pair and this color pair until other code
                    // rewrites them, even after a later call tags a different spot.
                    icon_color[i].to = new UnityEngine.Color(1, 0.24f, 0, 1);
                }
            }
            // Settings are keyed by the exact player level. Levels 0 to 23 each hit a case. For
            // any other level no case runs, so the spot is still tagged and highlighted above, but
            // its mission arrays and boss_prefab keep their earlier values. The indices used below
            // need boss_array to hold at least 8 entries, infantry_array 13, sniper_array 3 and
            // aircraft_array 5. A shorter array throws IndexOutOfRangeException partway through a
            // case, after some fields of the spot were already overwritten.
            switch (Stuff.player_level) {
                // Levels 0 to 2 share the first table: 30 enemies in total, three infantry and two
                // snipers on screen at once, boss_array[0], and no aircraft or vehicles.
                case 0:
                // Stacked labels with no statements between them share one block, so levels 0, 1
                // and 2 all run the same assignments. Placing any statement under case 0 or case 1
                // would make that case need its own break.
                case 1:
                // Calls at levels 0 and 1 do not raise boss_mission_count. Those two levels reach
                // this table only when the count is already above 3 from earlier calls.
                case 2:
                    // Rewards are the same at every level: 200 XP and 500 cash. Each case writes
                    // its own copy, so changing the boss payout means editing every case.
                    xp_reward_mission[boss_location] = 200;
                    // Both reward writes come before any Resources.Load in the case. If a later
                    // cast or index throws, the spot already carries the new rewards while its
                    // prefab slots still hold the old mission's.
                    cash_reward_mission[boss_location] = 500;
                    // boss_prefab is a single field, not indexed by spot, so each call replaces
                    // the boss no matter which spot was picked. The explicit cast throws
                    // InvalidCastException if the asset at that path is not a GameObject. A
                    // missing asset gives null, which passes the cast.
                    boss_prefab = (UnityEngine.GameObject)UnityEngine.Resources.Load(boss_array[0]);
                    // Totals by level are 30 for levels 0–2, then 36, 36, 39, 36, 39, 36, 39, 36,
                    // 42, 39, 42, 42, 45, 48, 45, 48, 48 for levels 3–19, and 48 for 20–23. The
                    // count alternates rather than climbing with every level.
                    total_enemies_mission[boss_location] = 30;
                    // This table is the only one that loads infantry_array[0]. From level 3 on,
                    // the lowest infantry index any case loads is 2.
                    infantry_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[0]);
                    // The second slot jumps from index 0 to index 2, so the three infantry slots
                    // here hold three different entries: 0, 2 and 3.
                    infantry_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[2]);
                    // The infantry on-screen count set below is a separate number. Nothing in this
                    // method ties it to how many of these three slots hold distinct prefabs.
                    infantry_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[3]);
                    // All three sniper slots load the same path here, so the spot gets a single
                    // sniper kind spread over three slots. The slots differ only in cases where
                    // the paths differ.
                    sniper_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[0]);
                    // Every case from 0 to 7 loads sniper_array[0] in at least one slot. Level 8
                    // moves all three slots to sniper_array[1], and no later case returns to index
                    // 0.
                    sniper_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[0]);
                    // The third sniper slot is the first to change as levels rise. It turns to
                    // sniper_array[1] at level 3, while the second slot follows only at level 6.
                    sniper_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[0]);
                    // Slots with no unit of this kind load the path "none" instead of being left
                    // untouched. This way every slot of the spot is rewritten on each call, and no
                    // unit from the spot's previous mission carries over. Here aircraft and
                    // vehicles load "none", matching their on-screen counts of 0 below.
                    aircraft_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    // Resources.Load returns null when no asset of that name exists under a
                    // Resources folder. Unless an asset is named none, these slots end up null
                    // rather than holding a unit from the spot's earlier mission.
                    aircraft_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    aircraft_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    // Every case from 0 to 23 loads "none" into all three vehicle slots, so no
                    // boss mission built by this method holds a vehicle prefab.
                    vehicle_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    vehicle_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    vehicle_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    // Infantry on screen is 3 in every case. Only the infantry prefabs and the
                    // total change with level; this count does not.
                    infantry_onscreen_mission[boss_location] = 3;
                    // Snipers on screen take only three values across the table. The value is 1 at
                    // levels 5, 8 and 10, and 3 at levels 12, 14 and 18 to 23. Every other level
                    // uses 2.
                    sniper_onscreen_mission[boss_location] = 2;
                    vehicle_onscreen_mission[boss_location] = 0;
                    // Aircraft on screen is 0 at levels 0 to 4 and at level 6, and 1 at levels 5
                    // and 7 to 9. It is 3 at levels 15 and 17, and 2 at levels 10 to 14, 16 and 18
                    // to 23. Every level with 0 here also loads "none" into all three aircraft
                    // slots.
                    aircraft_onscreen_mission[boss_location] = 0;
                    // Vehicle wait is 12 and the vehicle on-screen count is 0 in every case. The
                    // aircraft wait on the next line is the one that varies, between 15 and 30.
                    vehicle_wait_time_mission[boss_location] = 12;
                    // The wait is written whether or not any aircraft is loaded. By level: 15 at
                    // levels 0 to 4, 9 and 18 to 23; 20 at levels 7, 10, 12 and 14 to 16; 25 at
                    // levels 8, 11, 13 and 17; 30 at levels 5 and 6. So 15 is the shortest and 30
                    // the longest.
                    aircraft_wait_time_mission[boss_location] = 15;
                    // Mission time is 70 in every case. Only the enemy mix, counts and aircraft
                    // timing change with level.
                    time_mission[boss_location] = 70;
                    // The defend slots load "none" in every case. The wave settings that follow
                    // are also the same in every case: 6 enemies per wave, 3 waves, 250 enemy win
                    // points and 16 to the next wave.
                    defend_enemy_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    // The three defend slots are rewritten with "none" on every call, the same way
                    // as the vehicle slots. Whatever defend prefabs the spot held before are
                    // replaced.
                    defend_enemy_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_enemy_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    // These wave numbers are written even though every defend slot is "none". As a
                    // result the spot's wave fields never keep values from an earlier mission that
                    // used the same index.
                    defend_wave_enemy_amount_mission[boss_location] = 6;
                    defend_max_waves_mission[boss_location] = 3;
                    enemy_win_points_mission[boss_location] = 250;
                    time_to_next_wave_mission[boss_location] = 16;
                    // Every non-empty case ends in break because C# does not let control fall from
                    // one case into the next. A new level needs either its own complete block or a
                    // label stacked onto an existing one.
                    break;
                // Level 3 raises the total to 36 and moves the infantry mix to entries 2, 2 and 3
                // instead of 0, 2 and 3. The third sniper uses sniper_array[1]. This is the last
                // level to use boss_array[0].
                case 3:
                    // Apart from the total, the infantry mix and the third sniper, this case
                    // matches the level 0 to 2 table line for line. That includes the boss, the
                    // rewards, every on-screen count, both waits and the wave values.
                    xp_reward_mission[boss_location] = 200;
                    cash_reward_mission[boss_location] = 500;
                    boss_prefab = (UnityEngine.GameObject)UnityEngine.Resources.Load(boss_array[0]);
                    // The total rises by six over levels 0 to 2 (36 against 30), while every
                    // on-screen count stays the same as in that table.
                    total_enemies_mission[boss_location] = 36;
                    // The first slot moves from infantry_array[0] to [2], the same entry as the
                    // second slot. Two of the three infantry slots now share one prefab.
                    infantry_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[2]);
                    infantry_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[2]);
                    infantry_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[3]);
                    sniper_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[0]);
                    sniper_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[0]);
                    // This is the first case that loads sniper_array[1]. From level 8 it fills
                    // every sniper slot through level 14.
                    sniper_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[1]);
                    aircraft_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    aircraft_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    aircraft_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    vehicle_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    vehicle_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    vehicle_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    infantry_onscreen_mission[boss_location] = 3;
                    sniper_onscreen_mission[boss_location] = 2;
                    vehicle_onscreen_mission[boss_location] = 0;
                    aircraft_onscreen_mission[boss_location] = 0;
                    vehicle_wait_time_mission[boss_location] = 12;
                    aircraft_wait_time_mission[boss_location] = 15;
                    time_mission[boss_location] = 70;
                    defend_enemy_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_enemy_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_enemy_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_wave_enemy_amount_mission[boss_location] = 6;
                    defend_max_waves_mission[boss_location] = 3;
                    enemy_win_points_mission[boss_location] = 250;
                    time_to_next_wave_mission[boss_location] = 16;
                    break;
                // Level 4 is the first to use boss_array[1]. The total stays 36, with infantry
                // entries 2, 3 and 4.
                case 4:
                    // Compared with level 3, only boss_prefab and the second and third infantry
                    // slots change. Every other value in this block is identical to level 3's.
                    xp_reward_mission[boss_location] = 200;
                    cash_reward_mission[boss_location] = 500;
                    // From level 4 on, the boss_array index climbs by one about every two levels.
                    // Levels 4–5 use 1, 6–7 use 2, 8–9 use 3, 10–11 use 4 and 12–13 use 5, then
                    // 14–16 use 6 and 17–23 use 7. For example, level 9 loads boss_array[3].
                    boss_prefab = (UnityEngine.GameObject)UnityEngine.Resources.Load(boss_array[1]);
                    total_enemies_mission[boss_location] = 36;
                    infantry_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[2]);
                    infantry_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[3]);
                    // infantry_array[4] first appears here, in the third slot. It stays in the
                    // tables through level 12, the last case to load it.
                    infantry_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[4]);
                    sniper_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[0]);
                    sniper_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[0]);
                    sniper_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[1]);
                    aircraft_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    aircraft_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    aircraft_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    vehicle_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    vehicle_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    vehicle_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    infantry_onscreen_mission[boss_location] = 3;
                    sniper_onscreen_mission[boss_location] = 2;
                    vehicle_onscreen_mission[boss_location] = 0;
                    aircraft_onscreen_mission[boss_location] = 0;
                    vehicle_wait_time_mission[boss_location] = 12;
                    aircraft_wait_time_mission[boss_location] = 15;
                    time_mission[boss_location] = 70;
                    defend_enemy_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_enemy_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_enemy_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_wave_enemy_amount_mission[boss_location] = 6;
                    defend_max_waves_mission[boss_location] = 3;
                    enemy_win_points_mission[boss_location] = 250;
                    time_to_next_wave_mission[boss_location] = 16;
                    break;
                // Level 5 is the first with aircraft: three slots of aircraft_array[0], one on
                // screen at a time, with a wait of 30. On-screen snipers drop from 2 to 1, and the
                // total is 39.
                case 5:
                    xp_reward_mission[boss_location] = 200;
                    cash_reward_mission[boss_location] = 500;
                    boss_prefab = (UnityEngine.GameObject)UnityEngine.Resources.Load(boss_array[1]);
                    // The total rises by three over level 4 (39 against 36). In the same step one
                    // fewer sniper is on screen and the first aircraft joins.
                    total_enemies_mission[boss_location] = 39;
                    // The first two slots both take index 3. From here on no case loads
                    // infantry_array[2], so level 4 is the last to use it.
                    infantry_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[3]);
                    infantry_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[3]);
                    infantry_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[4]);
                    sniper_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[0]);
                    sniper_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[0]);
                    sniper_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[1]);
                    // All three aircraft slots take the same entry, so only one aircraft kind
                    // exists at this level, with one aircraft on screen.
                    aircraft_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(aircraft_array[0]);
                    aircraft_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(aircraft_array[0]);
                    aircraft_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(aircraft_array[0]);
                    vehicle_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    vehicle_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    vehicle_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    infantry_onscreen_mission[boss_location] = 3;
                    sniper_onscreen_mission[boss_location] = 1;
                    vehicle_onscreen_mission[boss_location] = 0;
                    aircraft_onscreen_mission[boss_location] = 1;
                    vehicle_wait_time_mission[boss_location] = 12;
                    aircraft_wait_time_mission[boss_location] = 30;
                    time_mission[boss_location] = 70;
                    defend_enemy_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_enemy_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_enemy_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_wave_enemy_amount_mission[boss_location] = 6;
                    defend_max_waves_mission[boss_location] = 3;
                    enemy_win_points_mission[boss_location] = 250;
                    time_to_next_wave_mission[boss_location] = 16;
                    break;
                // Level 6 moves to boss_array[2] but loads no aircraft (all three slots "none",
                // none on screen) and sets the total back to 36. Difficulty therefore does not
                // rise evenly from one level to the next.
                case 6:
                    xp_reward_mission[boss_location] = 200;
                    cash_reward_mission[boss_location] = 500;
                    boss_prefab = (UnityEngine.GameObject)UnityEngine.Resources.Load(boss_array[2]);
                    total_enemies_mission[boss_location] = 36;
                    infantry_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[3]);
                    infantry_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[4]);
                    // The slots take indices 3, 4 and 5, all different. infantry_array[5] appears
                    // for the first time here, in the third slot.
                    infantry_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[5]);
                    sniper_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[0]);
                    // The second sniper slot moves to sniper_array[1], so two of the three slots
                    // use it. Level 7 puts this slot back to sniper_array[0].
                    sniper_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[1]);
                    sniper_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[1]);
                    aircraft_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    aircraft_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    aircraft_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    vehicle_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    vehicle_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    vehicle_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    infantry_onscreen_mission[boss_location] = 3;
                    // Snipers on screen return to 2 after level 5 had 1.
                    sniper_onscreen_mission[boss_location] = 2;
                    vehicle_onscreen_mission[boss_location] = 0;
                    aircraft_onscreen_mission[boss_location] = 0;
                    vehicle_wait_time_mission[boss_location] = 12;
                    // The wait stays at 30, as at level 5, even though all three aircraft slots
                    // are "none" and none is on screen at this level.
                    aircraft_wait_time_mission[boss_location] = 30;
                    time_mission[boss_location] = 70;
                    defend_enemy_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_enemy_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_enemy_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_wave_enemy_amount_mission[boss_location] = 6;
                    defend_max_waves_mission[boss_location] = 3;
                    enemy_win_points_mission[boss_location] = 250;
                    time_to_next_wave_mission[boss_location] = 16;
                    break;
                // Level 7 brings aircraft back: aircraft_array[0], one on screen, with a wait of
                // 20. The total is 39, with two snipers on screen.
                case 7:
                    // This case keeps level 6's infantry (indices 3, 4 and 5) and boss_array[2].
                    // The sniper slots go back to indices 0, 0 and 1, as at levels 3 to 5.
                    xp_reward_mission[boss_location] = 200;
                    cash_reward_mission[boss_location] = 500;
                    boss_prefab = (UnityEngine.GameObject)UnityEngine.Resources.Load(boss_array[2]);
                    total_enemies_mission[boss_location] = 39;
                    infantry_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[3]);
                    infantry_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[4]);
                    infantry_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[5]);
                    sniper_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[0]);
                    sniper_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[0]);
                    sniper_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[1]);
                    // aircraft_array[0] returns in all three slots after level 6 had none. This is
                    // level 5's aircraft mix with a shorter wait: 20 instead of 30.
                    aircraft_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(aircraft_array[0]);
                    aircraft_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(aircraft_array[0]);
                    aircraft_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(aircraft_array[0]);
                    vehicle_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    vehicle_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    vehicle_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    infantry_onscreen_mission[boss_location] = 3;
                    sniper_onscreen_mission[boss_location] = 2;
                    vehicle_onscreen_mission[boss_location] = 0;
                    aircraft_onscreen_mission[boss_location] = 1;
                    vehicle_wait_time_mission[boss_location] = 12;
                    aircraft_wait_time_mission[boss_location] = 20;
                    time_mission[boss_location] = 70;
                    defend_enemy_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_enemy_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_enemy_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_wave_enemy_amount_mission[boss_location] = 6;
                    defend_max_waves_mission[boss_location] = 3;
                    enemy_win_points_mission[boss_location] = 250;
                    time_to_next_wave_mission[boss_location] = 16;
                    break;
                // Level 8 uses boss_array[3], with all snipers from sniper_array[1] and all
                // aircraft from aircraft_array[1]. One sniper and one aircraft are on screen, the
                // aircraft wait is 25 and the total is 36.
                case 8:
                    xp_reward_mission[boss_location] = 200;
                    cash_reward_mission[boss_location] = 500;
                    boss_prefab = (UnityEngine.GameObject)UnityEngine.Resources.Load(boss_array[3]);
                    total_enemies_mission[boss_location] = 36;
                    // The infantry slots take indices 4, 4 and 5. From here on no case loads
                    // infantry_array[3], so level 7 is the last case to use it.
                    infantry_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[4]);
                    infantry_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[4]);
                    infantry_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[5]);
                    // This is the first case with no sniper_array[0] in any slot. Every sniper
                    // slot at levels 8 to 14 loads sniper_array[1].
                    sniper_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[1]);
                    sniper_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[1]);
                    sniper_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[1]);
                    // aircraft_array[1] first appears here, in all three slots. It replaces the
                    // aircraft_array[0] that levels 5 and 7 loaded.
                    aircraft_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(aircraft_array[1]);
                    aircraft_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(aircraft_array[1]);
                    aircraft_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(aircraft_array[1]);
                    vehicle_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    vehicle_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    vehicle_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    infantry_onscreen_mission[boss_location] = 3;
                    sniper_onscreen_mission[boss_location] = 1;
                    vehicle_onscreen_mission[boss_location] = 0;
                    aircraft_onscreen_mission[boss_location] = 1;
                    vehicle_wait_time_mission[boss_location] = 12;
                    aircraft_wait_time_mission[boss_location] = 25;
                    time_mission[boss_location] = 70;
                    defend_enemy_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_enemy_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_enemy_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_wave_enemy_amount_mission[boss_location] = 6;
                    defend_max_waves_mission[boss_location] = 3;
                    enemy_win_points_mission[boss_location] = 250;
                    time_to_next_wave_mission[boss_location] = 16;
                    break;
                // Level 9 keeps boss_array[3] and raises the total to 39. It puts two snipers on
                // screen and shortens the aircraft wait to 15.
                case 9:
                    // Compared with level 8, this case changes the second infantry slot to index
                    // 5, the total to 39, snipers on screen to 2 and the aircraft wait to 15. The
                    // boss, sniper and aircraft prefabs stay the same.
                    xp_reward_mission[boss_location] = 200;
                    cash_reward_mission[boss_location] = 500;
                    boss_prefab = (UnityEngine.GameObject)UnityEngine.Resources.Load(boss_array[3]);
                    total_enemies_mission[boss_location] = 39;
                    infantry_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[4]);
                    infantry_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[5]);
                    infantry_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[5]);
                    sniper_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[1]);
                    sniper_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[1]);
                    sniper_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[1]);
                    aircraft_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(aircraft_array[1]);
                    aircraft_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(aircraft_array[1]);
                    aircraft_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(aircraft_array[1]);
                    vehicle_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    vehicle_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    vehicle_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    infantry_onscreen_mission[boss_location] = 3;
                    sniper_onscreen_mission[boss_location] = 2;
                    vehicle_onscreen_mission[boss_location] = 0;
                    aircraft_onscreen_mission[boss_location] = 1;
                    vehicle_wait_time_mission[boss_location] = 12;
                    // Fifteen matches the wait of levels 0 to 4 and is the shortest in the table.
                    // Level 9 is the first level to pair it with aircraft that are actually
                    // loaded.
                    aircraft_wait_time_mission[boss_location] = 15;
                    time_mission[boss_location] = 70;
                    defend_enemy_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_enemy_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_enemy_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_wave_enemy_amount_mission[boss_location] = 6;
                    defend_max_waves_mission[boss_location] = 3;
                    enemy_win_points_mission[boss_location] = 250;
                    time_to_next_wave_mission[boss_location] = 16;
                    break;
                // Level 10 uses boss_array[4] and is the first with two aircraft on screen at
                // once, using aircraft_array[0], [0] and [1]. All three infantry slots share
                // infantry_array[4].
                case 10:
                    // Compared with level 9, snipers on screen drop to 1 while aircraft on screen
                    // rise to 2. The total drops back to 36.
                    xp_reward_mission[boss_location] = 200;
                    cash_reward_mission[boss_location] = 500;
                    boss_prefab = (UnityEngine.GameObject)UnityEngine.Resources.Load(boss_array[4]);
                    total_enemies_mission[boss_location] = 36;
                    // Level 9 already loaded infantry_array[5], but this case puts
                    // infantry_array[4] in every slot. So the infantry prefabs step back before
                    // level 11 moves to index 5.
                    infantry_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[4]);
                    infantry_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[4]);
                    infantry_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[4]);
                    sniper_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[1]);
                    sniper_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[1]);
                    sniper_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[1]);
                    // This is the last case to load aircraft_array[0]. From level 11 on, the
                    // lowest aircraft index any case loads is 1.
                    aircraft_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(aircraft_array[0]);
                    aircraft_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(aircraft_array[0]);
                    // The third slot differs from the first two, so this case mixes the two
                    // aircraft kinds that levels 5 to 9 used separately.
                    aircraft_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(aircraft_array[1]);
                    vehicle_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    vehicle_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    vehicle_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    infantry_onscreen_mission[boss_location] = 3;
                    sniper_onscreen_mission[boss_location] = 1;
                    vehicle_onscreen_mission[boss_location] = 0;
                    aircraft_onscreen_mission[boss_location] = 2;
                    vehicle_wait_time_mission[boss_location] = 12;
                    aircraft_wait_time_mission[boss_location] = 20;
                    time_mission[boss_location] = 70;
                    defend_enemy_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_enemy_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_enemy_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_wave_enemy_amount_mission[boss_location] = 6;
                    defend_max_waves_mission[boss_location] = 3;
                    enemy_win_points_mission[boss_location] = 250;
                    time_to_next_wave_mission[boss_location] = 16;
                    break;
                // Level 11 has a total of 42, with all infantry from infantry_array[5] and all
                // aircraft from aircraft_array[1]. Two snipers and two aircraft are on screen,
                // with an aircraft wait of 25.
                case 11:
                    // The boss stays boss_array[4], as at level 10. The total of 42 is the first
                    // above 39.
                    xp_reward_mission[boss_location] = 200;
                    cash_reward_mission[boss_location] = 500;
                    boss_prefab = (UnityEngine.GameObject)UnityEngine.Resources.Load(boss_array[4]);
                    total_enemies_mission[boss_location] = 42;
                    // All three infantry slots take infantry_array[5], one entry above level 10's
                    // shared index 4.
                    infantry_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[5]);
                    infantry_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[5]);
                    infantry_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[5]);
                    sniper_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[1]);
                    sniper_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[1]);
                    sniper_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[1]);
                    aircraft_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(aircraft_array[1]);
                    aircraft_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(aircraft_array[1]);
                    aircraft_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(aircraft_array[1]);
                    vehicle_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    vehicle_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    vehicle_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    infantry_onscreen_mission[boss_location] = 3;
                    sniper_onscreen_mission[boss_location] = 2;
                    vehicle_onscreen_mission[boss_location] = 0;
                    // With 3 infantry, 2 snipers and 2 aircraft, the three on-screen counts sum to
                    // 7. That is higher than at any earlier level, where the sum peaks at 6.
                    aircraft_onscreen_mission[boss_location] = 2;
                    vehicle_wait_time_mission[boss_location] = 12;
                    aircraft_wait_time_mission[boss_location] = 25;
                    time_mission[boss_location] = 70;
                    defend_enemy_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_enemy_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_enemy_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_wave_enemy_amount_mission[boss_location] = 6;
                    defend_max_waves_mission[boss_location] = 3;
                    enemy_win_points_mission[boss_location] = 250;
                    time_to_next_wave_mission[boss_location] = 16;
                    break;
                // Level 12 uses boss_array[5] and is the first with three snipers on screen. The
                // total is 39.
                case 12:
                    // Compared with level 11, the total falls to 39 and the aircraft wait to 20,
                    // while snipers on screen rise to 3.
                    xp_reward_mission[boss_location] = 200;
                    cash_reward_mission[boss_location] = 500;
                    boss_prefab = (UnityEngine.GameObject)UnityEngine.Resources.Load(boss_array[5]);
                    total_enemies_mission[boss_location] = 39;
                    // The first slot goes back to infantry_array[4], giving the same mix as level
                    // 9 (indices 4, 5 and 5). This is the last case to load index 4.
                    infantry_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[4]);
                    infantry_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[5]);
                    infantry_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[5]);
                    sniper_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[1]);
                    sniper_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[1]);
                    sniper_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[1]);
                    aircraft_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(aircraft_array[1]);
                    aircraft_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(aircraft_array[1]);
                    aircraft_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(aircraft_array[1]);
                    vehicle_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    vehicle_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    vehicle_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    infantry_onscreen_mission[boss_location] = 3;
                    // With 3 infantry, 3 snipers and 2 aircraft, the on-screen counts sum to 8.
                    // That is the highest sum any case in the table reaches.
                    sniper_onscreen_mission[boss_location] = 3;
                    vehicle_onscreen_mission[boss_location] = 0;
                    aircraft_onscreen_mission[boss_location] = 2;
                    vehicle_wait_time_mission[boss_location] = 12;
                    aircraft_wait_time_mission[boss_location] = 20;
                    time_mission[boss_location] = 70;
                    defend_enemy_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_enemy_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_enemy_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_wave_enemy_amount_mission[boss_location] = 6;
                    defend_max_waves_mission[boss_location] = 3;
                    enemy_win_points_mission[boss_location] = 250;
                    time_to_next_wave_mission[boss_location] = 16;
                    break;
                // Level 13 has a total of 42. aircraft_array[2] first appears in the second and
                // third aircraft slots, and on-screen snipers go back to 2.
                case 13:
                    // The boss stays boss_array[5], as at level 12, and the infantry returns to
                    // level 11's mix with index 5 in every slot.
                    xp_reward_mission[boss_location] = 200;
                    cash_reward_mission[boss_location] = 500;
                    boss_prefab = (UnityEngine.GameObject)UnityEngine.Resources.Load(boss_array[5]);
                    total_enemies_mission[boss_location] = 42;
                    infantry_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[5]);
                    infantry_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[5]);
                    infantry_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[5]);
                    sniper_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[1]);
                    sniper_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[1]);
                    sniper_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[1]);
                    aircraft_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(aircraft_array[1]);
                    // aircraft_array[2] loads in two slots and aircraft_array[1] in the first, so
                    // two aircraft kinds mix again, as at level 10.
                    aircraft_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(aircraft_array[2]);
                    aircraft_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(aircraft_array[2]);
                    vehicle_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    vehicle_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    vehicle_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    infantry_onscreen_mission[boss_location] = 3;
                    sniper_onscreen_mission[boss_location] = 2;
                    vehicle_onscreen_mission[boss_location] = 0;
                    aircraft_onscreen_mission[boss_location] = 2;
                    vehicle_wait_time_mission[boss_location] = 12;
                    // A wait of 25 occurs at four levels only: 8, 11, 13 and 17.
                    aircraft_wait_time_mission[boss_location] = 25;
                    time_mission[boss_location] = 70;
                    defend_enemy_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_enemy_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_enemy_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_wave_enemy_amount_mission[boss_location] = 6;
                    defend_max_waves_mission[boss_location] = 3;
                    enemy_win_points_mission[boss_location] = 250;
                    time_to_next_wave_mission[boss_location] = 16;
                    break;
                // Level 14 is the first to use boss_array[6] and infantry_array[6]. Three snipers
                // and two aircraft are on screen, and the total is 42.
                case 14:
                    xp_reward_mission[boss_location] = 200;
                    cash_reward_mission[boss_location] = 500;
                    boss_prefab = (UnityEngine.GameObject)UnityEngine.Resources.Load(boss_array[6]);
                    total_enemies_mission[boss_location] = 42;
                    // The infantry slots take indices 5, 6 and 6. The first keeps level 13's
                    // entry, while the other two move to infantry_array[6].
                    infantry_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[5]);
                    infantry_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[6]);
                    infantry_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[6]);
                    sniper_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[1]);
                    sniper_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[1]);
                    sniper_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[1]);
                    // The aircraft mix (indices 1, 2 and 2) is unchanged from level 13. Against
                    // that level, only the boss, the infantry, snipers on screen (3) and the wait
                    // (20) differ.
                    aircraft_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(aircraft_array[1]);
                    aircraft_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(aircraft_array[2]);
                    aircraft_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(aircraft_array[2]);
                    vehicle_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    vehicle_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    vehicle_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    infantry_onscreen_mission[boss_location] = 3;
                    sniper_onscreen_mission[boss_location] = 3;
                    vehicle_onscreen_mission[boss_location] = 0;
                    aircraft_onscreen_mission[boss_location] = 2;
                    vehicle_wait_time_mission[boss_location] = 12;
                    aircraft_wait_time_mission[boss_location] = 20;
                    time_mission[boss_location] = 70;
                    defend_enemy_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_enemy_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_enemy_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_wave_enemy_amount_mission[boss_location] = 6;
                    defend_max_waves_mission[boss_location] = 3;
                    enemy_win_points_mission[boss_location] = 250;
                    time_to_next_wave_mission[boss_location] = 16;
                    break;
                // Level 15 has a total of 45 and is the first to use sniper_array[2], in one slot.
                // All aircraft come from aircraft_array[2], with three on screen at once.
                case 15:
                    // Compared with level 14, the boss and infantry prefabs are the same. The
                    // changes are the total (45), the third sniper slot, the aircraft slots,
                    // snipers on screen (2) and aircraft on screen (3).
                    xp_reward_mission[boss_location] = 200;
                    cash_reward_mission[boss_location] = 500;
                    boss_prefab = (UnityEngine.GameObject)UnityEngine.Resources.Load(boss_array[6]);
                    total_enemies_mission[boss_location] = 45;
                    infantry_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[5]);
                    infantry_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[6]);
                    infantry_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[6]);
                    sniper_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[1]);
                    sniper_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[1]);
                    // sniper_array[2] is loaded for the first time here, in the third slot only.
                    // The first two slots keep sniper_array[1].
                    sniper_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[2]);
                    // aircraft_array[1] drops out at this level. It comes back only at level 17,
                    // in its first slot.
                    aircraft_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(aircraft_array[2]);
                    aircraft_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(aircraft_array[2]);
                    aircraft_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(aircraft_array[2]);
                    vehicle_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    vehicle_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    vehicle_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    infantry_onscreen_mission[boss_location] = 3;
                    // Snipers on screen fall back to 2 in the same case where aircraft on screen
                    // rise to 3, so the on-screen sum stays at 8, as at level 14.
                    sniper_onscreen_mission[boss_location] = 2;
                    vehicle_onscreen_mission[boss_location] = 0;
                    aircraft_onscreen_mission[boss_location] = 3;
                    vehicle_wait_time_mission[boss_location] = 12;
                    aircraft_wait_time_mission[boss_location] = 20;
                    time_mission[boss_location] = 70;
                    defend_enemy_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_enemy_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_enemy_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_wave_enemy_amount_mission[boss_location] = 6;
                    defend_max_waves_mission[boss_location] = 3;
                    enemy_win_points_mission[boss_location] = 250;
                    time_to_next_wave_mission[boss_location] = 16;
                    break;
                // Level 16 keeps boss_array[6] for a third level. The total is 48,
                // infantry_array[7] and aircraft_array[3] first appear, and on-screen aircraft go
                // back to 2.
                case 16:
                    xp_reward_mission[boss_location] = 200;
                    cash_reward_mission[boss_location] = 500;
                    boss_prefab = (UnityEngine.GameObject)UnityEngine.Resources.Load(boss_array[6]);
                    // This is the first total of 48, the highest in the table. Level 17 drops to
                    // 45, and levels 18 to 23 return to 48.
                    total_enemies_mission[boss_location] = 48;
                    infantry_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[5]);
                    infantry_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[6]);
                    // The three slots take indices 5, 6 and 7, one step apart. This is the last
                    // case to load infantry_array[5].
                    infantry_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[7]);
                    sniper_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[1]);
                    // Two sniper slots now use sniper_array[2]. This is the last case to load
                    // sniper_array[1], since level 17 moves all three slots to index 2.
                    sniper_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[2]);
                    sniper_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[2]);
                    aircraft_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(aircraft_array[2]);
                    aircraft_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(aircraft_array[2]);
                    // The third slot takes aircraft_array[3] while the first two keep index 2.
                    // This is the last case to load aircraft_array[2].
                    aircraft_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(aircraft_array[3]);
                    vehicle_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    vehicle_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    vehicle_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    infantry_onscreen_mission[boss_location] = 3;
                    sniper_onscreen_mission[boss_location] = 2;
                    vehicle_onscreen_mission[boss_location] = 0;
                    aircraft_onscreen_mission[boss_location] = 2;
                    vehicle_wait_time_mission[boss_location] = 12;
                    aircraft_wait_time_mission[boss_location] = 20;
                    time_mission[boss_location] = 70;
                    defend_enemy_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_enemy_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_enemy_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_wave_enemy_amount_mission[boss_location] = 6;
                    defend_max_waves_mission[boss_location] = 3;
                    enemy_win_points_mission[boss_location] = 250;
                    time_to_next_wave_mission[boss_location] = 16;
                    break;
                // Level 17 is the first to use boss_array[7], the highest boss entry used. The
                // total is 45, with three aircraft on screen and a wait of 25.
                case 17:
                    xp_reward_mission[boss_location] = 200;
                    cash_reward_mission[boss_location] = 500;
                    // From here to level 23 the boss does not change, so seven level values share
                    // boss_array[7]. Above level 16 only the enemy mixes, counts and timings still
                    // vary.
                    boss_prefab = (UnityEngine.GameObject)UnityEngine.Resources.Load(boss_array[7]);
                    total_enemies_mission[boss_location] = 45;
                    // The infantry slots take indices 6, 7 and 7. This is the last case to load
                    // infantry_array[6].
                    infantry_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[6]);
                    infantry_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[7]);
                    infantry_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[7]);
                    sniper_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[2]);
                    sniper_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[2]);
                    sniper_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[2]);
                    // aircraft_array[1] returns in the first slot after two levels without it,
                    // while the other two slots use index 3. This is the last case to load index
                    // 1.
                    aircraft_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(aircraft_array[1]);
                    aircraft_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(aircraft_array[3]);
                    aircraft_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(aircraft_array[3]);
                    vehicle_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    vehicle_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    vehicle_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    infantry_onscreen_mission[boss_location] = 3;
                    sniper_onscreen_mission[boss_location] = 2;
                    vehicle_onscreen_mission[boss_location] = 0;
                    aircraft_onscreen_mission[boss_location] = 3;
                    vehicle_wait_time_mission[boss_location] = 12;
                    aircraft_wait_time_mission[boss_location] = 25;
                    time_mission[boss_location] = 70;
                    defend_enemy_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_enemy_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_enemy_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_wave_enemy_amount_mission[boss_location] = 6;
                    defend_max_waves_mission[boss_location] = 3;
                    enemy_win_points_mission[boss_location] = 250;
                    time_to_next_wave_mission[boss_location] = 16;
                    break;
                // Level 18 uses infantry_array[7] in every infantry slot and aircraft_array[3] in
                // every aircraft slot. The total is 48, with three snipers and two aircraft on
                // screen and a wait of 15.
                case 18:
                    // Compared with level 17, the total goes back to 48, snipers on screen to 3,
                    // aircraft on screen to 2 and the wait to 15. The boss and sniper prefabs stay
                    // the same.
                    xp_reward_mission[boss_location] = 200;
                    cash_reward_mission[boss_location] = 500;
                    boss_prefab = (UnityEngine.GameObject)UnityEngine.Resources.Load(boss_array[7]);
                    total_enemies_mission[boss_location] = 48;
                    // This is the last case to load infantry_array[7]. Level 19 moves every slot
                    // to index 8.
                    infantry_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[7]);
                    infantry_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[7]);
                    infantry_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[7]);
                    sniper_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[2]);
                    sniper_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[2]);
                    sniper_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[2]);
                    aircraft_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(aircraft_array[3]);
                    aircraft_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(aircraft_array[3]);
                    aircraft_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(aircraft_array[3]);
                    vehicle_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    vehicle_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    vehicle_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    infantry_onscreen_mission[boss_location] = 3;
                    sniper_onscreen_mission[boss_location] = 3;
                    vehicle_onscreen_mission[boss_location] = 0;
                    aircraft_onscreen_mission[boss_location] = 2;
                    vehicle_wait_time_mission[boss_location] = 12;
                    aircraft_wait_time_mission[boss_location] = 15;
                    time_mission[boss_location] = 70;
                    defend_enemy_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_enemy_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_enemy_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_wave_enemy_amount_mission[boss_location] = 6;
                    defend_max_waves_mission[boss_location] = 3;
                    enemy_win_points_mission[boss_location] = 250;
                    time_to_next_wave_mission[boss_location] = 16;
                    break;
                // Level 19 uses infantry_array[8] in every infantry slot and aircraft_array[4] in
                // the third aircraft slot. Otherwise it matches level 18.
                case 19:
                    xp_reward_mission[boss_location] = 200;
                    cash_reward_mission[boss_location] = 500;
                    boss_prefab = (UnityEngine.GameObject)UnityEngine.Resources.Load(boss_array[7]);
                    total_enemies_mission[boss_location] = 48;
                    // infantry_array[8] is loaded by this case alone. The next table starts its
                    // infantry at index 10.
                    infantry_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[8]);
                    infantry_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[8]);
                    infantry_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[8]);
                    sniper_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[2]);
                    sniper_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[2]);
                    sniper_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[2]);
                    aircraft_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(aircraft_array[3]);
                    aircraft_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(aircraft_array[3]);
                    // aircraft_array[4] first appears in this slot. From level 20 on it fills all
                    // three aircraft slots.
                    aircraft_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(aircraft_array[4]);
                    vehicle_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    vehicle_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    vehicle_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    infantry_onscreen_mission[boss_location] = 3;
                    sniper_onscreen_mission[boss_location] = 3;
                    vehicle_onscreen_mission[boss_location] = 0;
                    aircraft_onscreen_mission[boss_location] = 2;
                    vehicle_wait_time_mission[boss_location] = 12;
                    aircraft_wait_time_mission[boss_location] = 15;
                    time_mission[boss_location] = 70;
                    defend_enemy_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_enemy_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_enemy_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_wave_enemy_amount_mission[boss_location] = 6;
                    defend_max_waves_mission[boss_location] = 3;
                    enemy_win_points_mission[boss_location] = 250;
                    time_to_next_wave_mission[boss_location] = 16;
                    break;
                // Levels 20 to 23 share the last table, so any level in that range gets the same
                // boss mission. Infantry uses infantry_array[10], [11] and [12], which is why that
                // array needs at least 13 entries. All aircraft slots use aircraft_array[4].
                case 20:
                // Adding a label such as case 24 to this stack would give that level the same
                // table. Without a label, a level above 23 falls outside the switch entirely.
                case 21:
                case 22:
                case 23:
                    xp_reward_mission[boss_location] = 200;
                    cash_reward_mission[boss_location] = 500;
                    boss_prefab = (UnityEngine.GameObject)UnityEngine.Resources.Load(boss_array[7]);
                    total_enemies_mission[boss_location] = 48;
                    infantry_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[10]);
                    infantry_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[11]);
                    infantry_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(infantry_array[12]);
                    // sniper_array[2] fills all three sniper slots in every case from level 17 to
                    // 23.
                    sniper_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[2]);
                    sniper_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[2]);
                    sniper_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(sniper_array[2]);
                    // aircraft_array[3], loaded at levels 16 to 19, no longer appears. Every
                    // aircraft slot here takes index 4.
                    aircraft_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(aircraft_array[4]);
                    aircraft_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(aircraft_array[4]);
                    aircraft_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load(aircraft_array[4]);
                    vehicle_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    vehicle_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    vehicle_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    infantry_onscreen_mission[boss_location] = 3;
                    sniper_onscreen_mission[boss_location] = 3;
                    vehicle_onscreen_mission[boss_location] = 0;
                    aircraft_onscreen_mission[boss_location] = 2;
                    vehicle_wait_time_mission[boss_location] = 12;
                    aircraft_wait_time_mission[boss_location] = 15;
                    time_mission[boss_location] = 70;
                    defend_enemy_1_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_enemy_2_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_enemy_3_mission[boss_location] = (UnityEngine.GameObject)UnityEngine.Resources.Load("none");
                    defend_wave_enemy_amount_mission[boss_location] = 6;
                    defend_max_waves_mission[boss_location] = 3;
                    enemy_win_points_mission[boss_location] = 250;
                    time_to_next_wave_mission[boss_location] = 16;
                    // This break ends the last block. After the switch, control goes straight to
                    // the copy of boss_prefab below, whether or not a case ran.
                    break;
            }
            // Brain.despawn_enemy compares each dying enemy's name with Stuff.boss_prefab.name
            // plus "(Clone)" to count boss kills, and this copy is the value it compares against.
            // When no case ran, the copy repeats whatever boss_prefab held from an earlier call.
            // When the load returned null, Brain's check fails and each kill it counts goes to
            // level_infantry_kills.
            Stuff.boss_prefab = boss_prefab;
        }
    }
}
