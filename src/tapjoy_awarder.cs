/*
 * Polls twice a second for ad rewards flagged in the shared Stuff fields, adds them to gold (and,
 * for Tapjoy, money) held as a plain player value plus two encoded copies in mg_bin_array, then
 * shows the amount on the panel. A Tapjoy reward needs tapjoy_queried, is paid once per run and is
 * saved; a Chartboost reward is paid each time chartboost_rewarded is set.
 */
using UnityEngine;

public class tapjoy_awarder : MonoBehaviour 
{
	int memory;
	int memory_money;
	int printed_amnt;

	//Menu stuff
	public GameObject tapjoy_panel;
	public UILabel gold_ammount;
	public UILabel money_ammount;
	public GameObject not_chartboost_stuff;

	// Use this for initialization
	void Start () 
	{
		// Rewards flagged elsewhere are picked up within about half a second.
		InvokeRepeating("FreqInvoke",0.5f,0.5f);
	}
	
	// Called every half second
	void FreqInvoke () 
	{
		//Reward through Tapjoy
		if(Stuff.tapjoy_award > 0 && Stuff.tapjoy_queried && !Stuff.tapjoy_OFF_buffer)
		{
			//Ensures Only executes once during in Game Lifespan
			Stuff.tapjoy_OFF_buffer = true;

			//Update Unique Gold Points
			memory = Stuff.mg_bin_array[7];
			Stuff.mg_player_array[11] = (Stuff.mg_bin_array[10] - 2763)/13 + Stuff.tapjoy_award;
			// Each copy is decoded from the other: bin[10] as (v-2763)/13, bin[7] as v/6-1457;
			// with 40 gold and an award of 5, bin[7] becomes (45+1457)*6 = 9012.
			Stuff.mg_bin_array[7] = ((Stuff.mg_bin_array[10] - 2763)/13 + Stuff.tapjoy_award + 1457)*6; //Update bin
			Stuff.mg_bin_array[10] = (memory/6 - 1457 + Stuff.tapjoy_award)*13 + 2763;

			//Update Unique Money Points
			memory_money = Stuff.mg_bin_array[4];
			Stuff.mg_player_array[10] = (Stuff.mg_bin_array[5] - 15987)/7 + Stuff.tapjoy_award*500;
			Stuff.mg_bin_array[4] = ((Stuff.mg_bin_array[5] - 15987)/7 + Stuff.tapjoy_award*500 + 1283)*9; //Update bin
			Stuff.mg_bin_array[5] = (memory_money/9 - 1283 + Stuff.tapjoy_award*500)*7 + 15987;
			
			printed_amnt = Stuff.tapjoy_award;

			// Clearing the award and query flag stops a later pass paying again.
			Stuff.tapjoy_award = 0;
			Stuff.tapjoy_queried = false;
			MasterSave_ES.Save();

			not_chartboost_stuff.SetActive(true);
			gold_ammount.text = "" + printed_amnt;
			money_ammount.text = "" + printed_amnt*500;

			tapjoy_panel.transform.localPosition = new Vector3 (0, 0, -20);
		}

		//Reward through Chartboost
		if(Stuff.chartboost_reward_amt > 0 && Stuff.chartboost_rewarded) 
		{
			Stuff.chartboost_rewarded = false;
			
			//Update Unique Gold Points
			memory = Stuff.mg_bin_array[7];
			Stuff.mg_player_array[11] = (Stuff.mg_bin_array[10] - 2763)/13 + Stuff.chartboost_reward_amt;
			Stuff.mg_bin_array[7] = ((Stuff.mg_bin_array[10] - 2763)/13 + Stuff.chartboost_reward_amt + 1457)*6; //Update bin
			Stuff.mg_bin_array[10] = (memory/6 - 1457 + Stuff.chartboost_reward_amt)*13 + 2763;
			
			
			printed_amnt = Stuff.chartboost_reward_amt;
			
			Stuff.chartboost_reward_amt = 0;
			
			// Chartboost pays only gold, so the money row is hidden.
			not_chartboost_stuff.SetActive(false);
			gold_ammount.text = "" + printed_amnt;
			
			tapjoy_panel.transform.localPosition = new Vector3 (0, 0, -20);
		}
	}
}
