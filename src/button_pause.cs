using System;
using UnityEngine;

/// <summary>
/// The in-mission pause button (NGUI_root/Camera/Anchor/Panel/Button_pause). Stuff.paused is what
/// other scripts check (menu_keys, buy_ammo_ingame); timeScale 0 stops the game while paused.
/// </summary>
[Serializable]
public class button_pause : MonoBehaviour
{
	public virtual void Pause()
	{
		Stuff.paused = true;
		Time.timeScale = 0;
	}

	public virtual void UnPause()
	{
		Stuff.paused = false;
		Time.timeScale = 1;
	}

	// A tap toggles pause as the back key does (menu_keys).
	public virtual void OnClick()
	{
		if (Stuff.paused == false) Pause();
		else UnPause();
	}
}
