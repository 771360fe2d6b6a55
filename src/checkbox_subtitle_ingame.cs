/*
 * In-game subtitle checkbox that takes its starting state from Stuff rather than PlayerPrefs and
 * saves each toggle under the subtitle_INT key that the menu checkbox also uses.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;

[Serializable]
public class checkbox_subtitle_ingame : MonoBehaviour
{
	public Transform sprite_on;
	public virtual void  Start()
	{
		// Also shows subtitles when mg_player_array[12] is 0 (the first mission), whatever subtitle_INT
		// says.
		if (Stuff.subtitle_INT == 1 || Stuff.mg_player_array[12] == 0)
		{
			Stuff.subtitles_on = true;
			sprite_on.localScale = new Vector2(40, 40);
		}
		else if (Stuff.subtitle_INT == 0)
		{
			Stuff.subtitles_on = false;
			sprite_on.localScale = new Vector2(0, 0);
		}
	}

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
}
