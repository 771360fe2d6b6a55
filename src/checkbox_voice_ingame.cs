/*
 * In-game voice checkbox that syncs from the already-loaded Stuff.volume_voice_INT at start and,
 * on each click, toggles and saves under the volume_voice_INT key shared with the menu checkbox.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;

[Serializable]
public class checkbox_voice_ingame : MonoBehaviour
{
	public Transform sprite_on;
	public virtual void  Start()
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
}
