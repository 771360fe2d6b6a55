// Issue 6: enemies and damage: sniper, headshots, aircraft, mechs, grenades, vehicles, barrier, boss shields, tutorial airstrike.
using System.Linq;
using UnityEngine;
using Xunit;

public class EnemyTests : Scene
{
	// A named iTween path, as the level's path editor leaves it in the scene.
	static void Path(string name, params Vector3[] nodes)
	{
		// pathName is set to the same string the tests later give as path_name, so each walker
		// finds this path by that value; the object name under Paths only keeps paths apart in the
		// hierarchy.
		var path = Add<iTweenPath>("Paths/" + name);
		path.pathName = name;
		path.nodes.AddRange(nodes);
	}

	// A prefab (an asset out of the scene), and the object at a path under one.
	static GameObject Prefab(string name) { return Resources.Add(name, new GameObject(name)); }

	/// <summary>
	/// Walks the slash-separated path one level at a time from root, reusing a child that already
	/// has the name and creating only the missing ones. Calling it again with the same or a longer
	/// path returns or extends the same objects, which Aircraft and the mech tests rely on to hang
	/// several parts under one node.
	/// </summary>
	static GameObject Under(GameObject root, string path)
	{
		Transform t = root.transform;
		foreach (string part in path.Split('/'))
		{
			// Find gets a single segment here, so it matches only a direct child of t.
			Transform c = t.Find(part);
			if (c == null) { c = new GameObject(part).transform; c.parent = t; }
			t = c;
		}
		return t.gameObject;
	}

	/// <summary>
	/// Counts active scene objects whose name matches exactly; tests count spawned copies by their
	/// "(Clone)" suffix this way.
	/// </summary>
	static int Count(string name) { return Object.FindObjectsOfType(typeof(Transform)).Count(t => t.name == name); }

	/// <summary>
	/// Compares by the distance between the two vectors, so positions and unit directions both pass
	/// when within 0.001.
	/// </summary>
	static void Near(Vector3 expected, Vector3 actual) { Assert.True((expected - actual).magnitude < 1e-3f, expected + " != " + actual); }

	/// <summary>
	/// ApplyDamage reaches every component on the target object, with the damage and true; tests
	/// that need false send the message themselves.
	/// </summary>
	static void Hit(GameObject target, float damage) { target.SendMessage("ApplyDamage", new object[] { damage, true }); }

	/// <summary>
	/// The aircraft aim and the mech chest are checked to point at this object's position.
	/// </summary>
	const string Heart = "Player/controlfreakA/controlfreakB/Weapon Camera/heart";
	/// <summary>
	/// Ends in a slash so gun and launcher names can be appended directly.
	/// </summary>
	const string Ship = "aircraft/spaceship_aim/ES_SpaceShip/";

	// An aircraft prefab with the parts aircraft_control finds: the aim, two guns and two grenade launchers.
	static GameObject Aircraft(string name)
	{
		// Each gun and launcher gets its own bullet or grenade prefab; Count only matches
		// "(Clone)" names, so these prefabs never enter the tallies.
		var prefab = Prefab(name);
		prefab.AddComponent<aircraft_control>();
		Under(prefab, "aircraft/spaceship_aim").AddComponent<aircraft_aim>();
		foreach (string gun in new[] { "gun_shoot1", "gun_shoot2" })
			Under(prefab, Ship + gun).AddComponent<aircraft_fire>().bulletPrefab = Prefab("bullet").transform;
		foreach (string launcher in new[] { "grenade1", "grenade2" })
			Under(prefab, Ship + launcher).AddComponent<aircraft_fire_grenade>().grenadePrefab = Prefab("grenade").transform;
		return prefab;
	}

	// The infantry spawner, ready, with one soldier of the mission to place.
	static InfantrySpawner_script Infantry()
	{
		// The spawner needs an object tagged Player; one enemy in total and one on screen make it
		// place exactly one soldier.
		Make("Player").tag = "Player";
		Stuff.total_enemies = Stuff.infantry_onscreen = 1;
		// All three infantry slots hold the same prefab, so whichever slot is picked the clone is
		// named badguy_stealth_A(Clone), the name later tests look up.
		var soldier = Stuff.infantry_1 = Stuff.infantry_2 = Stuff.infantry_3 = Prefab("badguy_stealth_A");
		soldier.AddComponent<EnemyDamageReceiver>();
		soldier.AddComponent<Brain>();
		soldier.AddComponent<in_shadow>();
		Under(soldier, "gun_aim").AddComponent<Renderer>();
		Add<spawner_global>("_SuperSpawner").ready = true;
		var infantry = Add<InfantrySpawner_script>("_SuperSpawner");
		// Repeat fills all three spawn points with the same transform, so every spawn index lands
		// on one spot.
		infantry.spawn_point = Enumerable.Repeat(Make("spawn").transform, 3).ToArray();
		return infantry;
	}

	[Fact]
	public void SniperWalksItsPathThenCountsItsKillFreesItsSlotAndGoes()
	{
		Make("Player").tag = "Player";
		Path("ruined_city_path_sniper_2", new Vector3(0, 10, 20), new Vector3(0, 10, 10));
		Add<spawner_global>("_SuperSpawner");
		var spawner = Add<SniperSpawner_script>("_SuperSpawner");
		var prefab = Prefab("sniper_A");
		prefab.AddComponent<Collider>();
		prefab.AddComponent<Rigidbody>();
		prefab.AddComponent<EnemyDamageReceiver>();
		var brain = prefab.AddComponent<sniper_control>();
		brain.hitpoints_max = 100; brain.xp_earn = 30; brain.money_earn = 45;
		var sprite = Under(prefab, "sprite");
		sprite.AddComponent<Collider>();
		sprite.AddComponent<exSpriteAnimation>();
		sprite.AddComponent<EnemyHeadDamageReceiver_Sniper_PATH>();
		sprite.AddComponent<anim_player_Sniper_PATH>();

		// As the sniper spawner places it: path slot 1 taken, then the path set on the new sniper.
		spawner.path_occupied[1] = true;
		// With the count at 1, the release on death shows as a drop to 0.
		spawner.enemy_amount = 1;
		// Placed on the path's first node so the walk starts at its beginning.
		var sniper = (GameObject)Object.Instantiate(prefab, new Vector3(0, 10, 20), Quaternion.identity);
		sniper.GetComponent<sniper_control>().path_name = "ruined_city_path_sniper_2";
		sniper.GetComponent<sniper_control>().path_ID = 1;
		var anim = sniper.transform.Find("sprite").GetComponent<exSpriteAnimation>();

		// Two seconds in, the sniper is strictly between the nodes (z inside 10 to 20), runs
		// forward and is not yet on the roof.
		Engine.Run(2f);
		Assert.InRange(sniper.transform.position.z, 10.5f, 19.5f);
		Assert.True(anim.IsPlaying("run_forward"));
		Assert.False(Stuff.sniper_on_roof);
		// By four seconds it sits on the last node, which sets sniper_on_roof and switches to
		// run_to_stop.
		Engine.Run(2f);
		Near(new Vector3(0, 10, 10), sniper.transform.position);
		Assert.True(Stuff.sniper_on_roof);
		Assert.True(anim.IsPlaying("run_to_stop"));

		// 40 of its 100 hitpoints_max only hurts it; nothing is tallied yet.
		Hit(sniper, 40f);
		Engine.Frame();
		Assert.True(anim.IsPlaying("hurt"));
		Assert.Equal(0, Stuff.level_kills);
		// The next 60 brings it to zero: one kill and one sniper kill, no headshot as the body was
		// hit, and xp 30 and money 45 taken from xp_earn and money_earn.
		Hit(sniper, 60f);
		Engine.Frame();
		Assert.True(anim.IsPlaying("die"));
		Assert.Equal((1, 1, 0, 30, 45), (Stuff.level_kills, Stuff.level_sniper_kills, Stuff.level_headshots, Stuff.level_xp, Stuff.level_money_earned));
		Assert.False(spawner.path_occupied[1]);
		Assert.Equal(0, spawner.enemy_amount);
		Assert.False(sniper.collider.enabled);
		// The dead body is still there 1.8 s later and gone by 2.1 s, and its removal adds no
		// second kill.
		Engine.Run(1.8f);
		Assert.NotNull(GameObject.Find("sniper_A(Clone)"));
		Engine.Run(0.3f);
		Assert.Null(GameObject.Find("sniper_A(Clone)"));
		Assert.Equal(1, Stuff.level_kills);

		// On a sideways path the sniper runs its strafe clip.
		Path("side", new Vector3(0, 10, 10), new Vector3(10, 10, 10));
		var side = (GameObject)Object.Instantiate(prefab, new Vector3(0, 10, 10), Quaternion.identity);
		side.GetComponent<sniper_control>().path_name = "side";
		Engine.Run(2f);
		Assert.True(side.transform.Find("sprite").GetComponent<exSpriteAnimation>().IsPlaying("run_R"));
	}

	// A body with its brain and a head hitbox child.
	static GameObject Body<TBrain, THead>(string name) where TBrain : Component where THead : Component
	{
		// The head child gets its own collider and the THead receiver; the head object is returned
		// because the tests hit heads, not bodies.
		var body = Make(name);
		body.AddComponent<Collider>();
		body.AddComponent<Rigidbody>();
		body.AddComponent<EnemyDamageReceiver>();
		body.AddComponent<TBrain>();
		Add<Collider>(name + "/head");
		Add<THead>(name + "/head");
		return Make(name + "/head");
	}

	[Fact]
	public void HeadAtZeroMarksTheHeadshotOnceForEachKindOfBrainAndTheBodyGoes()
	{
		Make("Player").tag = "Player";
		Path("roof", new Vector3(0, 10, 20), new Vector3(0, 10, 10));
		Add<spawner_global>("_SuperSpawner");
		var infantry = Add<InfantrySpawner_script>("_SuperSpawner");
		var snipers = Add<SniperSpawner_script>("_SuperSpawner");
		// Both spawner counts start at 1 so each kind of death can be seen bringing them back to
		// 0.
		infantry.enemy_amount = 1;
		snipers.enemy_amount = 1;
		var heads = new[] {
			Body<Brain, EnemyHeadDamageReceiver>("soldier"),
			Body<Brain_Sniper, EnemyHeadDamageReceiver_Sniper>("sniper"),
			Body<sniper_control, EnemyHeadDamageReceiver_Sniper_PATH>("path_sniper") };
		// Only the path sniper needs a path and hitpoints_max; it walks the same roof path as in
		// the sniper test.
		var path_sniper = Make("path_sniper").GetComponent<sniper_control>();
		path_sniper.path_name = "roof";
		path_sniper.hitpoints_max = 100;
		Engine.Frame();

		// One 60 hit per head leaves every head alive: no headshot and no kill yet.
		foreach (var head in heads) Hit(head, 60f);
		Engine.Frame();
		Assert.Equal((0, 0), (Stuff.level_headshots, Stuff.level_kills));
		// The second round kills each head and the third lands on a dead head and must not count
		// again, so totals stay at three headshots and three kills: one infantry and two sniper
		// kills, as both sniper brains count as snipers.
		for (int i = 0; i < 2; i++)
		{
			foreach (var head in heads) Hit(head, 60f);
			Engine.Frame();
		}
		Assert.Equal((3, 3, 1, 2), (Stuff.level_headshots, Stuff.level_kills, Stuff.level_infantry_kills, Stuff.level_sniper_kills));
		Assert.True(Make("soldier").GetComponent<Brain>().headshot && Make("sniper").GetComponent<Brain_Sniper>().headshot && path_sniper.headshot);
		Assert.Equal((0, 0), (infantry.enemy_amount, snipers.enemy_amount));
		Assert.False(heads[1].collider.enabled || heads[2].collider.enabled);
		// The soldier's head keeps taking damage after death: 100 minus three hits of 60 gives
		// -80.
		Assert.Equal(-80f, heads[0].GetComponent<EnemyHeadDamageReceiver>().hitPoints);
		// Taken from the pool again, each head is alive and can be hit.
		foreach (var head in heads) head.SendMessage("OnSpawned");
		Assert.False(heads[0].GetComponent<EnemyHeadDamageReceiver>().dead || heads[1].GetComponent<EnemyHeadDamageReceiver_Sniper>().dead || heads[2].GetComponent<EnemyHeadDamageReceiver_Sniper_PATH>().dead);
		Assert.True(heads[1].collider.enabled && heads[2].collider.enabled);
		// A standing sniper's body goes 2 s later, as a soldier's does.
		Engine.Run(2.1f);
		Assert.Null(GameObject.Find("sniper"));
	}

	[Fact]
	public void AircraftFliesItsPathThenArmsItsAimGunsAndGrenadesAndTurnsToThePlayer()
	{
		// The heart at (0,2,0) lies down and toward -z from the path's end at (0,30,40), so the
		// armed aim must tilt down to it.
		var heart = Make(Heart);
		heart.transform.position = new Vector3(0, 2, 0);
		Path("sky_1", new Vector3(0, 50, 100), new Vector3(0, 30, 40));
		var aircraft = (GameObject)Object.Instantiate(Aircraft("aircraft_D"), new Vector3(0, 50, 100), Quaternion.identity);
		aircraft.GetComponent<aircraft_control>().path_name = "sky_1";
		var aim = aircraft.transform.Find("aircraft/spaceship_aim");
		// Ten seconds in, the aircraft is strictly between the nodes (z inside 40 to 100) and
		// nothing is armed or fired.
		Engine.Run(10f);
		Assert.InRange(aircraft.transform.position.z, 41f, 99f);
		Assert.False(Stuff.take_out_aircraft || aim.GetComponent<aircraft_aim>().ready_to_fire);
		Assert.Equal(0, Count("bullet(Clone)"));
		// By 18.5 s it rests on the last node; arriving sets take_out_aircraft and arms the aim,
		// both guns and both launchers, which then fire one bullet and one grenade each.
		Engine.Run(8.5f);
		Near(new Vector3(0, 30, 40), aircraft.transform.position);
		Assert.True(Stuff.take_out_aircraft);
		Assert.True(aim.GetComponent<aircraft_aim>().ready_to_fire);
		foreach (string gun in new[] { "gun_shoot1", "gun_shoot2" }) Assert.True(aircraft.transform.Find(Ship + gun).GetComponent<aircraft_fire>().ready_to_fire);
		foreach (string launcher in new[] { "grenade1", "grenade2" }) Assert.True(aircraft.transform.Find(Ship + launcher).GetComponent<aircraft_fire_grenade>().ready_to_fire);
		// The aim's forward must equal the unit vector from the aim to the heart.
		Near((heart.transform.position - aim.position).normalized, aim.forward);
		Assert.Equal((2, 2), (Count("bullet(Clone)"), Count("grenade(Clone)")));
	}

	[Fact]
	public void MechWalksSlowsAndIdlesFacingAheadWithItsChestOnThePlayerAndFiresWhileReady()
	{
		var heart = Make(Heart);
		// The heart at z -5 lies beyond the path's end at z 20 in the walking direction, so the
		// chest turns to it while the body still faces ahead along the path.
		heart.transform.position = new Vector3(0, 2, -5);
		// The mech's bullet is later checked to fly toward -z at this barrier target.
		Make("Barrier_System/tank_target");
		Path("ruined_city_path_mech_1", new Vector3(0, 0, 100), new Vector3(0, 0, 20));
		var prefab = Prefab("mech_A");
		var setup = Under(prefab, "mech_setup");
		setup.AddComponent<Animation>();
		var marker = Under(prefab, "mech_lookat_body");
		marker.AddComponent<mech_lookat>();
		// lookat_target ties the walking body to the marker, which walks the same path; both get
		// path_name after instantiation.
		setup.AddComponent<mech_control>().lookat_target = marker.transform;
		var aim = Under(prefab, "mech_setup/chest_aim");
		aim.AddComponent<mech_chest_lookat>();
		// The chest is held to chest_aim, so once chest_aim turns to the heart the chest's forward
		// must match it.
		Under(prefab, "mech_setup/chest").AddComponent<mech_chest_constrain>().target = aim.transform;
		var gun = Under(prefab, "mech_setup/chest/gun");
		gun.AddComponent<AudioSource>();
		var fire = gun.AddComponent<mech_fire_gun>();
		var launcher = Under(prefab, "mech_setup/chest/launcher");
		launcher.AddComponent<AudioSource>();
		var lob = launcher.AddComponent<mech_fire_grenade>();
		fire.bulletPrefab = Prefab("mech_bullet").transform;
		lob.bulletPrefab = Prefab("mech_grenade").transform;
		// Rigidbodies on both projectile prefabs let the test read the launch velocity of their
		// clones.
		fire.bulletPrefab.gameObject.AddComponent<Rigidbody>();
		lob.bulletPrefab.gameObject.AddComponent<Rigidbody>();
		fire.muzzleflash = lob.muzzleflash = Prefab("flash").transform;
		// Both weapons share one flash prefab, so one shot from each makes two flash clones.
		fire.gunshot = lob.gunshot = new AudioClip();

		// As the mech spawner places it: the path set on both walkers of the new mech.
		var mech = (GameObject)Object.Instantiate(prefab, new Vector3(0, 0, 100), Quaternion.identity);
		var body = mech.transform.Find("mech_setup");
		body.GetComponent<mech_control>().path_name = "ruined_city_path_mech_1";
		mech.transform.Find("mech_lookat_body").GetComponent<mech_lookat>().path_name = "ruined_city_path_mech_1";
		// Twenty seconds in, the mech is mid-path (z 40 to 60) on its walk clip.
		Engine.Run(20f);
		Assert.InRange(body.position.z, 40f, 60f);
		Assert.True(body.animation.IsPlaying("mech_walk"));
		// By 34 s it has stopped about 2.3 units short of the last node at z 20, idles at speed
		// 0.02 with the walk clip slowed below 0.9, faces -z along the path, and has fired nothing
		// as neither weapon is ready.
		Engine.Run(14f);
		Assert.InRange(body.position.z, 22.3f, 22.41f);
		Assert.True(body.animation.IsPlaying("mech_idle"));
		Assert.Equal(0.02f, body.animation["mech_idle"].speed);
		Assert.InRange(body.animation["mech_walk"].speed, 0f, 0.9f);
		Near(new Vector3(0, 0, -1), body.forward);
		var chest_aim = body.Find("chest_aim");
		Near((heart.transform.position - chest_aim.position).normalized, chest_aim.forward);
		Near(chest_aim.forward, body.Find("chest").forward);
		Assert.Equal(0, Count("mech_bullet(Clone)") + Count("mech_grenade(Clone)"));

		// Both weapons fire only once ready_to_fire is set, here by hand; 7 s later each has fired
		// once and the gun's audio plays.
		body.Find("chest/gun").GetComponent<mech_fire_gun>().ready_to_fire = true;
		body.Find("chest/launcher").GetComponent<mech_fire_grenade>().ready_to_fire = true;
		Engine.Run(7f);
		Assert.Equal((1, 1, 2), (Count("mech_bullet(Clone)"), Count("mech_grenade(Clone)"), Count("flash(Clone)")));
		Assert.True(body.Find("chest/gun").audio.isPlaying);
		var bullet = GameObject.Find("mech_bullet(Clone)").rigidbody.velocity;
		// The bullet leaves toward -z faster than 5000 units per second, and the grenade is lobbed
		// upward faster than 900.
		Assert.True(bullet.z < -5000f, "bullet flies at the barrier: " + bullet);
		Assert.True(GameObject.Find("mech_grenade(Clone)").rigidbody.velocity.y > 900f);
	}

	[Fact]
	public void GrenadeShotToZeroExplodesOrIsADudOnceTheMissionIsWon()
	{
		Make("Player").tag = "Player";
		// Each grenade gets fresh explosion and dud prefabs; only their "(Clone)" copies are
		// counted.
		GrenadeDamageReceiver Grenade(string name)
		{
			var g = Add<GrenadeDamageReceiver>(name);
			g.hitPoints = 50;
			g.deathEffect = Prefab("explosion").transform;
			g.dud = Prefab("dud").transform;
			return g;
		}
		Grenade("grenade_1");
		var smoke = Add<ParticleEmitter>("grenade_1/smoke");
		// 30 of 50 leaves 20, so the grenade stays.
		Hit(Make("grenade_1"), 30f);
		Engine.Frame();
		Assert.NotNull(GameObject.Find("grenade_1"));
		// A second 30 takes it below zero: it is destroyed and spawns the explosion, not the dud.
		Hit(Make("grenade_1"), 30f);
		Engine.Frame();
		Assert.Null(GameObject.Find("grenade_1"));
		Assert.Equal((1, 0), (Count("explosion(Clone)"), Count("dud(Clone)")));
		// The smoke child outlives the grenade but has stopped emitting.
		Assert.NotNull(GameObject.Find("smoke"));
		Assert.False(smoke.emit);

		// With the mission won, even a killing 80 yields a dud and the explosion count stays at
		// one.
		Stuff.mission_complete = true;
		Grenade("grenade_2");
		Hit(Make("grenade_2"), 80f);
		Engine.Frame();
		Assert.Null(GameObject.Find("grenade_2"));
		Assert.Equal((1, 1), (Count("explosion(Clone)"), Count("dud(Clone)")));
	}

	[Fact]
	public void VehicleHitZonePassesDamageToTheVehicleWhileItLives()
	{
		Make("Player").tag = "Player";
		// The receiver starts at 100 hit points, as 100 - 60 = 40 after the first hit shows.
		var tank = Add<VehicleDamageReceiver>("tank_A");
		tank.xp_earn = 20; tank.money_earn = 35;
		// The zone sits two levels under tank_A and still reaches the receiver on tank_A.
		var zone = Add<Vehicle_TransferDamage>("tank_A/body/turret");
		Engine.Frame();
		Hit(zone.gameObject, 60f);
		Assert.Equal(40f, tank.hitPoints);
		Assert.Equal(0, Stuff.level_vehicle_kills);
		// The second hit takes it to -20 and kills it; the third is not passed on to a dead
		// vehicle, so hitPoints stays -20 and one kill is tallied with xp 20 and money 35.
		Hit(zone.gameObject, 60f);
		Hit(zone.gameObject, 60f);
		Assert.Equal(-20f, tank.hitPoints);
		Assert.Equal((1, 1, 20, 35), (Stuff.level_kills, Stuff.level_vehicle_kills, Stuff.level_xp, Stuff.level_money_earned));
	}

	[Fact]
	public void BarrierDamageIsDividedNeverBelowZeroAndStepsTheStages()
	{
		// Five stage models, one per entry of collider_height: stage n shows only geo n-1 and
		// lifts the column to collider_height[n-1].
		var geo = Enumerable.Range(0, 5).Select(i => Add<Renderer>("Barrier_System/geo_" + i)).ToArray();
		var column = Make("Barrier_System/collider").transform;
		var barrier = Add<barrier_health>("Barrier_System");
		barrier.damage_geo = geo.Select(r => r.gameObject).ToArray();
		barrier.collider_transform = column;
		barrier.collider_height = new float[] { 10, 8, 6, 4, 2 };
		// damage_divider 2 halves every hit before it comes off health.
		barrier.damage_divider = 2;
		var wall = Add<barrier_damage_receiver>("Barrier_System/wall");
		Engine.Frame();
		Assert.Equal((1, 10f), (barrier.damage_level, column.position.y));
		Assert.Equal(new[] { true, false, false, false, false }, geo.Select(r => r.enabled));

		// 85 arrives as 42.5 and health reads 157 at once, but the stage only changes on the next
		// frame.
		wall.SendMessage("ApplyBarrierDamage", 85f);
		Assert.Equal(157, barrier.health);
		Engine.Frame();
		Assert.Equal((2, 8f), (barrier.damage_level, column.position.y));
		Assert.Equal(new[] { false, true, false, false, false }, geo.Select(r => r.enabled));

		// 1000 halved would go far below zero, yet health stops at 0.
		wall.SendMessage("ApplyBarrierDamage", 1000f);
		Assert.Equal(0, barrier.health);
		// The stage climbs one step on the next frame and reaches 5 within 0.2 s, where it stops
		// on the last model with the column at 2.
		Engine.Frame();
		Assert.Equal(3, barrier.damage_level);
		Engine.Run(0.2f);
		Assert.Equal((5, 2f), (barrier.damage_level, column.position.y));
		Assert.Equal(new[] { false, false, false, false, true }, geo.Select(r => r.enabled));
	}

	[Fact]
	public void BossShieldFadesWithTheLowerOfBodyAndHeadHealth()
	{
		// A fresh EnemyDamageReceiver holds 100, as the untouched receiver in the airstrike test
		// shows; the head is set to 60.
		var boss = Add<EnemyDamageReceiver>("boss");
		var head = Add<EnemyHeadDamageReceiver>("boss/head");
		head.hitPoints = 60;
		var inner = new[] { Add<Renderer>("boss/shield/shieldSphereInner1"), Add<Renderer>("boss/shield/shieldSphereInner2") };
		var rim = Add<SM_TransRimShaderIrisator>("boss/shield");
		Add<boss_shield>("boss/shield").health_head = head;
		Engine.Frame();
		// At full health the rim strengths are 2 on top and 1 at the bottom.
		Assert.Equal((2f, 1f), (rim.topStr, rim.botStr));

		// Body 100 - 20 = 80 (0.8), head 60 - 45 = 15 (0.25); the lower 0.25 scales the rim to 0.5
		// and 0.25 and the inner spheres' alpha to 0.196 × 0.25.
		boss.SendMessage("ApplyDamage", new object[] { 20f, false });
		head.SendMessage("ApplyDamage", new object[] { 45f, false });
		Engine.Frame();
		Assert.Equal((0.5f, 0.25f), (rim.topStr, rim.botStr));
		foreach (var r in inner) Assert.Equal(0.196f * 0.25f, r.material.GetColor("_TintColor").a, 5);
		// The body falls to 10 of 100, 0.1, now below the head's 0.25, so it takes over.
		boss.SendMessage("ApplyDamage", new object[] { 70f, false });
		Engine.Frame();
		Assert.Equal(0.1f, rim.botStr, 5);
	}

	[Fact]
	public void TutorialAirstrikeBombsTheOpenPositionsThenHitsEveryEnemy()
	{
		Make("Player").tag = "Player";
		var positions = Add<position_list_script>("Level/positions");
		// Three open positions at x 0, 10 and 20, z 30; each gets one bomb and one bomb sound.
		positions.open_positions = Enumerable.Range(0, 3).Select(i => Make("Level/positions/open_" + i).transform).ToArray();
		for (int i = 0; i < 3; i++) positions.open_positions[i].position = new Vector3(i * 10, 0, 30);
		var strike = Add<Tutorial_Airstrike>("Level/airstrike");
		strike.position_list = positions;
		strike.bomb_prefab = Prefab("bomb");
		strike.bomb_prefab_sound = Prefab("bomb_sound");
		strike.cam_anim = Make("Player/cam");
		var shake = strike.cam_anim.AddComponent<Animation>();
		var soldier = Add<EnemyDamageReceiver>("soldier");
		var tank = Add<VehicleDamageReceiver>("tank");
		// Only objects tagged Enemy are hit; not_an_enemy keeps its 100.
		soldier.tag = tank.tag = "Enemy";
		tank.hitPoints = 500;
		var friend = Add<EnemyDamageReceiver>("not_an_enemy");
		Engine.Frame();
		Assert.Equal(0, Count("bomb_sound(Clone)"));

		// Setting airstrike starts the run, and it is cleared again within two seconds.
		strike.airstrike = true;
		Engine.Run(2f);
		Assert.False(strike.airstrike);
		Assert.Equal((3, 3), (Count("bomb(Clone)"), Count("bomb_sound(Clone)")));
		var spots = positions.open_positions.Select(p => p.position).ToArray();
		// StartsWith("bomb") also takes in the bomb_sound clones, so both kinds must sit on open
		// spots.
		Assert.All(Object.FindObjectsOfType(typeof(Transform)).Cast<Transform>().Where(t => t.name.StartsWith("bomb")), b => Assert.Contains(b.position, spots));
		Assert.True(shake.IsPlaying("camshake_bombs"));
		// Each enemy takes 3000: 100 - 3000 = -2900 for the soldier and 500 - 3000 = -2500 for the
		// tank, which counts as a vehicle kill.
		Assert.Equal((-2900f, -2500f, 100f), (soldier.hitPoints, tank.hitPoints, friend.hitPoints));
		Assert.Equal(1, Stuff.level_vehicle_kills);
	}

	[Fact]
	public void DebugMechDamageHitsItsObjectEveryThirdOfASecondAfterEightSeconds()
	{
		Make("Player").tag = "Player";
		var mech = Add<EnemyDamageReceiver>("mech_A");
		mech.hitPoints = 1000;
		Add<debug_mech_applydamage>("mech_A");
		// Nothing lands in the first 8.2 s; by 8.5 s one 150 hit has.
		Engine.Run(8.2f);
		Assert.Equal(1000f, mech.hitPoints);
		Engine.Run(0.3f);
		Assert.Equal(850f, mech.hitPoints);
		// Three more seconds at one hit per third of a second make 9 hits, with one fewer allowed
		// for timing at the edges.
		Engine.Run(3f);
		Assert.InRange(mech.hitPoints, 850f - 150 * 9, 850f - 150 * 8);
	}

	[Fact]
	public void PathTestFliesTheSkyPathPositionCheckPinsThePlayerAndSpritesFaceTheCamera()
	{
		Path("path_sky_1", new Vector3(0, 40, 100), new Vector3(50, 40, 100), new Vector3(50, 40, 0));
		var ship = Add<path_test>("ship").transform;
		var player = Make("Player").transform;
		var camera = Make("Player/controlfreakA/controlfreakB/Weapon Camera").transform;
		// The camera is 1.5 above Player, so it moves with the player the checker pins.
		camera.localPosition = new Vector3(0, 1.5f, 0);
		// Player is pinned at (1,2,3) every frame; moving it to (9,9,9) is undone on the next
		// frame.
		Add<player_position_check>("checker").position_check = new Vector3(1, 2, 3);
		var sprite = Add<sprite_lookat>("enemy/sprite").transform;
		sprite.position = new Vector3(5, 0, 30);
		Engine.Frame();
		Near(new Vector3(1, 2, 3), player.position);
		player.position = new Vector3(9, 9, 9);
		Engine.Frame();
		Near(new Vector3(1, 2, 3), player.position);
		// The sprite's forward must equal the unit vector from the sprite to the camera.
		Near((camera.position - sprite.position).normalized, sprite.forward);

		// After 8 s the ship is between the first and last node; by 17 s it rests on the last.
		Engine.Run(8f);
		Assert.True(ship.position != new Vector3(0, 40, 100) && ship.position != new Vector3(50, 40, 0));
		Engine.Run(9f);
		Near(new Vector3(50, 40, 0), ship.position);
	}

	[Fact]
	public void AnAircraftKillWinsAClearAircraftMissionAndABossKillCountsAsABoss()
	{
		// A single aircraft kill clears this mission.
		Stuff.clear_type = "AIRCRAFT";
		Stuff.clear_total = 1;
		MissionPlayTests.Mission("CLEAR");
		Make(Heart);
		Stuff.boss_prefab = Prefab("boss_alien_soldier_A");
		Stuff.boss_prefab.AddComponent<EnemyDamageReceiver>();
		Stuff.boss_prefab.AddComponent<Brain>();
		var prefab = Aircraft("aircraft_A");
		prefab.AddComponent<VehicleDamageReceiver>();
		Under(prefab, "aircraft/hull").AddComponent<Vehicle_TransferDamage>();
		// As the infantry spawner places the mission's boss.
		var boss = (GameObject)Object.Instantiate(Stuff.boss_prefab);
		var aircraft = (GameObject)Object.Instantiate(prefab);
		Engine.Frame();

		// The boss kill counts as a kill and a boss kill and does not complete an aircraft
		// mission.
		Hit(boss, 1000f);
		Engine.Run(1f);
		Assert.Equal((1, 1, 0), (Stuff.level_kills, Stuff.level_boss_kills, Stuff.level_infantry_kills));
		Assert.False(Stuff.mission_complete);
		// The hull passes the hit to the aircraft's VehicleDamageReceiver; it counts as an
		// aircraft kill, not a vehicle kill, and completes the mission.
		Hit(aircraft.transform.Find("aircraft/hull").gameObject, 1000f);
		Engine.Frame();
		Assert.Equal((2, 1, 0), (Stuff.level_kills, Stuff.level_aircraft_kills, Stuff.level_vehicle_kills));
		Assert.True(Stuff.mission_complete);
	}

	[Fact]
	public void ARemoteFactorOfTwoDoublesASoldiersATanksAndAnAircraftsHitPoints()
	{
		// All three factors are set before any receiver exists.
		TagMan.infantry_health_factor = TagMan.tank_health_factor = TagMan.aircraft_health_factor = 2;
		Infantry();
		Make(Heart);
		var tank = Prefab("tank_A");
		tank.AddComponent<VehicleDamageReceiver>().hitPoints = 500;
		var aircraft = Aircraft("aircraft_A");
		aircraft.AddComponent<VehicleDamageReceiver>().hitPoints = 300;
		tank = (GameObject)Object.Instantiate(tank);
		aircraft = (GameObject)Object.Instantiate(aircraft);
		// 4.5 s lets the spawner place its soldier: 100 becomes 200, 500 becomes 1000 and 300
		// becomes 600.
		Engine.Run(4.5f);
		var soldier = GameObject.Find("badguy_stealth_A(Clone)");
		Assert.Equal((200f, 1000f, 600f), (soldier.GetComponent<EnemyDamageReceiver>().hitPoints, tank.GetComponent<VehicleDamageReceiver>().hitPoints, aircraft.GetComponent<VehicleDamageReceiver>().hitPoints));
	}

	[Fact]
	public void AKilledSoldierIsGoneTwoSecondsLater()
	{
		var infantry = Infantry();
		Engine.Run(4.5f);
		// 100 damage kills a soldier at the default 100.
		Hit(GameObject.Find("badguy_stealth_A(Clone)"), 100f);
		// 1.9 s later the kill and the freed count are in but the body remains; by 2.1 s it is
		// gone.
		Engine.Run(1.9f);
		Assert.Equal((1, 0), (Stuff.level_infantry_kills, infantry.enemy_amount));
		Assert.NotNull(GameObject.Find("badguy_stealth_A(Clone)"));
		Engine.Run(0.2f);
		Assert.Null(GameObject.Find("badguy_stealth_A(Clone)"));
	}

	[Fact]
	public void TwoMechsFromTheSpawnerKeepTheirOwnWalkSpeedsAndAKillCountsAsAMech()
	{
		Stuff.location = "ruined_city";
		Stuff.total_enemies = Stuff.mechs_onscreen = Stuff.mechpath_count = 2;
		Stuff.mech_wait_time = 1;
		// Three identical mech paths, named from location ruined_city, so any path the spawner
		// picks exists.
		for (int i = 1; i <= 3; i++) Path("ruined_city_path_mech_" + i, new Vector3(0, 0, 100), new Vector3(0, 0, 20));
		var prefab = Stuff.mech_1 = Stuff.mech_2 = Stuff.mech_3 = Prefab("mech_A");
		prefab.AddComponent<VehicleDamageReceiver>();
		var marker = Under(prefab, "mech_lookat_body");
		marker.AddComponent<mech_lookat>();
		Under(prefab, "mech_setup").AddComponent<Animation>();
		Under(prefab, "mech_setup").AddComponent<mech_control>().lookat_target = marker.transform;
		Add<spawner_global>("_SuperSpawner").ready = true;
		Add<MechSpawner_script>("_SuperSpawner").spawn_point = Enumerable.Repeat(Make("spawn").transform, 3).ToArray();

		// The mech on the quicker first path has slowed to a stop; the other still walks at full speed.
		Engine.Run(36f);
		// Ordered by path_ID so index 0 is the mech on the first path.
		var mechs = Object.FindObjectsOfType(typeof(mech_control)).Cast<mech_control>().OrderBy(m => m.path_ID).ToArray();
		Assert.Equal(2, mechs.Length);
		Assert.InRange(mechs[0].animation["mech_walk"].speed, 0f, 0.9f);
		// The second mech still walks at 1, so slowing one mech leaves the other's speed alone.
		Assert.Equal(1f, mechs[1].animation["mech_walk"].speed);
		// mech_control sits on mech_setup, so the damage goes to the root's VehicleDamageReceiver;
		// the kill counts as a mech kill only.
		mechs[0].transform.root.SendMessage("ApplyDamage", new object[] { 100f, false });
		Assert.Equal((1, 1, 0), (Stuff.level_kills, Stuff.level_mech_kills, Stuff.level_vehicle_kills));
	}
}
