using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// The mission-helper video, started by button_missionhelper.
/// </summary>
[Serializable]
public class mission_helper_video : MonoBehaviour
{
	public virtual IEnumerator Helper_Clicked()
	{
		// The button ignores clicks until this run ends.
		Stuff.mission_helper_active = true;
		// The ad service reports a watched video as step 2, as Video_control reads it.
		while (Stuff.vungle_step != 2)
		{
			yield return null;
		}
		// Step 4 marks the video as used, as in Video_control.
		Stuff.vungle_step = 4;
		Stuff.mission_helper_active = false;
	}
}
