/*
 * Toggles pause with the Escape key by calling Pause or UnPause on a pause button found by its
 * scene path.
 */
using UnityEngine;

public class menu_keys : MonoBehaviour
{
	public button_pause pausebutton;
	

	public virtual void Start() {
    // If the button is absent, pausebutton keeps its inspector value.
    if (GameObject.Find("NGUI_root/Camera/Anchor/Panel/Button_pause")) pausebutton = GameObject.Find("NGUI_root/Camera/Anchor/Panel/Button_pause").GetComponent(typeof(button_pause)) as button_pause;
}

public virtual void Update() {
    if (Input.GetKeyDown(KeyCode.Escape)) {
        if (Stuff.paused == false) {
        	pausebutton.Pause();
        } else {
			pausebutton.UnPause();
		}
    }
}

public virtual void Main() {
}

}
