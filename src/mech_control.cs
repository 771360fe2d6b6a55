/*
 * Walks this object along a named iTween path by advancing a fraction each frame. Near the end it
 * slows down and fades the walk animation into a near-frozen idle, while always facing a look
 * target.
 */
using UnityEngine;

public class mech_control : MonoBehaviour
{	
	public string path_name;
	public int path_ID;
	public bool path_set;

	public float percent;
	
	public Transform lookat_target;
	public float animspeed = 1.0f;
	public bool stop_anim;
	public float increment_factor;
	
	
	
	public virtual void Start() {
    iTween.Init(gameObject);
    // Unknown path names keep the inspector value of increment_factor.
    switch (path_name) {
        case "ruined_city_path_mech_1": 
            increment_factor = 0.001f;
        	break;
        case "ruined_city_path_mech_2": 
            increment_factor = 0.0008f;
        	break;	
        default: 
    break;
    }
    animspeed = 1.0f;
    gameObject.animation.Play("mech_walk");
}


public virtual void Update() {
    iTween.PutOnPath(gameObject, iTweenPath.GetPath(path_name), percent);
    if (percent < 0.94f) {
        percent += increment_factor;
    } else if (percent >= 0.94f && percent < 0.97f){
		// Eases toward the end: at 0.94 with an increment of 0.001, this adds 0.06 × 0.03 =
		// 0.0018.
		percent += (1-percent) * (increment_factor*30);
		if (animspeed > 0) animspeed -= 0.008f;
		if (animspeed < 0) animspeed = 0;
		animation["mech_walk"].speed = animspeed; 
	} else if (percent >= 0.97f && stop_anim == false) {
		stop_anim = true;
		StopMechAnim();
	}
	transform.LookAt(lookat_target);
}


public virtual void StopMechAnim() {
    animation["mech_idle"].speed = 0.02f;
	animation.CrossFade("mech_idle", 2);    
}

public virtual void Main() {
}

}
