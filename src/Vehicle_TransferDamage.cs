/*
 * Forwards damage received on a child object to the damage receiver on its root object, and can
 * first make the player object show a hit effect. Arr[0] is read as a float force and Arr[1] is
 * compared with true.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
[Serializable]
public class Vehicle_TransferDamage : MonoBehaviour {
	public VehicleDamageReceiver tank_hitpoints;
	public GameObject playerObject;
	public bool useHitEffect;
	public Vehicle_TransferDamage() {
		this.useHitEffect = true;
	}
	public virtual void Start() {
		this.tank_hitpoints = (VehicleDamageReceiver)this.transform.root.GetComponent(typeof(VehicleDamageReceiver));
	}
	
	public virtual void ApplyDamage(object[] Arr) {
		// Only when the second element equals true is the Player-tagged object looked up (once,
		// then cached) and sent HitEffect.
		if(RuntimeServices.EqualityOperator(Arr[1],true)) {
			if(!(((bool)this.playerObject))) {
				this.playerObject = GameObject.FindWithTag("Player");
			}
			if(this.useHitEffect) {
				this.playerObject.BroadcastMessage("HitEffect");
			}
		}
		// The hit effect above still plays when hit points are already zero or below; only the
		// forwarding to the root stops.
		if(!((this.tank_hitpoints.hitPoints > 0))) {
			return;
		}
		float hitForce;
		hitForce = RuntimeServices.UnboxSingle(Arr[0]);
		this.transform.root.SendMessage("ApplyDamage",Arr,SendMessageOptions.DontRequireReceiver);
	}
	public virtual void Main() {
	}
}
