using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// The revive panel's video button (NGUI_root/Camera/Anchor/Panel_revive/Button_revive_video), shown
/// by level_INIT while a video ad is ready and none was watched this mission. A tap asks for the
/// video; once it is watched the player is revived as by the gold button, without gold.
/// </summary>
[Serializable]
public class button_revive_video : button_revive_gold
{
	public override void OnClick()
	{
		// Ignores taps while a video is already asked for, as button_missionhelper does.
		if (!Stuff.revive_player)
		{
			StartCoroutine(Revive_Video());
		}
	}

	public virtual IEnumerator Revive_Video()
	{
		Stuff.revive_player = true;
		// The ad service reports a watched video as step 2, as Video_control reads it.
		while (Stuff.vungle_step != 2)
		{
			yield return null;
		}
		// Step 4 marks the video as used, as in Video_control.
		Stuff.vungle_step = 4;
		// MissileAttack skips the gold for a video revive; level_INIT offers the video once.
		Stuff.video_revive = true;
		Stuff.video_revive_watched = true;
		Stuff.revive_player = false;
		Revive();
	}
}
