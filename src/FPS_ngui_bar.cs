/*
 * Shows frame rate as the width of a bar. Update averages instantaneous frames per second
 * (timeScale divided by deltaTime) over each updateInterval, then sets the x scale to twice that
 * average, capped at 400.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang;

[Serializable]
public class FPS_ngui_bar : MonoBehaviour
{
	public float updateInterval;
	private float accum;
	private int frames;
	private float timeleft;
	
	public FPS_ngui_bar()
	{
		updateInterval = 0.5f;
	}
	
	public virtual void  Start()
	{
		timeleft = updateInterval;
		
		UnityEngine.Vector3 _localScale = this.transform.localScale;
		// Starting width until the first interval ends.
		_localScale.x = 75;
		this.transform.localScale = _localScale;
	}
	
	public virtual void  Update()
	{
		timeleft -= UnityEngine.Time.deltaTime;
		accum += (UnityEngine.Time.timeScale / UnityEngine.Time.deltaTime);
		++frames;
        
		// Interval ended - update bar and start new interval
		if (!((timeleft > 0))) {
			UnityEngine.Vector3 _localScale2 = this.transform.localScale;
			// Example: 30 frames at 60 fps give accum 1800, an average of 60, and a bar width of
			// 120.
			_localScale2.x = (accum / frames) * 2.0f;
			this.transform.localScale = _localScale2;
			if (this.transform.localScale.x > 400)
			{
				UnityEngine.Vector3 _localScale3 = this.transform.localScale;
				_localScale3.x = 400;
				this.transform.localScale = _localScale3;
			}
			timeleft = updateInterval;
			accum = 0.0f;
			frames = 0;
		}
	}
	
	public virtual void  Main(){}
}
