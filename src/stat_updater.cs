using System;
using UnityEngine;

/// <summary>
/// The lifetime stats panel: the same counters as the mission results screen (mission_end_updater),
/// summed over all missions in Stuff.mg_player_array.
/// </summary>
[Serializable]
public class stat_updater : MonoBehaviour
{
	public UILabel kills_total;
	public UILabel headshots;
	public UILabel soldiers;
	public UILabel snipers;
	public UILabel tanks;
	public UILabel aircraft;
	public UILabel boss;

	public virtual void RefreshStats()
	{
		kills_total.text = string.Empty + Stuff.mg_player_array[2];
		headshots.text = string.Empty + Stuff.mg_player_array[3];
		soldiers.text = string.Empty + Stuff.mg_player_array[4];
		snipers.text = string.Empty + Stuff.mg_player_array[5];
		tanks.text = string.Empty + Stuff.mg_player_array[6];
		aircraft.text = string.Empty + Stuff.mg_player_array[7];
		boss.text = string.Empty + Stuff.mg_player_array[9];
	}
}
