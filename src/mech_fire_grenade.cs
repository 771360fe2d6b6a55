/*
 * Aims this object at a target and, while ready_to_fire is set, lobs grenade projectiles with
 * random spread after a randomized wait. Update gates calls to Shoot by the current whole second.
 * Shoot either fires and resets the wait or counts the wait down by the frame time.
 */
using UnityEngine;

public class mech_fire_grenade : MonoBehaviour
{  
	public bool ready_to_fire;

	public float damping = 5f;
	
	public GameObject target;
	public Transform bulletPrefab;
	public Transform muzzleflash;
	
	public object faireFeu;
	public float cadence = 4f;
	
	public AudioClip gunshot;
	
	public float time_wait = 5.0f;
	public float time_wait_count = 4.0f;
	float actual_time_wait;
	
	Vector3 adjusted_vector;
	
	public float normalSpread = 0.05f;
	float actualSpread;
	
	public float distance;

	

	public virtual void Start() {
    audio.clip = gunshot;

	ready_to_fire = false;
	actualSpread = normalSpread;
	actual_time_wait = time_wait;
	
	// Attach target here - CAREFUL WITH TARGETS
	if (target == null) {
	target = GameObject.Find("Barrier_System/tank_target");
	}
}


public virtual void Update() {

	transform.LookAt(target.transform);
	// This is the squared distance, and Shoot uses it to scale the launch force, so farther
	// targets get a much stronger throw.
	distance = (transform.position - target.transform.position).sqrMagnitude;
	
	if (ready_to_fire) {
		int whole_seconds = (int)Time.time;
		// With cadence 4, whole seconds 4, 8, 12 and so on skip Shoot, which also pauses the
		// countdown during that second.
		float cycle_second = whole_seconds % cadence;
		if (cycle_second != 0) {
			Shoot(whole_seconds);		
		}
	}
}


public virtual void Shoot( object chrono ) {
    if (time_wait_count <= 0 && !Stuff.mission_complete) {
    audio.Play();
	Transform ammo = (Transform) Object.Instantiate(bulletPrefab, transform.position, transform.rotation);
	Physics.IgnoreLayerCollision(12, 14, true);			

	adjusted_vector = transform.forward + new Vector3((1-2*Random.value)*actualSpread, (1-2*Random.value)*actualSpread, 0);
	// Example: a target 30 units away gives distance 900, so the force is 300 times the aim vector
	// plus a fixed 1000 upward.
	ammo.rigidbody.AddForce((adjusted_vector*distance/3)+new Vector3(0,1000,0));
	ammo.rigidbody.AddTorque(-500, 0, 0);

	Transform muzzlefire = (Transform) Object.Instantiate(muzzleflash, transform.position, transform.rotation);
	faireFeu = chrono;
	time_wait_count = actual_time_wait+(Random.value*2);
} else time_wait_count = Mathf.Max(0, time_wait_count - Time.deltaTime);
}

public virtual void Main() {
}

}
