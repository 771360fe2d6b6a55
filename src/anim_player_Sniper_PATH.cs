/*
 * Picks the sniper enemy's sprite clips each frame from the parent Rigidbody's velocity and the
 * body and head damage receivers. Update checks in priority order: a hurt reaction, a normal
 * death, a headshot death, and only then movement. For movement it calls Run to start or turn
 * running clips, then plays stop clips once x and z velocity reach zero. The two methods share
 * flags across frames: playing_slowdown keeps Run from restarting a run while a stop clip plays,
 * and R45_to_stop chains a second stop clip after the right-run turn.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class anim_player_Sniper_PATH : MonoBehaviour
{
	public exSpriteAnimation ex_SpriteAnimation;
	public EnemyDamageReceiver enemy_damage;
	public EnemyHeadDamageReceiver_Sniper_PATH head_damage;
	public Rigidbody controller;
	public sniper_control brain_script;
	
	public bool is_playing;
	public bool top_speed_reached;
	public bool playing_slowdown;
	
	public bool dead;
	public bool was_walking;
	public bool stopped;
	public bool R45_to_stop;
	public float current_health;
	public bool acting_hurt;
	public bool is_crouching;
	
	public anim_player_Sniper_PATH()
	{
		stopped = true;
	}
	
	public virtual void Start()
	{
		// Start caches every component Update needs. The Rigidbody, sniper_control and
		// EnemyDamageReceiver come from the parent, while the sprite animation and head receiver
		// come from this object. The starting body hit points become the reference for detecting
		// new hits.
		controller = (Rigidbody)transform.parent.GetComponent(typeof(Rigidbody));
		brain_script = transform.parent.GetComponent(typeof(sniper_control)) as sniper_control;
		ex_SpriteAnimation = gameObject.GetComponent(typeof(exSpriteAnimation)) as exSpriteAnimation;
		enemy_damage = transform.parent.GetComponent(typeof(EnemyDamageReceiver)) as EnemyDamageReceiver;
		head_damage = gameObject.GetComponent(typeof(EnemyHeadDamageReceiver_Sniper_PATH)) as EnemyHeadDamageReceiver_Sniper_PATH;
		current_health = enemy_damage.hitPoints;
	}
	
	public virtual void Update()
	{
		// A drop below the remembered health while still alive plays hurt once; acting_hurt stops
		// it replaying while the reference is stale.
		if ((enemy_damage.hitPoints < current_health) && (enemy_damage.hitPoints > 0) && (!ex_SpriteAnimation.IsPlaying("hurt")) && (!acting_hurt))
		{
			ex_SpriteAnimation.Play("hurt");
			acting_hurt = true;
		}
		else
		{
			// After hurt ends, the new hit points become the reference and the flag clears.
			// Example: with a reference of 100, a hit to 80 plays hurt, and afterwards the
			// reference is 80. While hurt plays, neither branch matches and control falls through
			// to the later checks.
			if ((enemy_damage.hitPoints < current_health) && (enemy_damage.hitPoints > 0) && (!ex_SpriteAnimation.IsPlaying("hurt")) && acting_hurt)
			{
				current_health = enemy_damage.hitPoints;
				acting_hurt = false;
			}
			else
			{
				// The IsPlaying checks keep either death clip from restarting every frame.
				if ((enemy_damage.hitPoints <= 0) && (!brain_script.headshot) && (!ex_SpriteAnimation.IsPlaying("die")) && (!ex_SpriteAnimation.IsPlaying("headshot")))
				{
					dead = true;
					ex_SpriteAnimation.Play("die");
				}
				else
				{
					// A headshot plays its own death clip whatever the body hit points are.
					if (brain_script.headshot && (!ex_SpriteAnimation.IsPlaying("die")) && (!ex_SpriteAnimation.IsPlaying("headshot")))
					{
						dead = true;
						ex_SpriteAnimation.Play("headshot");
					}
					else
					{
						if ((controller.velocity.z != 0) && is_crouching && (!ex_SpriteAnimation.IsPlaying("crouch")))
						{
							ex_SpriteAnimation.Play("crouch_to_stand");
							is_crouching = false;
							Run();
						}
						else
						{
							Run();
						}
						// The stop branches fire only when x and z velocity are both exactly zero.
						if (ex_SpriteAnimation.IsPlaying("run_forward"))
						{
							if (Mathf.Abs(controller.velocity.z) == 0)
							{
								if (Mathf.Abs(controller.velocity.x) == 0)
								{
									is_playing = true;
									playing_slowdown = true;
									ex_SpriteAnimation.Play("run_to_stop");
									top_speed_reached = false;
								}
							}
						}
						if (ex_SpriteAnimation.IsPlaying("run_backward"))
						{
							if (Mathf.Abs(controller.velocity.z) == 0)
							{
								if (Mathf.Abs(controller.velocity.x) == 0)
								{
									is_playing = true;
									playing_slowdown = true;
									ex_SpriteAnimation.Play("run_backward_stop");
									top_speed_reached = false;
								}
							}
						}
						if (ex_SpriteAnimation.IsPlaying("run_L"))
						{
							if (Mathf.Abs(controller.velocity.z) == 0)
							{
								if (Mathf.Abs(controller.velocity.x) == 0)
								{
									is_playing = true;
									playing_slowdown = true;
									ex_SpriteAnimation.Play("run_L_stop");
									top_speed_reached = false;
								}
							}
						}
						// Stopping from run_R first turns to forward and sets R45_to_stop, so the
						// check below plays run_to_stop once the turn ends.
						if (ex_SpriteAnimation.IsPlaying("run_R"))
						{
							if (Mathf.Abs(controller.velocity.z) == 0)
							{
								if (Mathf.Abs(controller.velocity.x) == 0)
								{
									is_playing = true;
									playing_slowdown = true;
									ex_SpriteAnimation.Play("run_45R_to_forward");
									top_speed_reached = false;
									R45_to_stop = true;
								}
							}
						}
						if (R45_to_stop && (!ex_SpriteAnimation.IsPlaying("run_45R_to_forward")))
						{
							R45_to_stop = false;
							ex_SpriteAnimation.Play("run_to_stop");
						}
						// Idle needs all three velocity components at zero and no stop or turn
						// clip still playing. Clearing playing_slowdown here lets Run start runs
						// again.
						if ((controller.velocity.z == 0) && (controller.velocity.x == 0))
						{
							if ((controller.velocity.y == 0) && is_playing && (!ex_SpriteAnimation.IsPlaying("run_to_stop")) && (!ex_SpriteAnimation.IsPlaying("run_backward_stop")) && (!ex_SpriteAnimation.IsPlaying("run_L_stop")) && (!ex_SpriteAnimation.IsPlaying("walk_forward_to_stop")) && (!ex_SpriteAnimation.IsPlaying("run_45R_to_forward")) && (!was_walking) && (!R45_to_stop))
							{
								is_playing = false;
								playing_slowdown = false;
								ex_SpriteAnimation.Play("stopped");
								top_speed_reached = false;
								was_walking = false;
								stopped = true;
							}
						}
					}
				}
			}
		}
	}
	
	public virtual void Run()
	{
		// Run does nothing during crouch transitions or once body or head hit points are at or
		// below zero.
		if ((!(ex_SpriteAnimation.IsPlaying("crouch_to_stand"))) && (!(ex_SpriteAnimation.IsPlaying("crouch"))) && (!(enemy_damage.hitPoints <= 0)) && (!(head_damage.hitPoints <= 0)))
		{
			// The ratio is above zero for any nonzero z, and is infinity when x is zero. With both
			// at zero it is NaN, so this test and the one below are false and no clip changes.
			if ((Mathf.Abs(controller.velocity.z) / Mathf.Abs(controller.velocity.x) > 0))
			{
				// A negative z velocity starts run_forward unless it already plays, a right-side
				// clip is playing, or a stop clip is in progress.
				if ((controller.velocity.z < 0) && (!ex_SpriteAnimation.IsPlaying("run_45R_to_forward")) && (!ex_SpriteAnimation.IsPlaying("run_forward_to_R")) && (!ex_SpriteAnimation.IsPlaying("run_R")) && (!ex_SpriteAnimation.IsPlaying("run_forward")) && (!playing_slowdown))
				{
					ex_SpriteAnimation.Play("run_forward");
					is_playing = true;
					was_walking = false;
					stopped = false;
				}
				if ((controller.velocity.z < 0) && ex_SpriteAnimation.IsPlaying("run_R"))
				{
					ex_SpriteAnimation.Play("run_45R_to_forward");
					is_playing = true;
					stopped = false;
				}
			}
			else
			{
				// A zero ratio is a sideways move: z at zero with x not.
				if (Mathf.Abs(controller.velocity.z) / Mathf.Abs(controller.velocity.x) >= 0)
				{
					if ((controller.velocity.x > 0) && ex_SpriteAnimation.IsPlaying("run_forward"))
					{
						ex_SpriteAnimation.Play("run_forward_to_R");
						is_playing = true;
						stopped = false;
					}
					if ((controller.velocity.x < 0) && ex_SpriteAnimation.IsPlaying("run_forward"))
					{
						ex_SpriteAnimation.Play("run_forward_to_L");
						is_playing = true;
						stopped = false;
					}
					if ((controller.velocity.x < 0) && ex_SpriteAnimation.IsPlaying("run_backward"))
					{
						ex_SpriteAnimation.Play("run_back_to_L");
						is_playing = true;
						stopped = false;
					}
					// The guards keep sideways runs from restarting or cutting into a turn clip.
					if ((controller.velocity.x > 0) && (!ex_SpriteAnimation.IsPlaying("run_45R_to_forward")) && (!ex_SpriteAnimation.IsPlaying("run_forward_to_R")) && (!ex_SpriteAnimation.IsPlaying("run_forward")) && (!ex_SpriteAnimation.IsPlaying("run_R")) && (!playing_slowdown))
					{
						ex_SpriteAnimation.Play("run_R");
						top_speed_reached = true;
						is_playing = true;
						was_walking = false;
						stopped = false;
					}
					if ((controller.velocity.x < 0) && (!ex_SpriteAnimation.IsPlaying("run_forward_to_L")) && (!ex_SpriteAnimation.IsPlaying("run_back_to_L")) && (!ex_SpriteAnimation.IsPlaying("run_forward")) && (!ex_SpriteAnimation.IsPlaying("run_L")) && (!playing_slowdown))
					{
						ex_SpriteAnimation.Play("run_L");
						top_speed_reached = true;
						is_playing = true;
						was_walking = false;
						stopped = false;
					}
				}
			}
		}
	}
	
	public virtual void Main()
	{
	}
}
