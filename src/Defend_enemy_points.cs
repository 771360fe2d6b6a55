/*
 * Shows the enemy score as a bar and a label, and turns that score into mission failure or
 * success. Each Update clamps Stuff.current_enemy_points to Stuff.enemy_win_points and fails the
 * mission when the score reaches that cap. Otherwise it completes the mission once the last defend
 * enemy is flagged or enough kills are counted.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang;

[Serializable]
public class Defend_enemy_points : MonoBehaviour
{
	public float factor;
	public UILabel label;
	public UISlicedSprite sprite_script;
	public bool visible;
	public DefendSpawner_script defend_spawner;
	
	public virtual void Start()
	{
		defend_spawner = (DefendSpawner_script)GameObject.Find("_SuperSpawner").GetComponent(typeof(DefendSpawner_script));
		sprite_script = (UISlicedSprite)GetComponent(typeof(UISlicedSprite));
		sprite_script.enabled = false;
		// factor maps the win-point total onto a bar 300 units wide. For example, 50 win points
		// gives a factor of 6.
		factor = 300 / Stuff.enemy_win_points;
	}
	
	public virtual void Update()
	{
		// Hides the bar sprite while the score is zero or less and shows it again once the score
		// is positive. The visible flag keeps the sprite from being toggled on every frame.
		if (!(Stuff.current_enemy_points > 0) && visible)
		{
			sprite_script.enabled = false;
			visible = false;
		}
		else if (!(Stuff.current_enemy_points <= 0) && !visible)
		{
			sprite_script.enabled = true;
			visible = true;
		}
		if (!(Stuff.current_enemy_points <= Stuff.enemy_win_points))
		{
			Stuff.current_enemy_points = Stuff.enemy_win_points;
		}
		if (!(Stuff.current_enemy_points < Stuff.enemy_win_points) && !Stuff.mission_failed)
		{
			Stuff.mission_failed = true;
		}
		Vector3 scale = transform.localScale;
		scale.x = Stuff.current_enemy_points * factor;
		transform.localScale = scale;
		label.text = UnityBuiltins.parseInt(Stuff.current_enemy_points) + "/" + Stuff.enemy_win_points;
		if (Stuff.defend_last_enemy && !(Stuff.current_enemy_points >= Stuff.enemy_win_points) && !Stuff.mission_failed)
		{
			Stuff.mission_complete = true;
		}
		// Kills covering every enemy of every wave also complete the mission, unless it has
		// already failed. For example, 5 enemies per wave times 3 waves is 15 kills.
		if (Stuff.defend_kills >= Stuff.defend_wave_enemy_amount * Stuff.defend_max_waves && !Stuff.mission_failed)
		{
			Stuff.mission_complete = true;
		}
	}
}
