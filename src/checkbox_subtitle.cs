/*
 * Subtitle on/off checkbox: Start restores subtitle_INT from PlayerPrefs when saved, else keeps
 * the current Stuff value, and RefreshText maps 1 or 0 onto Stuff.subtitles_on and the check
 * sprite's scale.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;

[Serializable]
public class checkbox_subtitle : MonoBehaviour
{
	public Transform sprite_on;
	public virtual void  Start()
	{
		if (PlayerPrefs.HasKey("subtitle_INT"))
		{
			Stuff.subtitle_INT = PlayerPrefs.GetInt("subtitle_INT");
		}
		RefreshText();
	}

	/// <summary>
	/// Flips subtitles_on, scales the sprite to 0 or 40, and saves 0 or 1 at once under
	/// subtitle_INT.
	/// </summary>
	public virtual void  OnClick()
	{
		if (Stuff.subtitles_on)
		{
			Stuff.subtitles_on = false;
			Stuff.subtitle_INT = 0;
			sprite_on.localScale = new Vector2(0, 0);
			PlayerPrefs.SetInt("subtitle_INT", Stuff.subtitle_INT);
		}
		else
		{
			if (!Stuff.subtitles_on)
			{
				Stuff.subtitles_on = true;
				Stuff.subtitle_INT = 1;
				sprite_on.localScale = new Vector2(40, 40);
				PlayerPrefs.SetInt("subtitle_INT", Stuff.subtitle_INT);
			}
		}
	}

	public virtual void  RefreshText()
	{
		if (Stuff.subtitle_INT == 1)
		{
			Stuff.subtitles_on = true;
			sprite_on.localScale = new Vector2(40, 40);
		}
		if (Stuff.subtitle_INT == 0)
		{
			Stuff.subtitles_on = false;
			sprite_on.localScale = new Vector2(0, 0);
		}
	}
}
