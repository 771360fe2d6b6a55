using System;
using UnityEngine;

/// <summary>
/// Analytics. The per-mission costs and rewards are kept here while a mission runs (level_INIT
/// clears them in Awake) and sent with SendInGameData at the mission end. Every event is written to
/// the log.
/// </summary>
public static class Track
{
	// Put before the store category in the item type of a store sink; buy_yes_gun resets it
	// to "Buy " after each use.
	public static string action_type = "Buy ";

	public static int ammo_cost;
	public static int revive_cost;
	public static int money_reward;
	public static int gold_reward;
	public static int energy_reward;

	public static void SetDimension1(string dimension)
	{
		Debug.Log("Track dimension1: " + dimension);
	}

	public static void TagManValue(string name, float value)
	{
		Debug.Log("Track tagman: " + name + " = " + value);
	}

	public static void SendStart()
	{
		Debug.Log("Track start: " + Stuff.location);
	}

	public static void SendInGameData()
	{
		Debug.Log("Track ingame: ammo_cost " + ammo_cost + ", revive_cost " + revive_cost + ", money_reward " + money_reward + ", gold_reward " + gold_reward + ", energy_reward " + energy_reward);
	}

	public static void SendProgression(int xp)
	{
		Debug.Log("Track progression: " + Stuff.location + ", xp " + xp);
	}

	// A currency gained (Source) or spent in the store (StoreSink).
	public static void Source(string currency, int amount, string item_type, string item_id)
	{
		Debug.Log("Track source: " + currency + " " + amount + ", " + item_type + ", " + item_id);
	}

	public static void StoreSink(string currency, int amount, string item_type, string item_id)
	{
		Debug.Log("Track sink: " + currency + " " + amount + ", " + item_type + ", " + item_id);
	}
}
