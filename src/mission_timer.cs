using System;
using UnityEngine;

/// <summary>
/// The TIME mission's clock: a label under NGUI_root/Camera/Anchor/Panel_timer, which level_INIT
/// shows only in TIME missions. Stuff.time (seconds, set by Daily_Mission_Selector) counts down in
/// game time; at zero level_INIT.times_up starts the final sweep that wins the mission.
/// </summary>
[Serializable]
public class mission_timer : MonoBehaviour
{
	public UILabel label;
	public level_INIT level_init;
	private float count;

	public virtual void Start()
	{
		label = (UILabel)GetComponent(typeof(UILabel));
		level_init = (level_INIT)GameObject.Find("INIT").GetComponent(typeof(level_INIT));
	}

	public virtual void Update()
	{
		count += Time.deltaTime;
		if (count >= 1 && Stuff.time > 0)
		{
			count -= 1;
			Stuff.time--;
		}
		label.text = Stuff.time / 60 + ":" + (Stuff.time % 60).ToString("00");
		if (Stuff.time <= 0)
		{
			level_init.times_up = true;
		}
	}
}
