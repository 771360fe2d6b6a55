/*
 * Reads Stuff.daily_missions and sets the daily-missions panel so that each mission button shows
 * the one colour object that matches its status. Start runs RefreshMissionLog, which loops over
 * the missions in order and builds each button's object paths from its index. It then calls
 * CheckDailyMissions once all buttons are set, and marks Stuff.missions_loaded. The path fields
 * are shared scratch state that each matching mission overwrites.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public partial class Loader_script_INFINITE : MonoBehaviour
{
	/// <summary>
	/// After a refresh, this and the four colour paths below hold the values for the last mission
	/// whose status matched one of the four known strings.
	/// </summary>
	public string mission_button;

	public string mission_button_color_select;

	public string mission_button_color_success;

	public string mission_button_color_failed;

	public string mission_button_color_locked;

	/// <summary>
	/// Cleared at the start of every refresh; nothing in this class sets it to true.
	/// </summary>
	public bool mission_stats_updated;

	public virtual void Start()
	{
		// RefreshMissionLog only reads Stuff, so calling it again later re-applies the current
		// statuses.
		RefreshMissionLog();
	}

	/// <summary>
	/// Shows for each daily mission exactly one of four colour objects, by scaling it to 80 and the
	/// others to 0.
	/// </summary>
	public virtual void RefreshMissionLog()
	{
		mission_stats_updated = false;
		for (int i = 0; i < Extensions.get_length(Stuff.daily_missions); i++)
		{
			// The comparisons are exact and case-sensitive. Any status other than the four known
			// strings leaves that button's objects as they were, but the entry still counts toward
			// the last-pass check.
			string status = Stuff.daily_missions[i];
			if (status == "select")
			{
				// Buttons are named from 1, so mission index 0 maps to mission_1.
				mission_button = RuntimeServices.op_Addition("UI_Root/Camera/Anchor/Window_Root/Panel_daily_missions/mission_", i + 1);
				mission_button_color_locked = RuntimeServices.op_Addition(mission_button, "/color_locked");
				mission_button_color_select = RuntimeServices.op_Addition(mission_button, "/color_select");
				mission_button_color_failed = RuntimeServices.op_Addition(mission_button, "/color_failed");
				mission_button_color_success = RuntimeServices.op_Addition(mission_button, "/color_success");
				// GameObject.Find returns null when the path is missing, and reading transform
				// then throws.
				GameObject.Find(mission_button_color_locked).transform.localScale = new Vector2(0f, 0f);
				// The Vector2 converts implicitly to a Vector3 with z set to 0, so a shown object
				// has a scale of (80, 80, 0).
				GameObject.Find(mission_button_color_select).transform.localScale = new Vector2(80f, 80f);
				GameObject.Find(mission_button_color_failed).transform.localScale = new Vector2(0f, 0f);
				GameObject.Find(mission_button_color_success).transform.localScale = new Vector2(0f, 0f);
			}
			else if (status == "locked")
			{
				// The path layout matches the select branch; for example, index 2 gives
				// ".../mission_3/color_locked".
				mission_button = RuntimeServices.op_Addition("UI_Root/Camera/Anchor/Window_Root/Panel_daily_missions/mission_", i + 1);
				mission_button_color_locked = RuntimeServices.op_Addition(mission_button, "/color_locked");
				mission_button_color_select = RuntimeServices.op_Addition(mission_button, "/color_select");
				mission_button_color_failed = RuntimeServices.op_Addition(mission_button, "/color_failed");
				mission_button_color_success = RuntimeServices.op_Addition(mission_button, "/color_success");
				GameObject.Find(mission_button_color_locked).transform.localScale = new Vector2(80f, 80f);
				GameObject.Find(mission_button_color_select).transform.localScale = new Vector2(0f, 0f);
				GameObject.Find(mission_button_color_failed).transform.localScale = new Vector2(0f, 0f);
				GameObject.Find(mission_button_color_success).transform.localScale = new Vector2(0f, 0f);
			}
			else if (status == "failed")
			{
				mission_button = RuntimeServices.op_Addition("UI_Root/Camera/Anchor/Window_Root/Panel_daily_missions/mission_", i + 1);
				mission_button_color_locked = RuntimeServices.op_Addition(mission_button, "/color_locked");
				mission_button_color_select = RuntimeServices.op_Addition(mission_button, "/color_select");
				mission_button_color_failed = RuntimeServices.op_Addition(mission_button, "/color_failed");
				mission_button_color_success = RuntimeServices.op_Addition(mission_button, "/color_success");
				GameObject.Find(mission_button_color_locked).transform.localScale = new Vector2(0f, 0f);
				GameObject.Find(mission_button_color_select).transform.localScale = new Vector2(0f, 0f);
				GameObject.Find(mission_button_color_failed).transform.localScale = new Vector2(80f, 80f);
				GameObject.Find(mission_button_color_success).transform.localScale = new Vector2(0f, 0f);
			}
			else if (status == "success")
			{
				mission_button = RuntimeServices.op_Addition("UI_Root/Camera/Anchor/Window_Root/Panel_daily_missions/mission_", i + 1);
				mission_button_color_locked = RuntimeServices.op_Addition(mission_button, "/color_locked");
				mission_button_color_select = RuntimeServices.op_Addition(mission_button, "/color_select");
				mission_button_color_failed = RuntimeServices.op_Addition(mission_button, "/color_failed");
				mission_button_color_success = RuntimeServices.op_Addition(mission_button, "/color_success");
				GameObject.Find(mission_button_color_locked).transform.localScale = new Vector2(0f, 0f);
				GameObject.Find(mission_button_color_select).transform.localScale = new Vector2(0f, 0f);
				GameObject.Find(mission_button_color_failed).transform.localScale = new Vector2(0f, 0f);
				GameObject.Find(mission_button_color_success).transform.localScale = new Vector2(80f, 80f);
			}
			// The check runs on the last pass only, after every button is set; with no daily
			// missions it never runs.
			if (i == Extensions.get_length(Stuff.daily_missions) - 1)
			{
				// CheckDailyMissions is called inside the loop before Stuff.missions_loaded is
				// set, so that flag is still in its earlier state during the call.
				CheckDailyMissions();
			}
		}
		// Set even when no missions exist.
		Stuff.missions_loaded = true;
	}

	/// <summary>
	/// Empty and never called here.
	/// </summary>
	public virtual void Main()
	{
	}
}
