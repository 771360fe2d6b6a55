/*
 * Clicking hides the purchase screen and every object beneath it.
 */
using System;
using UnityEngine;

[Serializable]
public class buy_no : MonoBehaviour
{
	public GameObject buy_screen;

	public virtual void OnClick()
	{
		buy_screen.SetActiveRecursively(false);
	}
}
