/*
 * Shows the one of five scene objects that matches Stuff.location when the component starts, and
 * hides the other four.
 */
using System;
using UnityEngine;

[Serializable]
public class mission_end_texture_load : MonoBehaviour
{
	public GameObject airbase;

	public GameObject alley;

	public GameObject futurecity;

	public GameObject ruinedcity;

	public GameObject walledcity;

	public virtual void Start()
	{
		// Each matched case calls SetActive on all five objects, so every field must be assigned.
		// Any other location string, such as desertbase or snowbase, leaves all five objects as
		// they were in the scene.
		switch (Stuff.location)
		{
		case "airbase":
			this.airbase.SetActive(true);
			this.alley.SetActive(false);
			this.futurecity.SetActive(false);
			this.ruinedcity.SetActive(false);
			this.walledcity.SetActive(false);
			break;
		case "alley":
			this.airbase.SetActive(false);
			this.alley.SetActive(true);
			this.futurecity.SetActive(false);
			this.ruinedcity.SetActive(false);
			this.walledcity.SetActive(false);
			break;
		case "future_city":
			this.airbase.SetActive(false);
			this.alley.SetActive(false);
			this.futurecity.SetActive(true);
			this.ruinedcity.SetActive(false);
			this.walledcity.SetActive(false);
			break;
		case "ruined_city":
			this.airbase.SetActive(false);
			this.alley.SetActive(false);
			this.futurecity.SetActive(false);
			this.ruinedcity.SetActive(true);
			this.walledcity.SetActive(false);
			break;
		case "walled_city":
			this.airbase.SetActive(false);
			this.alley.SetActive(false);
			this.futurecity.SetActive(false);
			this.ruinedcity.SetActive(false);
			this.walledcity.SetActive(true);
			break;
		}
	}
}
