/*
 * Decides once per scene whether to pop up a five-day login bonus and, if so, records today's
 * claim and draws the streak. Awake captures today's weekday and day of year. Start compares them
 * with the last claim stored in Stuff.achievements slot 67 (weekday) and slot 68 (day of year).
 * ShowDailyBonus rewrites those slots and advances the streak counter in slot 69. The panel is
 * shown by moving this object to the origin and hidden by moving it far off-screen.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang;

[Serializable]
public class DailyBonus_show : MonoBehaviour
{
	/// <summary>
	/// Weekday from DayOfWeek, 0 for Sunday through 6 for Saturday, compared with the stored
	/// weekday in Stuff.achievements[67].
	/// </summary>
	public int day_of_week;
	/// <summary>
	/// Day of year, 1 to 366, compared with Stuff.achievements[68].
	/// </summary>
	public int day_of_year;
	
	/// <summary>
	/// ShowDailyBonus scales exactly one of these highlights, the one for the streak day, to
	/// 140x240 and the rest to zero.
	/// </summary>
	public UnityEngine.Transform day1_highlight;
	public UnityEngine.Transform day2_highlight;
	public UnityEngine.Transform day3_highlight;
	public UnityEngine.Transform day4_highlight;
	public UnityEngine.Transform day5_highlight;
	
	/// <summary>
	/// The background for the current streak day is scaled to zero so that its highlight shows in
	/// its place.
	/// </summary>
	public UnityEngine.Transform day1_BG;
	public UnityEngine.Transform day2_BG;
	public UnityEngine.Transform day3_BG;
	public UnityEngine.Transform day4_BG;
	public UnityEngine.Transform day5_BG;
	
	public virtual void  Awake()
	{
		day_of_week = ((int)System.DateTime.Now.DayOfWeek);
		day_of_year = System.DateTime.Now.DayOfYear;	
	}
	
	public virtual void  Start()
	{
		// Shows the bonus on the day right after the last claim, counting Sunday (0) as the day
		// after Saturday (6) and a new year's first day as the day after the last; on the same day
		// it is hidden, and after a gap the streak in slot 69 is reset.
		bool next_day = day_of_year - Stuff.achievements[68] <= 1;
		// Example: last claim Tuesday (2) on day 100, today Wednesday (3) on day 101. Since
		// 101-100=1, next_day holds, 3 == 2+1, and the bonus is shown. The test also passes when
		// today's day of year is smaller than the stored one.
		if (day_of_week == 0 && Stuff.achievements[67] == 6 && next_day)
			ShowDailyBonus();		
		else if (day_of_week == Stuff.achievements[67]+1 && next_day)
			ShowDailyBonus();
		else if (day_of_year == Stuff.achievements[68])
		{
			this.transform.localPosition = new UnityEngine.Vector3(1000, 1500, -20);
			// Clears the flag that ShowDailyBonus sets to true.
			Stuff.is_new_day = false;
		}
		else
			Stuff.achievements[69] = 0;
		
		// A streak of 0, whether just reset above or never started, always shows the bonus, so a
		// missed day restarts the streak at day 1.
		if (Stuff.achievements[69] == 0)
			ShowDailyBonus();
	
	}
	
	public virtual void  ShowDailyBonus()
	{
		// The bonus is only granted to a returning player: one with this save file or a newer save key.
		string key = ("6j7q38j1v4bh3")+Stuff.filename;
		
		// Without any of these save markers nothing is recorded, the panel stays where it is and
		// the streak does not advance.
		if (EasySave.fileExists(key) || PlayerPrefs.HasKey("data_ES") || PlayerPrefs.HasKey("backupData"))
		{
			Stuff.is_new_day = true;
			this.transform.localPosition = new UnityEngine.Vector3(0, 0, -20);
			// Storing today as the last claim sends a later scene on the same day into Start's
			// hidden branch.
			Stuff.achievements[67] = day_of_week;
			Stuff.achievements[68] = day_of_year;
			// Streak 0 becomes 1, 1 to 4 advance by one, and 5 or more stays at 5. For example, 4
			// becomes 5 and 5 stays 5, so every day after the fifth shows day 5 again.
			if (Stuff.achievements[69] >= 1 && Stuff.achievements[69] <= 4)
				Stuff.achievements[69] = Stuff.achievements[69]+1;
			else if (Stuff.achievements[69] == 0)
				Stuff.achievements[69] = 1;
			else if (Stuff.achievements[69] >= 5)
				Stuff.achievements[69] = 5;
			// Each case highlights the streak day and hides only that day's background, leaving
			// the other four backgrounds at 140x240.
			switch (Stuff.achievements[69])
			{
				case 1:
					day1_highlight.localScale = new UnityEngine.Vector2(140, 240);
					day2_highlight.localScale = new UnityEngine.Vector2(0, 0);
					day3_highlight.localScale = new UnityEngine.Vector2(0, 0);
					day4_highlight.localScale = new UnityEngine.Vector2(0, 0);
					day5_highlight.localScale = new UnityEngine.Vector2(0, 0);
					
					day1_BG.localScale = new UnityEngine.Vector2(0, 0);
					day2_BG.localScale = new UnityEngine.Vector2(140, 240);
					day3_BG.localScale = new UnityEngine.Vector2(140, 240);
					day4_BG.localScale = new UnityEngine.Vector2(140, 240);
					day5_BG.localScale = new UnityEngine.Vector2(140, 240);
					break;
				case 2:
					day1_highlight.localScale = new UnityEngine.Vector2(0, 0);
					day2_highlight.localScale = new UnityEngine.Vector2(140, 240);
					day3_highlight.localScale = new UnityEngine.Vector2(0, 0);
					day4_highlight.localScale = new UnityEngine.Vector2(0, 0);
					day5_highlight.localScale = new UnityEngine.Vector2(0, 0);
					
					day1_BG.localScale = new UnityEngine.Vector2(140, 240);
					day2_BG.localScale = new UnityEngine.Vector2(0, 0);
					day3_BG.localScale = new UnityEngine.Vector2(140, 240);
					day4_BG.localScale = new UnityEngine.Vector2(140, 240);
					day5_BG.localScale = new UnityEngine.Vector2(140, 240);
					break;
				case 3:
					day1_highlight.localScale = new UnityEngine.Vector2(0, 0);
					day2_highlight.localScale = new UnityEngine.Vector2(0, 0);
					day3_highlight.localScale = new UnityEngine.Vector2(140, 240);
					day4_highlight.localScale = new UnityEngine.Vector2(0, 0);
					day5_highlight.localScale = new UnityEngine.Vector2(0, 0);
					
					day1_BG.localScale = new UnityEngine.Vector2(140, 240);
					day2_BG.localScale = new UnityEngine.Vector2(140, 240);
					day3_BG.localScale = new UnityEngine.Vector2(0, 0);
					day4_BG.localScale = new UnityEngine.Vector2(140, 240);
					day5_BG.localScale = new UnityEngine.Vector2(140, 240);
					break;
				case 4:
					day1_highlight.localScale = new UnityEngine.Vector2(0, 0);
					day2_highlight.localScale = new UnityEngine.Vector2(0, 0);
					day3_highlight.localScale = new UnityEngine.Vector2(0, 0);
					day4_highlight.localScale = new UnityEngine.Vector2(140, 240);
					day5_highlight.localScale = new UnityEngine.Vector2(0, 0);
					
					day1_BG.localScale = new UnityEngine.Vector2(140, 240);
					day2_BG.localScale = new UnityEngine.Vector2(140, 240);
					day3_BG.localScale = new UnityEngine.Vector2(140, 240);
					day4_BG.localScale = new UnityEngine.Vector2(0, 0);
					day5_BG.localScale = new UnityEngine.Vector2(140, 240);
					break;
				case 5:
					day1_highlight.localScale = new UnityEngine.Vector2(0, 0);
					day2_highlight.localScale = new UnityEngine.Vector2(0, 0);
					day3_highlight.localScale = new UnityEngine.Vector2(0, 0);
					day4_highlight.localScale = new UnityEngine.Vector2(0, 0);
					day5_highlight.localScale = new UnityEngine.Vector2(140, 240);
					
					day1_BG.localScale = new UnityEngine.Vector2(140, 240);
					day2_BG.localScale = new UnityEngine.Vector2(140, 240);
					day3_BG.localScale = new UnityEngine.Vector2(140, 240);
					day4_BG.localScale = new UnityEngine.Vector2(140, 240);
					day5_BG.localScale = new UnityEngine.Vector2(0, 0);
					break;
			}
		}
	}
	
	public virtual void  Main(){}
}
