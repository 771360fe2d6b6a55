/*
 * Starts a Google Play purchase when a shop button is clicked. The product is chosen from the
 * button's GameObject name and from whether a sale is on today. Before buying, it clears shared
 * flags in Stuff so the inventory polling in GoogleIAB_initialize can restart.
 */
using UnityEngine;
using System.Collections.Generic;

public class GoogleIAB_makepurchase : MonoBehaviour {

	private static Dictionary<string,int> _gemId2Code;

	private static Dictionary<string,int> _purchaseId2Code;

	void OnClick ()
	{
		// Nothing happens unless billing is supported and IAB_purchased is still an empty string.
		if (Stuff.IAB_supported == true && Stuff.IAB_purchased == string.Empty)
			{
				Stuff.consume_check_started = false;
				// Clearing this flag and check_loop_launched makes GoogleIAB_initialize.Update
				// start a new Check_for_purchases loop on its next frame.
				Stuff.current_IAB_succeeded = false;
				Stuff.check_loop_launched = false;
				Stuff.ad_shown = false;

				if ( ! Stuff.sale_today)
				{
					// A name with no matching case falls through, so the click purchases nothing.
					switch(this.name)
					{
					case "Button_money_A":
						GoogleIAB.purchaseProduct("com.sylevik.enemystrike_money_a");
						break;
					case "Button_money_B":
						GoogleIAB.purchaseProduct("com.sylevik.enemystrike_money_b");
						break;
					case "Button_money_C":
						GoogleIAB.purchaseProduct("com.sylevik.enemystrike_money_c");
						break;
					case "Button_money_D":
						GoogleIAB.purchaseProduct("com.sylevik.enemystrike_money_d");
						break;
					case "Button_gold_A":
						GoogleIAB.purchaseProduct("com.sylevik.enemystrike_gold_a");
						break;
					case "Button_gold_B":
						GoogleIAB.purchaseProduct("com.sylevik.enemystrike_gold_b");
						break;
					case "Button_gold_C":
						GoogleIAB.purchaseProduct("com.sylevik.enemystrike_gold_c");
						break;
					case "Button_gold_D":
						GoogleIAB.purchaseProduct("com.sylevik.enemystrike_gold_d");
						break;
					}
				}
				else
				if ( Stuff.sale_today)
				{
					// The same button names map to the sale SKUs, so Button_gold_B buys
					// com.sylevik.enemystrike_sale_gold_b here instead of
					// com.sylevik.enemystrike_gold_b.
					switch(this.name)
					{
						case "Button_money_A":
							GoogleIAB.purchaseProduct("com.sylevik.enemystrike_sale_money_a");
							break;
						case "Button_money_B":
							GoogleIAB.purchaseProduct("com.sylevik.enemystrike_sale_money_b");
							break;
						case "Button_money_C":
							GoogleIAB.purchaseProduct("com.sylevik.enemystrike_sale_money_c");
							break;
						case "Button_money_D":
							GoogleIAB.purchaseProduct("com.sylevik.enemystrike_sale_money_d");
							break;
						case "Button_gold_A":
							GoogleIAB.purchaseProduct("com.sylevik.enemystrike_sale_gold_a");
							break;
						case "Button_gold_B":
							GoogleIAB.purchaseProduct("com.sylevik.enemystrike_sale_gold_b");
							break;
						case "Button_gold_C":
							GoogleIAB.purchaseProduct("com.sylevik.enemystrike_sale_gold_c");
							break;
						case "Button_gold_D":
							GoogleIAB.purchaseProduct("com.sylevik.enemystrike_sale_gold_d");
							break;
					}
				}
			}
	}	
}
