/*
 * Moves this object along a named iTween path by advancing a fixed fraction per frame until 0.94,
 * then easing toward the end, with no animation or facing.
 */
using UnityEngine;

public class mech_lookat : MonoBehaviour
{	
	public string path_name;
	public int path_ID;
	public bool path_set;

	public float percent = 0.01f;
	public float increment_factor;

	public virtual void Start() {
    iTween.Init(gameObject);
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
}


public virtual void Update() {
    iTween.PutOnPath(gameObject, iTweenPath.GetPath(path_name), percent);
    if (percent < 0.94f) {
        percent += increment_factor;
    } else if (percent >= 0.94f && percent < 1.0f){
		// With an increment of 0.001, each frame closes 3% of the remaining gap, so percent
		// approaches 1.0 ever more slowly.
		percent += (1-percent) * (increment_factor*30);
	}
}

public virtual void Main() {
}

}
