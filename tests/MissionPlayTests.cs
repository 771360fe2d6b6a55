// Issues 5, 15: mission play: the mission controller level_INIT, revive, the mission buttons and clock, the spawners and the DEFEND bar.
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class MissionPlayTests : Scene
{
	const string Anchor = "NGUI_root/Camera/Anchor/";
	/// <summary>
	/// Camera animation node under the player; Mission puts an Animation on it and DeathEffects on
	/// its mainCam child for level_INIT to use.
	/// </summary>
	const string CamNode = "Player/controlfreakA/controlfreakB/Weapon Camera/cam_animnode";

	// A prefab placed under Resources, with the given components.
	static GameObject Prefab(string name, params Type[] components)
	{
		// Copies made from a registered object are named with "(Clone)" appended, which later
		// asserts match on.
		var go = Resources.Add(name, new GameObject(name));
		foreach (var t in components) go.AddComponent(t);
		return go;
	}

	static GameObject Child(GameObject parent, string name, params Type[] components)
	{
		var go = new GameObject(name);
		// Parenting lets transform.Find reach the child from the prefab and from its copies.
		go.transform.parent = parent.transform;
		foreach (var t in components) go.AddComponent(t);
		return go;
	}

	// A soldier as the infantry prefabs are: brain, body hitbox, shadow flag and a gun_aim to tint.
	static GameObject Soldier(string name)
	{
		var go = Prefab(name, typeof(EnemyDamageReceiver), typeof(Brain), typeof(in_shadow));
		// The Renderer is needed because spawners tint the _Emission colour of gun_aim's material
		// with the spawn point's colour.
		Child(go, "gun_aim", typeof(Renderer));
		return go;
	}

	/// <summary>
	/// Points are 10 units apart on x at z 5, so each spawned enemy's position matches exactly one
	/// point and the tests find its spawn index by position.
	/// </summary>
	static Transform[] Points(string name, int count)
	{
		var points = new Transform[count];
		for (int i = 0; i < count; i++)
		{
			points[i] = Make(name + "_" + i).transform;
			points[i].position = new Vector3(10 * i, 0, 5);
		}
		return points;
	}

	static void Path(string name)
	{
		// Each path is a two-node iTweenPath under paths/, found by pathName such as
		// alley_path_sniper_1: location, kind and a one-based index.
		var path = Add<iTweenPath>("paths/" + name);
		path.pathName = name;
		path.nodes.Add(Vector3.zero);
		path.nodes.Add(new Vector3(0, 0, 100));
	}

	/// <summary>
	/// Dead enemies still in the scene are included, which is why some asserts filter on is_dead.
	/// </summary>
	static T[] Live<T>() where T : Component { return UnityEngine.Object.FindObjectsOfType(typeof(T)).Cast<T>().ToArray(); }

	/// <summary>
	/// The spawner object is named _SuperSpawner; the tests check it is gone once the results come
	/// up.
	/// </summary>
	static spawner_global Spawner() { return Add<spawner_global>("_SuperSpawner"); }

	// The mission scene that level_INIT looks up, built as the scene holds it; INIT last, as its Awake finds the rest.
	internal static level_INIT Mission(string type)
	{
		// Globals level_INIT reads: a 10-enemy total and a 60 s clock in the alley.
		Stuff.mission_type = type;
		Stuff.location = "alley";
		Stuff.total_enemies = 10;
		Stuff.time = 60;
		var list = Add<position_list_script>("position_list");
		list.open_positions = Points("position_list/open", 5);
		// The infantry spawner shares the spawner_global object, whose ready flag holds it back.
		Spawner().gameObject.AddComponent<InfantrySpawner_script>();
		Add<PlayerHealth>("Player").tag = "Player";
		Add<Animation>(CamNode);
		Add<DeathEffects>(CamNode + "/mainCam");
		foreach (string s in new[] { "text", "background", "text_failed", "background_failed" }) Add<Animation>(Anchor + "Panel/mission_status_" + s);
		Add<AudioSource>("MusicPlayer");
		var music = Add<music_player>("MusicPlayer");
		music.mission_complete_song = new AudioClip();
		music.warmap_song = new AudioClip();
		foreach (string p in new[] { "Panel_weapon", "Panel_health", "Panel_bottom/Defend_enemy_points" }) Make(Anchor + p);
		// Panel_revive starts at y 1000, off screen; the revive menu shows by moving it to y 0 and
		// closes by moving it back.
		Make(Anchor + "Panel_revive").transform.localPosition = new Vector3(0, 1000, 0);
		Add<button_revive_gold>(Anchor + "Panel_revive/Button_revive_gold");
		Add<button_revive_video>(Anchor + "Panel_revive/Button_revive_video");
		Add<button_healthpack>(Anchor + "Panel_top/Button_healthpack");
		Add<button_airstrike>(Anchor + "Panel_top/Button_airstrike");
		// The timer label and mission_timer share one object, so the clock writes its text into
		// that label.
		Add<UILabel>(Anchor + "Panel_timer/Label_timer").gameObject.AddComponent<mission_timer>();
		var end = Add<mission_end_updater_infinite>(Anchor + "Panel_missionend");
		// Only the UILabel fields of the results component are filled; gold_icon is set after as
		// the one object the results show or hide.
		foreach (var f in typeof(mission_end_updater_infinite).GetFields().Where(f => f.FieldType == typeof(UILabel)))
			f.SetValue(end, Add<UILabel>(Anchor + "Panel_missionend/" + f.Name));
		end.gold_icon = Make(Anchor + "Panel_missionend/gold_icon");
		Add<player_setup>("INIT");
		var init = Add<level_INIT>("INIT");
		// Both bomb prefabs are tagged Bomb so the revive and airstrike tests can count dropped
		// bombs by tag.
		init.bomb_prefab = Prefab("bomb");
		init.bomb_prefab_sound = Prefab("bomb_sound");
		init.bomb_prefab.tag = init.bomb_prefab_sound.tag = "Bomb";
		return init;
	}

	static bool Shown(string path) { return GameObject.Find(Anchor + path) != null; }

	[Fact]
	public void AWaveMissionStartsClearedReleasesTheSpawnersAfterSixSecondsAndEndsWithTheResults()
	{
		// Leftovers from an earlier mission, set so the asserts below show that building
		// level_INIT resets them, the time scale back to 1.
		Stuff.level_kills = 7; Stuff.mission_complete = true; Stuff.current_enemy_points = 40; Track.revive_cost = 5; Time.timeScale = 0.3f;
		var init = Mission("WAVE");
		Assert.Equal(0, Stuff.level_kills);
		Assert.False(Stuff.mission_complete);
		Assert.Equal(0f, Stuff.current_enemy_points);
		Assert.Equal(0, Track.revive_cost);
		Assert.Equal(1f, Time.timeScale);

		// Neither the DEFEND bar nor the timer belongs to a WAVE mission, so both are hidden after
		// the first frame.
		Engine.Frame();
		Assert.False(Shown("Panel_bottom/Defend_enemy_points"));
		Assert.False(Shown("Panel_timer"));
		// The spawners are released 6 s in: still held at 5.9 s, ready at 6.1 s.
		Engine.Run(5.9f);
		Assert.False(init.spawnerglobal.ready);
		Engine.Run(0.2f);
		Assert.True(init.spawnerglobal.ready);

		// Reaching total_enemies, 10, in kills wins a WAVE mission: the win song plays and
		// Panel_top stays up for now.
		Stuff.level_kills = 10;
		Engine.Run(2);
		Assert.True(Stuff.mission_complete);
		Assert.Same(init.musicplayer.mission_complete_song, init.musicplayer.audio.clip);
		Assert.True(Shown("Panel_top"));
		// 5 s later the status text plays, the spawner is destroyed, the play panels go, the
		// results panel comes down to y -20 and the time scale drops to 0.3.
		Engine.Run(5);
		Assert.Equal("mission_status_text", init.mission_text.animation.playing);
		Assert.Null(GameObject.Find("_SuperSpawner"));
		Assert.False(Shown("Panel_top") || Shown("Panel_weapon") || Shown("Panel"));
		Assert.Equal(-20f, init.panel_mission_end.transform.localPosition.y);
		Assert.Equal("Mission complete", init.mission_end.title.text);
		Assert.Equal("10", init.mission_end.kills_total.text);
		Assert.Equal(0.3f, Time.timeScale);
	}

	[Theory]
	[InlineData("TIME", "", "kills")]
	[InlineData("CLEAR", "SNIPER", "snipers")]
	[InlineData("CLEAR", "MECH", "mechs")]
	[InlineData("DEFEND", "", "flag")]
	[InlineData("BOSS", "", "flag")]
	public void EachMissionTypeIsWonOnItsOwnTarget(string type, string clear, string win)
	{
		// clear_total 3 is the CLEAR target; clear_type picks which kill count it is compared
		// with.
		Stuff.clear_type = clear;
		Stuff.clear_total = 3;
		var init = Mission(type);
		Engine.Frame();
		Assert.Equal(type == "TIME", Shown("Panel_timer"));
		Assert.Equal(type == "DEFEND", Shown("Panel_bottom/Defend_enemy_points"));

		// Targets that are not the mission's own do not end it: kills in DEFEND, other CLEAR targets.
		Stuff.level_sniper_kills = Stuff.level_mech_kills = 2;
		// Other counts sit at or near unrelated targets: 2 snipers and 2 mechs against 3, 3
		// vehicles in the SNIPER case and 10 kills on DEFEND, and none of them may end the
		// mission.
		Stuff.level_vehicle_kills = clear == "SNIPER" ? 3 : 0;
		if (type == "DEFEND") Stuff.level_kills = 10;
		Engine.Run(1);
		Assert.False(Stuff.mission_complete);

		if (win == "kills") Stuff.level_kills = 10;
		if (win == "snipers") Stuff.level_sniper_kills = 3;
		if (win == "mechs") Stuff.level_mech_kills = 3;
		// DEFEND and BOSS missions are ended by setting mission_complete directly.
		if (win == "flag") Stuff.mission_complete = true;
		Engine.Run(8);
		// 8 s covers the win and the delay before the results; level_done_playing marks the end of
		// play.
		Assert.True(Stuff.mission_complete && Stuff.level_done_playing);
		Assert.False(Shown("Panel_timer"));
		Assert.Equal("Mission complete", init.mission_end.title.text);
	}

	[Fact]
	public void AFailedMissionPlaysTheFailedSequenceAndShowsTheResults()
	{
		var init = Mission("WAVE");
		Engine.Frame();
		// The failure shows in the next frame: failed status text and the warmap song, then the
		// spawner destroyed between 4.8 s and 5.1 s and the results titled failed.
		init.player_death.mission_failed = true;
		Engine.Frame();
		Assert.True(Stuff.mission_failed);
		Assert.Equal("mission_status_text", init.mission_text_failed.animation.playing);
		Assert.Same(init.musicplayer.warmap_song, init.musicplayer.audio.clip);
		Assert.True(init.musicplayer.audio.isPlaying);
		Engine.Run(4.8f);
		Assert.NotNull(GameObject.Find("_SuperSpawner"));
		Engine.Run(0.3f);
		Assert.Null(GameObject.Find("_SuperSpawner"));
		Assert.False(Shown("Panel_health"));
		Assert.Equal(-20f, init.panel_mission_end.transform.localPosition.y);
		Assert.Equal("Mission failed", init.mission_end.title.text);
	}

	/// <summary>
	/// OnClick reaches every component on the button, as a UI tap does.
	/// </summary>
	static void Tap(GameObject button) { button.SendMessage("OnClick"); }

	[Fact]
	public void GoldReviveTakesFiveGoldBombsTheEnemiesRestoresHealthAndALaterDeathOpensTheMenuAgain()
	{
		// 12 gold, in the plain array and both bin slots, so the five-gold revive can be paid.
		Stuff.mg_player_array[11] = 12;
		Stuff.mg_bin_array[7] = (12 + 1457) * 6;
		Stuff.mg_bin_array[10] = 12 * 13 + 2763;
		var init = Mission("WAVE");
		// An enemy named and tagged like a spawned infantry clone, for the revive bombs to hit.
		var enemy = Add<EnemyDamageReceiver>("badguy_stealth_A(Clone)");
		enemy.tag = "Enemy";
		Engine.Frame();

		init.playerhealth.health = 0;
		Engine.Frame();
		Assert.True(init.player_death.dead);
		// With 5 or more gold and no video ready, death shows the revive panel with only the gold
		// button, placed at (0, -45, 0), and moves the medkit button off screen to y 1000.
		Assert.Equal(0f, init.panel_revive.transform.localPosition.y);
		Assert.True(init.buttonrevive_gold.activeSelf);
		Assert.False(init.buttonrevive_video.activeSelf);
		Assert.Equal(new Vector3(0, -45, 0), init.buttonrevive_gold.transform.localPosition);
		Assert.Equal(1000f, init.button_medkit.transform.localPosition.y);

		// The tap closes the panel at once; the gold, the health and the bombs follow within 2 s.
		Tap(init.buttonrevive_gold);
		Assert.Equal(1000f, init.panel_revive.transform.localPosition.y);
		Engine.Run(2);
		// 12 - 5 = 7 gold left, written to all three places, and revive_cost records the 5 spent.
		Assert.Equal(7, Stuff.mg_player_array[11]);
		Assert.Equal((7 + 1457) * 6, Stuff.mg_bin_array[7]);
		Assert.Equal(7 * 13 + 2763, Stuff.mg_bin_array[10]);
		Assert.False(init.playerhealth.Missile_Attack);
		Assert.Equal(init.playerhealth.maxHealth, init.playerhealth.health);
		Assert.False(init.player_death.dead);
		// The medkit button comes back to y -60.
		Assert.Equal(-60f, init.button_medkit.transform.localPosition.y);
		Assert.Equal(5, Track.revive_cost);
		// The enemy's 100 hit points lose 3000 to the bombs.
		Assert.Equal(100f - 3000f, enemy.hitPoints);
		// Two runs over the open positions, a sound bomb and a silent one at each.
		var bombs = GameObject.FindGameObjectsWithTag("Bomb");
		// 10 = 5 open positions with two bombs each; the loop requires exactly one of each prefab
		// at every position, ordered by name.
		Assert.Equal(10, bombs.Length);
		foreach (var p in init.position_list.open_positions)
			Assert.Equal(new[] { "bomb(Clone)", "bomb_sound(Clone)" }, bombs.Where(b => b.transform.position == p.position).Select(b => b.name).OrderBy(n => n, StringComparer.Ordinal));

		// A second death after a revive opens the revive menu again instead of failing the
		// mission.
		init.playerhealth.health = 0;
		Engine.Frame();
		Assert.Equal(0f, init.panel_revive.transform.localPosition.y);
		Assert.False(Stuff.mission_failed);
	}

	[Fact]
	public void VideoReviveWaitsForTheWatchedVideoAndTakesNoGold()
	{
		// A ready video ad swaps the gold button for the video button.
		Stuff.is_videoAd_ready = true;
		var init = Mission("WAVE");
		Engine.Frame();
		init.playerhealth.health = 0;
		Engine.Frame();
		Assert.True(init.buttonrevive_video.activeSelf);
		Assert.False(init.buttonrevive_gold.activeSelf);

		// A tap on the gold button, had it been shown, does nothing without 5 gold.
		Tap(init.buttonrevive_gold);
		// The video tap alone revives nothing: the player stays dead and the panel stays up until
		// vungle_step moves.
		Tap(init.buttonrevive_video);
		Engine.Run(1);
		Assert.True(init.player_death.dead);
		Assert.Equal(0f, init.panel_revive.transform.localPosition.y);

		// Once vungle_step is 2 the revive goes on: the step moves to 4, video_revive_watched is
		// set, health is full and the panel closes, with no gold taken.
		Stuff.vungle_step = 2;
		Engine.Run(2);
		Assert.Equal(4, Stuff.vungle_step);
		Assert.True(Stuff.video_revive_watched);
		Assert.Equal(init.playerhealth.maxHealth, init.playerhealth.health);
		Assert.Equal(1000f, init.panel_revive.transform.localPosition.y);
		Assert.Equal((0 + 1457) * 6, Stuff.mg_bin_array[7]);
		Assert.Equal(0 * 13 + 2763, Stuff.mg_bin_array[10]);
		Assert.Equal(0, Stuff.mg_player_array[11]);
	}

	[Fact]
	public void ADeadPlayerWhoDoesNotTakeTheOfferedReviveFailsTheMission()
	{
		// With a video on offer the menu waits 10 s: still up at 9.9 s, mission failed by 10.1 s,
		// results 5.1 s later.
		Stuff.is_videoAd_ready = true;
		var init = Mission("WAVE");
		Engine.Frame();
		init.playerhealth.health = 0;
		Engine.Run(9.9f);
		Assert.Equal(0f, init.panel_revive.transform.localPosition.y);
		Assert.False(Stuff.mission_failed);
		Engine.Run(0.2f);
		Assert.True(init.player_death.mission_failed);
		Assert.True(Stuff.mission_failed);
		Engine.Run(5.1f);
		Assert.Equal("Mission failed", init.mission_end.title.text);
	}

	[Fact]
	public void MedkitAndAirstrikeUseOneItemFromTheInventoryAndNoneWhenThereIsNone()
	{
		// One medkit at index 0 and one airstrike at index 1, each count set together with its
		// tech_inv_check entry.
		Stuff.tech_inv[0] = Stuff.tech_inv[1] = 1;
		Stuff.tech_inv_check[0] = Stuff.tech_inv_check[1] = 2869;
		var init = Mission("WAVE");
		Engine.Frame();

		init.playerhealth.health = 30;
		Tap(init.button_medkit);
		Assert.Equal(init.playerhealth.maxHealth, init.playerhealth.health);
		Tap(init.button_airstrike);
		// The airstrike drops 10 bombs within 2 s and clears its flag; both items and their check
		// values go to 0 and each used count to 1.
		Engine.Run(2);
		Assert.Equal(10, GameObject.FindGameObjectsWithTag("Bomb").Length);
		Assert.False(init.airstrike);
		Assert.Equal((0, 0, 0, 0), (Stuff.tech_inv[0], Stuff.tech_inv_check[0], Stuff.tech_inv[1], Stuff.tech_inv_check[1]));
		Assert.Equal((1, 1), (Stuff.level_medkits_used, Stuff.level_airstrikes_used));

		// With none left the second taps change nothing: health stays 30 and the used counts stay
		// 1.
		init.playerhealth.health = 30;
		Tap(init.button_medkit);
		Tap(init.button_airstrike);
		Assert.Equal(30f, init.playerhealth.health);
		Assert.False(init.airstrike);
		Assert.Equal((0, 0, 1, 1), (Stuff.tech_inv[0], Stuff.tech_inv_check[0], Stuff.level_medkits_used, Stuff.level_airstrikes_used));
	}

	[Fact]
	public void ATimeMissionIsWonWhenItsClockRunsOut()
	{
		var init = Mission("TIME");
		// time is set after Mission, which sets 60, so the clock starts at 65 s, shown as "1:05".
		Stuff.time = 65;
		var clock = GameObject.Find(Anchor + "Panel_timer/Label_timer").GetComponent<UILabel>();
		Engine.Frame();
		Assert.Equal("1:05", clock.text);
		// At 64.9 s, 0.1 s is left and shows as "0:01", so part seconds round up; at 65.1 s it
		// shows "0:00" and times_up is set.
		Engine.Run(64.9f);
		Assert.Equal("0:01", clock.text);
		Assert.False(init.times_up);
		Engine.Run(0.2f);
		Assert.Equal("0:00", clock.text);
		Assert.True(init.times_up);
		// A TIME mission is won with no kills at all.
		Engine.Run(10);
		Assert.True(Stuff.mission_complete);
		Assert.Equal(0, Stuff.level_kills);
		Assert.Equal("Mission complete", init.mission_end.title.text);
	}

	[Fact]
	public void WithNoGoldAndNoVideoADeathFailsTheMissionAfterThreeSeconds()
	{
		// With no gold and no video the revive panel never comes up, staying at y 1000, and the
		// mission fails 3 s after death.
		var init = Mission("WAVE");
		Engine.Frame();
		init.playerhealth.health = 0;
		Engine.Run(2.9f);
		Assert.False(Stuff.mission_failed);
		Assert.Equal(1000f, init.panel_revive.transform.localPosition.y);
		Engine.Run(0.2f);
		Assert.True(Stuff.mission_failed);
		Engine.Run(5.1f);
		Assert.Equal("Mission failed", init.mission_end.title.text);
	}

	[Fact]
	public void InfantryKeepsTheOnscreenCountUpTintedByItsSpawnPointThenTricklesAfterTheTotal()
	{
		// Only the spawner is built here, without level_INIT: a total of 4, at most 2 on screen at
		// once.
		Stuff.mission_type = "WAVE";
		Stuff.total_enemies = 4;
		Stuff.infantry_onscreen = 2;
		Stuff.infantry_1 = Soldier("badguy_stealth_A"); Stuff.infantry_2 = Soldier("badguy_rapier_green_A"); Stuff.infantry_3 = Soldier("badguy_ghost_marine_A");
		var global = Spawner();
		var infantry = global.gameObject.AddComponent<InfantrySpawner_script>();
		infantry.spawn_point = Points("spawn", 3);
		infantry.spawn_color_shadow = new[] { false, true, false };
		// Red 60, 120 and 180 by point and only point 1 in shadow, so a soldier's tint and
		// in_shadow.ru show which point it came from.
		for (int i = 0; i < 3; i++) infantry.spawn_color[i] = new Color32((byte)(60 * i + 60), 20, 0, 255);
		// Nothing spawns for 9 s while spawner_global.ready is false.
		Engine.Run(9);
		Assert.Empty(Live<Brain>());

		global.ready = true;
		// Once ready, 12 s fill the screen to infantry_onscreen, 2, and set approach_type to
		// soldier.
		Engine.Run(12);
		var soldiers = Live<Brain>();
		Assert.Equal(2, soldiers.Length);
		Assert.Equal("soldier", Stuff.approach_type);
		foreach (var s in soldiers)
		{
			int p = Array.FindIndex(infantry.spawn_point, t => t.position == s.transform.position);
			Assert.Equal((Color)infantry.spawn_color[p], s.transform.Find("gun_aim").renderer.material.GetColor("_Emission"));
			Assert.Equal(infantry.spawn_color_shadow[p], s.GetComponent<in_shadow>().ru);
		}

		// A soldier falls; the spawner puts another up in its place.
		soldiers[0].SendMessage("ApplyDamage", new object[] { 200f, false });
		// The replacement is spawn 3 of 4, keeping 2 alive.
		Engine.Run(5);
		Assert.Equal(3, Stuff.total_enemy_spawns);
		Assert.Equal(2, Live<Brain>().Count(b => !b.is_dead));

		// Two more fall: the last of the total comes, then one every 15 s until the mission ends.
		foreach (var b in Live<Brain>().Where(b => !b.is_dead)) b.SendMessage("ApplyDamage", new object[] { 200f, false });
		// 5 s bring the fourth and last of the total; 12 s more bring none, 4 more a fifth from
		// the 15 s trickle, which stops once mission_complete is set.
		Engine.Run(5);
		Assert.Equal(4, Stuff.total_enemy_spawns);
		Engine.Run(12);
		Assert.Equal(4, Stuff.total_enemy_spawns);
		Engine.Run(4);
		Assert.Equal(5, Stuff.total_enemy_spawns);
		Stuff.mission_complete = true;
		Engine.Run(20);
		Assert.Equal(5, Stuff.total_enemy_spawns);
	}

	[Fact]
	public void OnABossMissionTheBossComesOnceAfterAThirdOfTheTotal()
	{
		Stuff.mission_type = "BOSS";
		// Three infantry are up by 13 s without the boss; the boss comes in the next 4 s, and 40 s
		// later there is still exactly one while spawns reach the total of 6.
		Stuff.total_enemies = 6;
		Stuff.infantry_onscreen = 6;
		Stuff.infantry_1 = Stuff.infantry_2 = Stuff.infantry_3 = Soldier("badguy_stealth_A");
		Stuff.boss_prefab = Prefab("boss_stealth_A", typeof(EnemyDamageReceiver), typeof(Brain));
		var global = Spawner();
		var infantry = global.gameObject.AddComponent<InfantrySpawner_script>();
		infantry.spawn_point = Points("spawn", 3);
		global.ready = true;
		Engine.Run(13);
		Assert.Equal(3, Stuff.total_enemy_spawns);
		Assert.DoesNotContain(Live<Brain>(), b => b.name == "boss_stealth_A(Clone)");
		Engine.Run(4);
		Assert.Single(Live<Brain>(), b => b.name == "boss_stealth_A(Clone)");
		Engine.Run(40);
		Assert.Single(Live<Brain>(), b => b.name == "boss_stealth_A(Clone)");
		Assert.True(Stuff.total_enemy_spawns >= 6);
	}

	[Fact]
	public void SnipersTakeFreeSniperPathsAndStopAtTheTotal()
	{
		Stuff.location = "alley";
		// A total of 3 with 2 on screen, and three sniper paths to share between them.
		Stuff.total_enemies = 3;
		Stuff.snipers_onscreen = 2;
		var prefab = Prefab("sniper_stealth_A", typeof(EnemyDamageReceiver), typeof(Collider), typeof(sniper_control));
		prefab.GetComponent<sniper_control>().hitpoints_max = 100;
		Stuff.sniper_1 = Stuff.sniper_2 = Stuff.sniper_3 = prefab;
		for (int i = 1; i <= 3; i++) Path("alley_path_sniper_" + i);
		var global = Spawner();
		var snipers = global.gameObject.AddComponent<SniperSpawner_script>();
		snipers.spawn_point = Points("spawn", 3);
		global.ready = true;
		Engine.Run(15);
		var up = Live<sniper_control>();
		Assert.Equal(2, up.Length);
		// path_ID is zero-based and path names one-based, so path_ID 0 walks alley_path_sniper_1;
		// path_occupied stays set while a sniper stands on it.
		Assert.NotEqual(up[0].path_ID, up[1].path_ID);
		foreach (var s in up)
		{
			Assert.Equal("alley_path_sniper_" + (s.path_ID + 1), s.path_name);
			Assert.True(snipers.path_occupied[s.path_ID]);
		}

		// One is shot: its path is freed and the next sniper takes a path nobody stands on.
		up[0].SendMessage("ApplyDamage", new object[] { 500f, false });
		// 500 damage against 100 hit points kills it; its path is freed and the third and last
		// sniper takes a free one within 8 s.
		Engine.Run(8);
		var now = Live<sniper_control>();
		Assert.Equal(2, now.Length);
		Assert.NotEqual(now[0].path_ID, now[1].path_ID);
		Assert.Equal(3, Stuff.total_enemy_spawns);

		now[0].SendMessage("ApplyDamage", new object[] { 500f, false });
		// Past the total nothing replaces the second kill, so one sniper remains.
		Engine.Run(20);
		Assert.Single(Live<sniper_control>());
		Assert.Equal(3, Stuff.total_enemy_spawns);
	}

	[Fact]
	public void MechsTakeFreeMechPathsAndStopAtTheTotal()
	{
		Stuff.location = "alley";
		Stuff.total_enemies = 2;
		// mechs_onscreen is 3 but the total is 2, so only two mechs ever come; mech_wait_time 6
		// keeps them back past 5 s.
		Stuff.mechs_onscreen = 3;
		Stuff.mechpath_count = 3;
		Stuff.mech_wait_time = 6;
		var prefab = Prefab("mech_A");
		var body = Child(prefab, "mech_lookat_body", typeof(mech_lookat));
		// The control and Animation sit on mech_setup beside mech_lookat_body; the spawner gives
		// both the same path name.
		Child(prefab, "mech_setup", typeof(mech_control), typeof(Animation)).GetComponent<mech_control>().lookat_target = body.transform;
		Stuff.mech_1 = Stuff.mech_2 = Stuff.mech_3 = prefab;
		for (int i = 1; i <= 3; i++) Path("alley_path_mech_" + i);
		var global = Spawner();
		var mechs = global.gameObject.AddComponent<MechSpawner_script>();
		mechs.spawn_point = Points("spawn", 3);
		global.ready = true;
		Engine.Run(5);
		Assert.Empty(Live<mech_control>());
		Engine.Run(8);
		var up = Live<mech_control>();
		Assert.Equal(2, up.Length);
		Assert.NotEqual(up[0].path_ID, up[1].path_ID);
		foreach (var m in up)
		{
			Assert.Equal("alley_path_mech_" + (m.path_ID + 1), m.path_name);
			Assert.Equal(m.path_name, m.transform.parent.Find("mech_lookat_body").GetComponent<mech_lookat>().path_name);
			Assert.True(mechs.path_occupied[m.path_ID]);
		}
		Assert.Equal("mech", Stuff.approach_type);
		Engine.Run(20);
		Assert.Equal(2, Live<mech_control>().Length);
	}

	[Fact]
	public void TheDefendSpawnerSendsWavesOnTheDefendPaths()
	{
		Stuff.mission_type = "DEFEND";
		Stuff.location = "alley";
		// Two waves of 3, 5 s apart; each wave takes one path group, alley_path_defend_N or
		// alley_path_defend_B_N.
		Stuff.defend_wave_enemy_amount = 3;
		Stuff.defend_max_waves = 2;
		Stuff.time_to_next_wave = 5;
		Stuff.defend_enemy_1 = Stuff.defend_enemy_2 = Stuff.defend_enemy_3 = Prefab("defend_stealth_A", typeof(EnemyDamageReceiver), typeof(defend_enemy_control));
		foreach (string g in new[] { "", "B_" }) for (int i = 1; i <= 3; i++) Path("alley_path_defend_" + g + i);
		var global = Spawner();
		global.gameObject.AddComponent<DefendSpawner_script>().spawn_point = Points("spawn", 3);
		global.ready = true;
		Engine.Run(2.5f);
		var first = Live<defend_enemy_control>();
		// The first wave is up by 2.5 s on the unlettered paths; the second comes between 6.5 s
		// and 9.5 s, all on one group, either one.
		Assert.Equal(3, first.Length);
		Assert.All(first, e => Assert.Matches("^alley_path_defend_[123]$", e.path_name));
		Engine.Run(4);
		Assert.Equal(3, Live<defend_enemy_control>().Length);
		Engine.Run(3);
		var all = Live<defend_enemy_control>();
		Assert.Equal(6, all.Length);
		var second = all.Except(first).ToArray();
		string group = second[0].path_name.Contains("_B_") ? "B_" : "";
		Assert.All(second, e => Assert.Matches("^alley_path_defend_" + group + "[123]$", e.path_name));
		// Only the last enemy of the last wave carries last_spawn, and no third wave follows.
		Assert.Single(all, e => e.last_spawn);
		Assert.True(second.Last().last_spawn);
		Engine.Run(20);
		Assert.Equal(6, Live<defend_enemy_control>().Length);
	}

	[Fact]
	public void TheOlderEnemySpawnerTintsItsOwnEnemiesAndStopsAtTheTotal()
	{
		Stuff.total_enemies = 3;
		// Only an empty INIT and this spawner are built; it has no spawner_global ready flag to
		// wait for.
		Make("INIT");
		var spawner = Add<EnemySpawner_script>("_SuperSpawner");
		spawner.enemy = new[] { Soldier("badguy_stealth_A"), Soldier("badguy_rapier_green_A"), Soldier("badguy_ghost_marine_A") };
		spawner.spawn_point = Points("spawn", 3);
		spawner.spawn_color_shadow = new[] { true, false, true };
		for (int i = 0; i < 3; i++) spawner.spawn_color[i] = new Color32(0, (byte)(60 * i + 60), 0, 255);
		// The first enemy comes between 4.5 and 5.5 s; by 35.5 s all 3 are up and spawner.empty is
		// set.
		Engine.Run(4.5f);
		Assert.Empty(Live<Brain>());
		Engine.Run(1);
		Assert.Single(Live<Brain>());
		Engine.Run(30);
		var spawned = Live<in_shadow>();
		Assert.Equal(3, spawned.Length);
		Assert.True(spawner.empty);
		foreach (var s in spawned)
		{
			int p = Array.FindIndex(spawner.spawn_point, t => t.position == s.transform.position);
			Assert.Equal((Color)spawner.spawn_color[p], s.transform.Find("gun_aim").renderer.material.GetColor("_Emission"));
			Assert.Equal(spawner.spawn_color_shadow[p], s.ru);
		}
	}

	[Fact]
	public void TheDefendBarShowsThePointsAndEndsTheMission()
	{
		// 200 win points cap the points and fill the bar; two waves of 3 make 6 enemies in all.
		Stuff.enemy_win_points = 200;
		Stuff.defend_wave_enemy_amount = 3;
		Stuff.defend_max_waves = 2;
		Spawner().gameObject.AddComponent<DefendSpawner_script>();
		var sprite = Add<UISlicedSprite>(Anchor + "Panel_bottom/Defend_enemy_points");
		var bar = sprite.gameObject.AddComponent<Defend_enemy_points>();
		bar.label = Add<UILabel>(Anchor + "Panel_bottom/Defend_enemy_points/Label");
		// At 0 points the label reads 0/200 and the bar sprite is off.
		Engine.Frame();
		Assert.Equal("0/200", bar.label.text);
		Assert.False(sprite.enabled);

		// An enemy gets through with 50.5 hit points left.
		Stuff.current_enemy_points = 50.5f;
		// 50.5 points show truncated as 50, and the bar's x scale is 50.5 / 200 * 300 = 75.75, 300
		// being the full width.
		Engine.Frame();
		Assert.Equal("50/200", bar.label.text);
		Assert.True(sprite.enabled);
		Assert.Equal(75.75f, bar.transform.localScale.x, 3);
		Assert.False(Stuff.mission_complete || Stuff.mission_failed);

		// The last enemy dealt with while the points stay under 200 wins.
		Stuff.defend_last_enemy = true;
		Engine.Frame();
		Assert.True(Stuff.mission_complete);
		Assert.False(Stuff.mission_failed);

		// Points past the win points: capped, full bar, the mission is lost.
		Stuff.mission_complete = Stuff.defend_last_enemy = false;
		// 260 is clamped to 200, the bar is full at 300 and the mission is lost.
		Stuff.current_enemy_points = 260;
		Engine.Frame();
		Assert.Equal(200f, Stuff.current_enemy_points);
		Assert.Equal("200/200", bar.label.text);
		Assert.Equal(300f, bar.transform.localScale.x, 3);
		Assert.True(Stuff.mission_failed);
		// All 6 kills after the loss still don't complete the mission.
		Stuff.defend_kills = 6;
		Engine.Frame();
		Assert.False(Stuff.mission_complete);
	}
}
