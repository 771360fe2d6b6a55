/*
 * Moves an aircraft along a named iTween path and arms its aim and guns when the path ends. Awake
 * caches the aim, gun and grenade components by their child paths. Update starts the flight once
 * path_name is set. iTween then calls ReadyFire at the end of the path, which sets the
 * ready_to_fire flags and the static Stuff.take_out_aircraft flag. Only an object named
 * "aircraft_D(Clone)" gets grenades and a slower path.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
[Serializable]
public class aircraft_control : MonoBehaviour {
	public aircraft_aim aim;
	public aircraft_fire gun1;
	public aircraft_fire gun2;
	public aircraft_fire_grenade grenade1;
	public aircraft_fire_grenade grenade2;
	public string path_name;
	public int path_ID;
	public bool path_set;
	public aircraft_control() {
	}
	public virtual void Awake() {
		this.aim = (aircraft_aim)transform.Find("aircraft/spaceship_aim").GetComponent(typeof(aircraft_aim));
		this.gun1 = (aircraft_fire)transform.Find("aircraft/spaceship_aim/ES_SpaceShip/gun_shoot1").GetComponent(typeof(aircraft_fire));
		this.gun2 = (aircraft_fire)transform.Find("aircraft/spaceship_aim/ES_SpaceShip/gun_shoot2").GetComponent(typeof(aircraft_fire));
		// The grenade fields are only filled for this name, so ReadyFire checks the same name
		// before it uses them.
		if(name == "aircraft_D(Clone)") {
			this.grenade1 = (aircraft_fire_grenade)transform.Find("aircraft/spaceship_aim/ES_SpaceShip/grenade1").GetComponent(typeof(aircraft_fire_grenade));
			this.grenade2 = (aircraft_fire_grenade)transform.Find("aircraft/spaceship_aim/ES_SpaceShip/grenade2").GetComponent(typeof(aircraft_fire_grenade));
		}
		iTween.Init(gameObject);
	}
	
	public virtual void Update() {
		// path_set makes the flight start only once, even though Update runs every frame and
		// path_name may be set some time after the aircraft spawns.
		if(!RuntimeServices.EqualityOperator(this.path_name,null) && !(this.path_set)) {
			this.path_set = true;
			this.FlightPath();
		}
	}
	
	public virtual void ReadyFire() {
		this.aim.ready_to_fire = true;
		this.gun1.ready_to_fire = true;
		this.gun2.ready_to_fire = true;
		if(name == "aircraft_D(Clone)") {
			this.grenade1.ready_to_fire = true;
			this.grenade2.ready_to_fire = true;
		}
		Stuff.take_out_aircraft = true;
	}
	
	public virtual void FlightPath() {
		if(name == "aircraft_D(Clone)") {
			// For example, a 1 second delay plus 17 seconds of travel means ReadyFire runs about
			// 18 seconds after FlightPath; other aircraft take about 11 seconds.
			iTween.MoveTo(gameObject,iTween.Hash(new object[] {"path", iTweenPath.GetPath(this.path_name),"time", 17,"delay", 1,"orienttopath", true,"lookahead", 0.15f,"easetype", iTween.EaseType.easeInOutSine,"oncomplete", "ReadyFire"}));
		} else {
			iTween.MoveTo(gameObject,iTween.Hash(new object[] {"path", iTweenPath.GetPath(this.path_name),"time", 10,"delay", 1,"orienttopath", true,"lookahead", 0.15f,"easetype", iTween.EaseType.easeInOutSine,"oncomplete", "ReadyFire"}));
		}
		return;
	}
	
	public virtual void Main() {
	}
}
