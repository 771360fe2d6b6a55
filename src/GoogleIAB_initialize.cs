using UnityEngine;
using System.Collections;

public class GoogleIAB_initialize : MonoBehaviour {

	/// <summary>
	/// Every id a shop button can buy, regular and sale, must be listed here, or the inventory
	/// query and consume calls will not cover it.
	/// </summary>
	public static string[] skus =  new string[] {
												"com.sylevik.enemystrike_money_a",
												"com.sylevik.enemystrike_money_b",
												"com.sylevik.enemystrike_money_c",
												"com.sylevik.enemystrike_money_d",
												"com.sylevik.enemystrike_gold_a",
												"com.sylevik.enemystrike_gold_b",
												"com.sylevik.enemystrike_gold_c",
												"com.sylevik.enemystrike_gold_d",
												"com.sylevik.enemystrike_sale_money_a",
												"com.sylevik.enemystrike_sale_money_b",
												"com.sylevik.enemystrike_sale_money_c",
												"com.sylevik.enemystrike_sale_money_d",
												"com.sylevik.enemystrike_sale_gold_a",
												"com.sylevik.enemystrike_sale_gold_b",
												"com.sylevik.enemystrike_sale_gold_c",
												"com.sylevik.enemystrike_sale_gold_d"
											};

	void Awake ()
	{
		GoogleIAB.init ("YOUR_GOOGLE_PLAY_PUBLIC_KEY");
		Stuff.init_checked = false;
	}
	
	void Update()
	{
		if ( Stuff.IAB_supported && ! Stuff.init_checked)
		{
			GoogleIAB.queryInventory(skus);
			Stuff.init_checked = true;
		}

		// check_loop_launched keeps this to a single retry chain; OnClick clears it so a new
		// purchase starts a fresh loop.
		if ( ! Stuff.current_IAB_succeeded && ! Stuff.check_loop_launched)
		{
			StartCoroutine(Check_for_purchases());
			Stuff.check_loop_launched = true;
		}

		// Consumes every listed id once per successful query; clearing the flag stops it from
		// repeating every frame.
		if ( Stuff.query_successful )
			{
				GoogleIAB.consumeProducts(skus);
				Stuff.query_successful = false;
			}

	}

	void OnApplicationFocus ( bool focus ) // This is here so that, whenever the player leaves the app, we run init_checked and therefore we can check when caller is reset !!!!
		{
			if ( focus )
				{
					GoogleIAB.init("YOUR_GOOGLE_PLAY_PUBLIC_KEY");
					// Clearing init_checked makes Update query the inventory again on the next
					// frame after refocus.
					Stuff.init_checked = false;
					focus = false;
				}
		}

	IEnumerator Check_for_purchases ()
	{
		yield return new WaitForSeconds(5);
		// The chain ends once billing is unsupported or the current purchase has succeeded.
		if ( Stuff.IAB_supported && ! Stuff.current_IAB_succeeded)
		{
			GoogleIAB.queryInventory(skus);
			StartCoroutine(Check_for_purchases()); // This is here so that, after a succesful check and as long as IAB is not succesful, the check gets repeated
		}
	}
}
