/*
 * Shows only the preview object that matches Stuff.location and hides the other six. Start records
 * the location and applies it once. Update compares each frame against last_location and reapplies
 * only when the string changes, so the objects are not toggled every frame.
 */
using System;

using UnityEngine;

[Serializable]
public class mission_select_texture_load : MonoBehaviour
{
	public GameObject airbase;

	public GameObject alley;

	public GameObject futurecity;

	public GameObject ruinedcity;

	public GameObject walledcity;

	public GameObject desertbase;

	public GameObject snowbase;

	/// <summary>
	/// The last location applied, compared each frame to detect a change.
	/// </summary>
	public string last_location;

	public virtual void Start()
	{
		last_location = Stuff.location;
		SelectScreen();
	}

	public virtual void Update()
	{
		if (last_location != Stuff.location)
		{
			last_location = Stuff.location;
			SelectScreen();
		}
	}

	public virtual void SelectScreen()
	{
		// An unknown location matches no case, so every object stays as the last valid location
		// left it.
		switch (Stuff.location)
		{
		case "airbase":
			// Every case sets all seven objects, so the result never depends on the previous
			// selection.
			airbase.SetActive(true);
			alley.SetActive(false);
			futurecity.SetActive(false);
			ruinedcity.SetActive(false);
			walledcity.SetActive(false);
			desertbase.SetActive(false);
			snowbase.SetActive(false);
			break;
		case "alley":
			airbase.SetActive(false);
			alley.SetActive(true);
			futurecity.SetActive(false);
			ruinedcity.SetActive(false);
			walledcity.SetActive(false);
			desertbase.SetActive(false);
			snowbase.SetActive(false);
			break;
		case "future_city":
			airbase.SetActive(false);
			alley.SetActive(false);
			futurecity.SetActive(true);
			ruinedcity.SetActive(false);
			walledcity.SetActive(false);
			desertbase.SetActive(false);
			snowbase.SetActive(false);
			break;
		case "ruined_city":
			airbase.SetActive(false);
			alley.SetActive(false);
			futurecity.SetActive(false);
			ruinedcity.SetActive(true);
			walledcity.SetActive(false);
			desertbase.SetActive(false);
			snowbase.SetActive(false);
			break;
		case "walled_city":
			airbase.SetActive(false);
			alley.SetActive(false);
			futurecity.SetActive(false);
			ruinedcity.SetActive(false);
			walledcity.SetActive(true);
			desertbase.SetActive(false);
			snowbase.SetActive(false);
			break;
		case "desertbase":
			airbase.SetActive(false);
			alley.SetActive(false);
			futurecity.SetActive(false);
			ruinedcity.SetActive(false);
			walledcity.SetActive(false);
			desertbase.SetActive(true);
			snowbase.SetActive(false);
			break;
		case "snowbase":
			airbase.SetActive(false);
			alley.SetActive(false);
			futurecity.SetActive(false);
			ruinedcity.SetActive(false);
			walledcity.SetActive(false);
			desertbase.SetActive(false);
			snowbase.SetActive(true);
			break;
		}
	}
}
