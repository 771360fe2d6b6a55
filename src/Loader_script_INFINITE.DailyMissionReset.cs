using System;
using UnityEngine;

public partial class Loader_script_INFINITE : MonoBehaviour
{
	/// <summary>
	/// Runs once every daily status has been shown. The statuses belong to the saved day: on any
	/// other day the daily missions start over, the first selectable and the rest locked, and the
	/// buttons are shown again. Statuses already at their start (first "select") are left as they are.
	/// </summary>
	public virtual void CheckDailyMissions()
	{
		if (Stuff.saved_date == System.DateTime.Now.ToString("MM/dd/yyyy") || Stuff.daily_missions[0] == "select") return;
		
		for (int i = 0; i < Stuff.daily_missions.Length; i++)
		{
			Stuff.daily_missions[i] = "locked";
		}
		Stuff.daily_missions[0] = "select";
		
		RefreshMissionLog();
	}
}
