/*
 * Voice on/off checkbox: Start restores volume_voice_INT from PlayerPrefs when saved, and
 * RefreshText copies it into Stuff.volume_voice, showing the check sprite at scale 40 or hiding it
 * at 0.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;

[Serializable]
public class checkbox_voice : MonoBehaviour
{
	public Transform sprite_on;
	public virtual void  Start()
	{
		if (PlayerPrefs.HasKey("volume_voice_INT"))
		{
			Stuff.volume_voice_INT = PlayerPrefs.GetInt("volume_voice_INT");
		}
		RefreshText();
	}

	/// <summary>
	/// Toggles only from exactly 1 or 0, updating the working and the saved value together and
	/// writing PlayerPrefs immediately.
	/// </summary>
	public virtual void  OnClick()
	{
		if (Stuff.volume_voice == 1)
		{
			Stuff.volume_voice = 0;
			Stuff.volume_voice_INT = 0;
			sprite_on.localScale = new Vector2(0, 0);
			PlayerPrefs.SetInt("volume_voice_INT", Stuff.volume_voice_INT);
		}
		else
		{
			if (Stuff.volume_voice == 0)
			{
				Stuff.volume_voice = 1;
				Stuff.volume_voice_INT = 1;
				sprite_on.localScale = new Vector2(40, 40);
				PlayerPrefs.SetInt("volume_voice_INT", Stuff.volume_voice_INT);
			}
		}
	}

	public virtual void  RefreshText()
	{
		if (Stuff.volume_voice_INT == 1)
		{
			Stuff.volume_voice = 1;
			sprite_on.localScale = new Vector2(40, 40);
		}
		if (Stuff.volume_voice_INT == 0)
		{
			Stuff.volume_voice = 0;
			sprite_on.localScale = new Vector2(0, 0);
		}
	}
}
