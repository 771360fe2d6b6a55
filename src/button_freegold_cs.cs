/*
 * On click, it flags the offerwall as visited and moves the panel.
 */
using UnityEngine;

public class button_freegold_cs : MonoBehaviour
	{
	public GameObject tapjoy_panel;

		void OnClick ()
		{
			Stuff.tapjoy_OFF_buffer = false;
			Stuff.visited_offerwall = true;

			tapjoy_panel.transform.localPosition = new Vector3 (120,1900,-20);
		}
	}
