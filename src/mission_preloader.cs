/*
 * Forces a garbage collection, removes any _SuperSpawner object, then loads the mission_loader
 * scene.
 */
using UnityEngine;

public class mission_preloader : MonoBehaviour
{
	public virtual void Start() {
	System.GC.Collect();
	if (GameObject.Find("_SuperSpawner")) GameObject.Destroy(GameObject.Find("_SuperSpawner"));
    	Application.LoadLevel("mission_loader");
}

public virtual void Main() {
}

}
