/*
 * Same music toggle as the menu checkbox, except Start reads the already-loaded
 * Stuff.volume_music_INT instead of PlayerPrefs, so that value must be set before this object
 * starts.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;

[Serializable]
public class checkbox_music_ingame : MonoBehaviour
{
	public GameObject musicplayer;
	public Transform sprite_on;
	public virtual void  Start()
	{
		musicplayer = GameObject.Find("MusicPlayer");
		if (Stuff.volume_music_INT == 1)
		{
			sprite_on.localScale = new Vector2(40, 40);
			Stuff.volume_music = 1;
		}
		if (Stuff.volume_music_INT == 0)
		{
			sprite_on.localScale = new Vector2(0, 0);
			Stuff.volume_music = 0;
		}
	}

	/// <summary>
	/// Each click flips between 1 and 0, stops the MusicPlayer audio either way and saves the value
	/// at once.
	/// </summary>
	public virtual void  OnClick()
	{
		if (Stuff.volume_music == 1)
		{
			Stuff.volume_music = 0;
			Stuff.volume_music_INT = 0;
			sprite_on.localScale = new Vector2(0, 0);
			musicplayer.audio.Stop();
			PlayerPrefs.SetInt("volume_music_INT", Stuff.volume_music_INT);
		}
		else
		{
			if (Stuff.volume_music == 0)
			{
				Stuff.volume_music = 1;
				Stuff.volume_music_INT = 1;
				sprite_on.localScale = new Vector2(40, 40);
				musicplayer.audio.Stop();
				PlayerPrefs.SetInt("volume_music_INT", Stuff.volume_music_INT);
			}
		}
	}
}
