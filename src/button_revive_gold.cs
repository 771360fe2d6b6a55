using System;
using UnityEngine;

/// <summary>
/// The revive panel's gold button (NGUI_root/Camera/Anchor/Panel_revive/Button_revive_gold), shown
/// by level_INIT while the player holds 5 gold. A tap sets PlayerHealth.Missile_Attack: level_INIT's
/// MissileAttack then takes the 5 gold and restores health.
/// </summary>
[Serializable]
public class button_revive_gold : MonoBehaviour
{
	public PlayerHealth playerhealth;

	public virtual void Start()
	{
		playerhealth = (PlayerHealth)GameObject.Find("Player").GetComponent(typeof(PlayerHealth));
	}

	public virtual void OnClick()
	{
		if (Stuff.mg_player_array[11] >= 5)
		{
			// A video revive earlier in the mission must not make this one free.
			Stuff.video_revive = false;
			Revive();
		}
	}

	/// <summary>
	/// Starts the revive and puts the revive panel (the button's parent) back off screen, which
	/// brings the medkit and airstrike buttons back.
	/// </summary>
	public virtual void Revive()
	{
		playerhealth.Missile_Attack = true;
		Transform panel = transform.parent;
		panel.localPosition = new Vector3(panel.localPosition.x, 1000, panel.localPosition.z);
	}
}
