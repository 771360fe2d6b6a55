/*
 * Finds a fixed transform under the player's weapon camera at start, overwriting any inspector
 * target, and turns this object to face it every frame.
 */
using UnityEngine;

public class mech_chest_lookat : MonoBehaviour
{
	public Transform lookat_target;
	public Transform lookat_start;
	public Transform lookat_end;
	public bool look_on;
		

	public virtual void Start() {
    lookat_target = GameObject.Find("Player/controlfreakA/controlfreakB/Weapon Camera/heart").transform;

}


public virtual void Update() {
    transform.LookAt(lookat_target);
}


public virtual void MoveLookTarget() {
}

public virtual void Main() {
}

}
