/*
 * Watches money in mg_player_array[10] and gold in [11]. Start takes the baseline, and Update
 * plays an animation and a sound only when a value rises above the last one seen.
 */
using System;

using UnityEngine;

[Serializable]
public class money_gold_earn_animator : MonoBehaviour
{
	public GameObject money_background;

	public GameObject gold_background;

	public int current_money;

	public int current_gold;

	public virtual void Start()
	{
		current_money = Stuff.mg_player_array[10];
		current_gold = Stuff.mg_player_array[11];
	}

	public virtual void Update()
	{
		if (Stuff.mg_player_array[10] > current_money)
		{
			current_money = Stuff.mg_player_array[10];
			money_background.animation.Play();
			PlaySound();
		}
		if (Stuff.mg_player_array[11] > current_gold)
		{
			current_gold = Stuff.mg_player_array[11];
			gold_background.animation.Play();
			PlaySound();
		}
	}

	public virtual void PlaySound()
	{
		// Skips playing while a sound is already running, so money and gold rising in the same
		// frame play it once.
		if (!audio.isPlaying)
		{
			audio.Play();
		}
	}
}
