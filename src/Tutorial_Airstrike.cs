/*
 * Runs a scripted airstrike while airstrike is true. Each frame, MissileAttack drops bombs one at
 * a time over every open position, alternating a prefab with sound and one without. It repeats the
 * sweep twice and then resets itself. After the first sweep it sends 3000 damage once to every
 * object tagged Enemy, and a camera shake plays once per strike.
 */
using UnityEngine;

[System.Serializable]
public class Tutorial_Airstrike : MonoBehaviour {
	
	public position_list_script position_list;
	public GameObject bomb_prefab;
	public GameObject bomb_prefab_sound;
	public bool bomb_alternate = true;
	public int position_count;
	/// <summary>
	/// Seconds between drops; time_wait_count counts down to zero before the next bomb is placed.
	/// </summary>
	public float time_wait = 0.05f;
	public float time_wait_count;
	public object[] sendArray = new object[2];
	
	//Karma//
	public int missile_position_count; 
	public int missle_run_count;
	public bool onscreen_dead = false; 
	
	//Camera//
	public GameObject cam_anim;
	public bool played_once = false;
	
	//Mission Failed Updater//
	public GameObject mission_text;
	public GameObject mission_background;
	public GameObject mission_text_failed;
	public GameObject mission_background_failed;
	public bool mission_failed = false;
	
	public music_player musicplayer;
	
	public bool airstrike = false;
	
	public mission_end_updater mission_end;
	
	
	public GameObject panel_mission_end;
	public GameObject panel;
	public GameObject panel_weapon;
	public GameObject panel_health;
	
	
	public GameObject panel_top;
	public GameObject panel_bottom;

	
	
	
	public void Start (){	
	
	}
	



	public void Update (){
		if(airstrike) MissileAttack();
	}
	
	public void MissileAttack(){
		sendArray[0] = 3000;
		sendArray[1] = true;
		// Two completed sweeps end the strike and clear the counters and flags, so setting
		// airstrike true again starts a fresh one.
		if(missle_run_count >= 2){
			missile_position_count = 0;
			missle_run_count = 0;
			onscreen_dead = false;
			played_once = false;
			airstrike = false;
		}
		else if(missle_run_count < 2){                            //***3000 Per Use***//
			if(missile_position_count > 1 && played_once == false){
				played_once = true;
				cam_anim.animation.Play("camshake_bombs");
			}
			// With the default 0.05 second spacing and, for example, 10 open positions, a sweep
			// takes roughly half a second, depending on frame rate.
			if(time_wait_count <= 0 && missile_position_count != position_list.open_positions.Length){
				if(bomb_alternate == true){
					Instantiate(bomb_prefab_sound, position_list.open_positions[missile_position_count].position, Quaternion.identity);
					bomb_alternate = false;
				}
				else if (bomb_alternate == false){
					Instantiate(bomb_prefab, position_list.open_positions[missile_position_count].position, Quaternion.identity);
					bomb_alternate = true;
				}
				missile_position_count += 1;
				time_wait_count = time_wait;
			}
			else if(missile_position_count >= position_list.open_positions.Length){
				missile_position_count = 0;
				missle_run_count += 1;
			}
			else time_wait_count = Mathf.Max(0,time_wait_count - Time.deltaTime);
		}
			
			
			
			
		// onscreen_dead keeps the damage to one send per strike, right after the first sweep;
		// SendMessageUpwards lets the enemy or a parent with ApplyDamage take it, and objects
		// without one are ignored.
		if(missle_run_count >= 1 && onscreen_dead == false){
			GameObject[] enemies_on_screen = GameObject.FindGameObjectsWithTag ("Enemy");
		
			foreach (GameObject enemy in enemies_on_screen) {
				enemy.SendMessageUpwards("ApplyDamage", sendArray, SendMessageOptions.DontRequireReceiver);
			}
			onscreen_dead = true;
		}
	}
	
}
