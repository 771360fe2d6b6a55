/*
 * Converts the player's cumulative XP total, read from the first element of Stuff.mg_player_array,
 * into a level number and progress within that level, and shows them on child labels and a slider.
 * Awake caches the three child widgets. Start runs CheckXP once, and Update reruns it whenever
 * Stuff.code_restore_done is raised elsewhere. CheckXP lowers that flag, so each raise causes one
 * refresh. CheckXP also writes the level into Stuff.player_level and, on its first run per
 * instance, reports a level bracket through Track.SetDimension1.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class xp_check : MonoBehaviour
{
	public UILabel level;

	public UILabel xp_bar_label;

	public UISlider slider;

	/// <summary>
	/// XP earned inside the current level: the total minus the level's starting threshold.
	/// </summary>
	public float current_xp;

	/// <summary>
	/// Width of the current level's band, meaning the XP between its starting threshold and the
	/// next one.
	/// </summary>
	public float xp_to_next_level;

	/// <summary>
	/// Set on the first CheckXP call so that the analytics dimension is sent at most once per
	/// instance.
	/// </summary>
	public bool custom_dimension_set;

	public xp_check()
	{
	}

	public virtual void Awake()
	{
		// The child paths must exist under this transform; otherwise Find returns null and the
		// GetComponent call throws.
		level = (UILabel) transform.Find("Label_level").GetComponent(typeof(UILabel));
		xp_bar_label = (UILabel) transform.Find("Progress_Bar/Label_xp_bar").GetComponent(typeof(UILabel));
		slider = (UISlider) transform.Find("Progress_Bar").GetComponent(typeof(UISlider));
	}

	public virtual void Start()
	{
		CheckXP();
	}

	public virtual void Update()
	{
		if (Stuff.code_restore_done)
		{
			CheckXP();
		}
	}

	public virtual void CheckXP()
	{
		// The flag is cleared first, so Update triggers only one refresh per time it is raised.
		Stuff.code_restore_done = false;
		// Thresholds are cumulative totals, and each branch stores the band width and the offset
		// into the band. For example, a total of 5000 falls in [3200, 6500), which gives level 3,
		// current_xp 1800 and a band of 3300.
		if (Stuff.mg_player_array[0] < 1100)
		{
			Stuff.player_level = 1;
			xp_to_next_level = 1100;
			current_xp = Stuff.mg_player_array[0];
		}
		else if (Stuff.mg_player_array[0] >= 1100 && Stuff.mg_player_array[0] < 3200)
		{
			Stuff.player_level = 2;
			xp_to_next_level = 2100;
			current_xp = (Stuff.mg_player_array[0] - 1100);
		}
		else if (Stuff.mg_player_array[0] >= 3200 && Stuff.mg_player_array[0] < 6500)
		{
			Stuff.player_level = 3;
			xp_to_next_level = 3300;
			current_xp = (Stuff.mg_player_array[0] - 3200);
		}
		else if (Stuff.mg_player_array[0] >= 6500 && Stuff.mg_player_array[0] < 11000)
		{
			Stuff.player_level = 4;
			xp_to_next_level = 4500;
			current_xp = (Stuff.mg_player_array[0] - 6500);
		}
		else if (Stuff.mg_player_array[0] >= 11000 && Stuff.mg_player_array[0] < 16500)
		{
			Stuff.player_level = 5;
			xp_to_next_level = 5500;
			current_xp = (Stuff.mg_player_array[0] - 11000);
		}
		else if (Stuff.mg_player_array[0] >= 16500 && Stuff.mg_player_array[0] < 23100)
		{
			Stuff.player_level = 6;
			xp_to_next_level = 6600;
			current_xp = (Stuff.mg_player_array[0] - 16500);
		}
		else if (Stuff.mg_player_array[0] >= 23100 && Stuff.mg_player_array[0] < 30800)
		{
			Stuff.player_level = 7;
			xp_to_next_level = 7700;
			current_xp = (Stuff.mg_player_array[0] - 23100);
		}
		else if (Stuff.mg_player_array[0] >= 30800 && Stuff.mg_player_array[0] < 39500)
		{
			Stuff.player_level = 8;
			xp_to_next_level = 8700;
			current_xp = (Stuff.mg_player_array[0] - 30800);
		}
		else if (Stuff.mg_player_array[0] >= 39500 && Stuff.mg_player_array[0] < 49500)
		{
			Stuff.player_level = 9;
			xp_to_next_level = 10000;
			current_xp = (Stuff.mg_player_array[0] - 39500);
		}
		else if (Stuff.mg_player_array[0] >= 49500 && Stuff.mg_player_array[0] < 63000)
		{
			Stuff.player_level = 10;
			xp_to_next_level = 13500;
			current_xp = (Stuff.mg_player_array[0] - 49500);
		}
		else if (Stuff.mg_player_array[0] >= 63000 && Stuff.mg_player_array[0] < 82000)
		{
			Stuff.player_level = 11;
			xp_to_next_level = 19000;
			current_xp = (Stuff.mg_player_array[0] - 63000);
		}
		else if (Stuff.mg_player_array[0] >= 82000 && Stuff.mg_player_array[0] < 115000)
		{
			Stuff.player_level = 12;
			xp_to_next_level = 33000;
			current_xp = (Stuff.mg_player_array[0] - 82000);
		}
		else if (Stuff.mg_player_array[0] >= 115000 && Stuff.mg_player_array[0] < 160000)
		{
			Stuff.player_level = 13;
			xp_to_next_level = 45000;
			current_xp = (Stuff.mg_player_array[0] - 115000);
		}
		else if (Stuff.mg_player_array[0] >= 160000 && Stuff.mg_player_array[0] < 225000)
		{
			Stuff.player_level = 14;
			xp_to_next_level = 65000;
			current_xp = (Stuff.mg_player_array[0] - 160000);
		}
		else if (Stuff.mg_player_array[0] >= 225000 && Stuff.mg_player_array[0] < 300000)
		{
			Stuff.player_level = 15;
			xp_to_next_level = 75000;
			current_xp = (Stuff.mg_player_array[0] - 225000);
		}
		else if (Stuff.mg_player_array[0] >= 300000 && Stuff.mg_player_array[0] < 400000)
		{
			Stuff.player_level = 16;
			xp_to_next_level = 100000;
			current_xp = (Stuff.mg_player_array[0] - 300000);
		}
		else if (Stuff.mg_player_array[0] >= 400000 && Stuff.mg_player_array[0] < 550000)
		{
			Stuff.player_level = 17;
			xp_to_next_level = 150000;
			current_xp = (Stuff.mg_player_array[0] - 400000);
		}
		else if (Stuff.mg_player_array[0] >= 550000 && Stuff.mg_player_array[0] < 750000)
		{
			Stuff.player_level = 18;
			xp_to_next_level = 200000;
			current_xp = (Stuff.mg_player_array[0] - 550000);
		}
		else if (Stuff.mg_player_array[0] >= 750000 && Stuff.mg_player_array[0] < 1000000)
		{
			Stuff.player_level = 19;
			xp_to_next_level = 250000;
			current_xp = (Stuff.mg_player_array[0] - 750000);
		}
		else if (Stuff.mg_player_array[0] >= 1000000)
		{
			Stuff.player_level = 20;
		}
		// Concatenating with an empty string turns the numeric level into its text form.
		level.text = RuntimeServices.op_Addition(string.Empty, Stuff.player_level);
		if (Stuff.mg_player_array[0] >= 1000000)
		{
			xp_bar_label.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(string.Empty, Stuff.mg_player_array[0]), " TOTAL");
			// The bar is emptied at the cap because there is no next level to measure against.
			slider.sliderValue = 0f;
		}
		else
		{
			// Shows progress within the band, for example "1800 / 3300" for a total of 5000.
			xp_bar_label.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(string.Empty, current_xp), " / "), xp_to_next_level);
			// The ratio stays in [0, 1) because every branch keeps current_xp below its band
			// width; 1800 / 3300 gives about 0.545.
			slider.sliderValue = current_xp / xp_to_next_level;
		}
		if (!custom_dimension_set)
		{
			custom_dimension_set = true;
			// Groups the level into four-level brackets. Levels 17 and above share the last
			// bracket, so the cap of 20 reports "Level17-20".
			switch (Stuff.player_level)
			{
				case 0:
				case 1:
				case 2:
				case 3:
				case 4:
				{
					Track.SetDimension1("Level1-4");
					break;
				}
				case 5:
				case 6:
				case 7:
				case 8:
				{
					Track.SetDimension1("Level5-8");
					break;
				}
				case 9:
				case 10:
				case 11:
				case 12:
				{
					Track.SetDimension1("Level9-12");
					break;
				}
				case 13:
				case 14:
				case 15:
				case 16:
				{
					Track.SetDimension1("Level13-16");
					break;
				}
				case 17:
				case 18:
				case 19:
				case 20:
				case 21:
				case 22:
				{
					Track.SetDimension1("Level17-20");
					break;
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
