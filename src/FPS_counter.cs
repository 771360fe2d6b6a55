/*
 * Shows frames per second in the attached GUIText, averaged over updateInterval seconds of frames.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang;

[Serializable]
public class FPS_counter : MonoBehaviour
{
	public float updateInterval;
	private float accum;
	private int frames;
	private float timeleft;
	
	public FPS_counter()
	{
		updateInterval = 0.5f;
	}
	
	public virtual void Start()
	{
		if (!guiText)
		{
			Debug.Log("FramesPerSecond needs a GUIText component!");
			enabled = false;
			return;
		}
		timeleft = updateInterval;
	}
	
	public virtual void Update()
	{
		timeleft -= Time.deltaTime;
		// Sums the per-frame rates, scaled by timeScale. For example, 30 frames of 1/60 s each
		// over 0.5 s give accum 1800 and an average of 60.00.
		accum += Time.timeScale / Time.deltaTime;
		++frames;
		if (!(timeleft > 0))
		{
			guiText.text = string.Empty + (accum / frames).ToString("f2");
			timeleft = updateInterval;
			accum = 0;
			frames = 0;
		}
	}
}
