/*
 * Aims this object at a target and, while ready_to_fire is set, fires projectiles along its
 * forward axis with a small random spread at a fixed force. Update calls Shoot each frame except
 * during whole seconds divisible by cadence. Shoot fires once time_wait_count reaches zero and
 * otherwise counts it down by the frame time.
 */
using UnityEngine;

public class mech_fire_gun : MonoBehaviour
{  
	public bool ready_to_fire;

	public float damping = 5f;
	
	public GameObject target;
	public Transform bulletPrefab;
	public Transform muzzleflash;
	public float speed = 6000 ;
	
	public object faireFeu;
	public float cadence = 4f;
	
	public AudioClip gunshot;
	
	public float time_wait = 5.0f;
	public float time_wait_count = 4.0f;
	float actual_time_wait;
	
	Vector3 adjusted_vector;
	
	public float normalSpread = 0.05f;
	float actualSpread;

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
	
	if (ready_to_fire) {
		int whole_seconds = (int)Time.time;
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

	// Each offset lies in [-spread, spread], so with 0.05 the direction tilts by up to 0.05 on
	// world x and y before it is scaled by speed.
	adjusted_vector = transform.forward + new Vector3((1-2*Random.value)*actualSpread, (1-2*Random.value)*actualSpread, 0);
	ammo.rigidbody.AddForce(adjusted_vector*speed);

	Transform muzzlefire = (Transform) Object.Instantiate(muzzleflash, transform.position, transform.rotation);
	faireFeu = chrono;
	// The next shot waits time_wait plus up to one extra second.
	time_wait_count = actual_time_wait+Random.value;
} else time_wait_count = Mathf.Max(0, time_wait_count - Time.deltaTime);
}

public virtual void Main() {
}

}
