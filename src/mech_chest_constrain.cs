/*
 * Each frame copies the target's world rotation onto this object.
 */
using UnityEngine;

public class mech_chest_constrain : MonoBehaviour
{
	public Transform target;
	
	public virtual void Update() {
    transform.rotation = target.rotation;
}

public virtual void Main() {
}

}
