/*
 * Caches this object's camera in Awake, then in Start sets its orthographic size once from screen
 * width: 1.1 below 500 pixels, 1.05 above 1200, otherwise 1.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;

[Serializable]
public class camera_zoom_UI : MonoBehaviour
{
	public Camera cam;
	public virtual void  Awake()
	{
		cam = gameObject.camera;
	}

	public virtual void  Start()
	{
		if (Screen.width < 500)
		{
			cam.orthographicSize = 1.1f;
		}
		else
		{
			if (Screen.width > 1200)
			{
				cam.orthographicSize = 1.05f;
			}
			else
			{
				cam.orthographicSize = 1;
			}
		}
	}
}
