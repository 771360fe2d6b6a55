/*
 * Sets up Google Play billing and consumes purchases through shared Stuff flags. Start, and each
 * regained focus not caused by an ad, queries the inventory after one second. When
 * Stuff.query_successful turns true, Update consumes all Stuff.skus. A non-empty
 * Stuff.IAB_purchased starts one delayed consume of that product, guarded by
 * Stuff.consume_check_started.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang;

[Serializable]
public class GoogleIAB_initialize_JS : MonoBehaviour
{
	public virtual void Awake()
	{
		GoogleIAB.init("YOUR_GOOGLE_PLAY_PUBLIC_KEY");
		Stuff.init_checked = false;
	}
	
	public virtual void Start()
	{
		StartCoroutine(Check_for_purchases());
	}
	
	public virtual void Update()
	{
		if (Stuff.query_successful)
		{
			Stuff.query_successful = false;
			GoogleIAB.consumeProducts(Stuff.skus);
		}
		if (!(Stuff.IAB_purchased == string.Empty) && !Stuff.consume_check_started)
		{
			StartCoroutine(Delayed_Consume());
			Stuff.consume_check_started = true;
		}
	}
	
	public virtual void OnApplicationFocus(bool focus)
	{
		if (focus)
		{
			// When focus returns after an ad, the query is skipped once and the ad flag is
			// cleared.
			if (!Stuff.ad_shown)
			{
				StartCoroutine(Check_for_purchases());
			}
			else
			{
				Stuff.ad_shown = false;
			}
		}
	}
	
	public virtual IEnumerator Check_for_purchases()
	{
		yield return new WaitForSeconds(1);
		if (Stuff.IAB_supported)
		{
			GoogleIAB.queryInventory(Stuff.skus);
		}
		yield break;
	}
	
	public virtual IEnumerator Delayed_Consume()
	{
		// Checks IAB_purchased again after two seconds, since it may have been cleared in the
		// meantime.
		yield return new WaitForSeconds(2);
		if (!(Stuff.IAB_purchased == string.Empty))
		{
			GoogleIAB.consumeProduct(Stuff.IAB_purchased);
		}
		yield break;
	}
}
