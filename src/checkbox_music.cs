/*
 * Drives the music on/off checkbox: Start restores the saved value from PlayerPrefs if the key
 * exists, and RefreshText copies it into Stuff.volume_music and the check sprite, scale 40 for
 * shown and 0 for hidden.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;

[Serializable]
public class checkbox_music : MonoBehaviour
{
	public GameObject musicplayer;
	public Transform sprite_on;
	public virtual void  Start()
	{
		if (PlayerPrefs.HasKey("volume_music_INT"))
		{
			Stuff.volume_music_INT = PlayerPrefs.GetInt("volume_music_INT");
		}
		musicplayer = GameObject.Find("MusicPlayer");
		RefreshText();
	}

	/// <summary>
	/// Flips between 1 and 0 and saves the new value under the same PlayerPrefs key; the
	/// MusicPlayer audio is stopped in both directions, and any value other than 0 or 1 makes the
	/// click do nothing.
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

	public virtual void  RefreshText()
	{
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
}
