// Issue 11: billing, offer-wall and video rewards. The billing stand-in answers unpaid; the Stuff flags
// that a billing or ad callback would set are set here as the input.
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Time is driven by Engine.Frame for a single frame and Engine.Run for a span of seconds. Each
/// assertion therefore sits after the wait the component under test needs before it reacts.
/// </summary>
public class RewardTests : Scene
{
	/// <summary>
	/// xUnit builds a new instance for every test, so this constructor runs before each one.
	/// Clearing the recorded billing calls means every count asserted below starts at zero.
	/// </summary>
	public RewardTests()
	{
		GoogleIAB.inits.Clear(); GoogleIAB.inventoryQueries.Clear(); GoogleIAB.consumed.Clear(); GoogleIAB.purchaseRequests.Clear();
	}

	/// <summary>
	/// Traces the polling loop. One inventory query goes out on the first frame after init, then
	/// one more every 5 seconds: 5.1 s gives 2 and another 5 s gives 3. Once current_IAB_succeeded
	/// is set, a further 10 s adds none.
	/// </summary>
	[Fact]
	public void BillingStartsQueriesEvery5sUntilThePurchaseSucceedsConsumesAndRestartsOnFocus()
	{
		// Set before the component is added, so the initializer sees billing as available from its
		// first call.
		Stuff.IAB_supported = true;
		var iab = Add<GoogleIAB_initialize>("IAB");
		Assert.Equal(new[] { "YOUR_GOOGLE_PLAY_PUBLIC_KEY" }, GoogleIAB.inits);
		Engine.Frame();
		string[] products = Assert.Single(GoogleIAB.inventoryQueries);
		Assert.Equal(16, products.Distinct().Count());
		Engine.Run(5.1f);
		Assert.Equal(2, GoogleIAB.inventoryQueries.Count);
		Engine.Run(5f);
		Assert.Equal(3, GoogleIAB.inventoryQueries.Count);
		Stuff.current_IAB_succeeded = true;
		Engine.Run(10f);
		Assert.Equal(3, GoogleIAB.inventoryQueries.Count);

		// A successful query consumes every queried product in the same order, then clears
		// query_successful so the result is handled only once.
		Stuff.query_successful = true;
		Engine.Run(0.5f);
		Assert.Equal(products, GoogleIAB.consumed);
		Assert.False(Stuff.query_successful);

		// Regaining focus initializes billing again, and the next frame sends a fourth query. No
		// purchase request goes out at any point in this flow.
		iab.gameObject.SendMessage("OnApplicationFocus", true);
		Assert.Equal(2, GoogleIAB.inits.Count);
		Engine.Frame();
		Assert.Equal(4, GoogleIAB.inventoryQueries.Count);
		Assert.Empty(GoogleIAB.purchaseRequests);
	}

	/// <summary>
	/// After 1.1 s one query has gone out, and setting query_successful consumes all products on
	/// the next frame.
	/// </summary>
	[Fact]
	public void BillingJSVersionQueriesTheSameProductsConsumesThePurchaseAndSkipsOneFocusAfterAnAd()
	{
		Stuff.IAB_supported = true;
		var iab = Add<GoogleIAB_initialize_JS>("IAB");
		Engine.Run(1.1f);
		string[] products = Assert.Single(GoogleIAB.inventoryQueries);
		Stuff.query_successful = true;
		Engine.Frame();
		Assert.Equal(products, GoogleIAB.consumed);

		// A purchase is consumed more slowly. 1.9 s after setting IAB_purchased nothing more is
		// consumed, so the count stays at 16. After 3.9 s in all, products[1] has been appended as
		// the 17th entry.
		Stuff.IAB_purchased = products[1];
		Engine.Run(1.9f);
		Assert.Equal(16, GoogleIAB.consumed.Count);
		Engine.Run(2f);
		Assert.Equal(products.Append(products[1]), GoogleIAB.consumed);

		// With ad_shown set, the first focus brings no query and clears the flag. The second focus
		// then brings the second query, so only one focus after an ad is skipped.
		Stuff.ad_shown = true;
		iab.gameObject.SendMessage("OnApplicationFocus", true);
		Engine.Run(1.1f);
		Assert.Single(GoogleIAB.inventoryQueries);
		Assert.False(Stuff.ad_shown);
		iab.gameObject.SendMessage("OnApplicationFocus", true);
		Engine.Run(1.1f);
		Assert.Equal(2, GoogleIAB.inventoryQueries.Count);

		// The plain initializer added next sends the same product list, in the same order, as
		// query index 2. Both variants therefore agree on the 16 products.
		Add<GoogleIAB_initialize>("IAB_2");
		Engine.Frame();
		Assert.Equal(products, GoogleIAB.inventoryQueries[2]);
		Assert.Equal(16, products.Distinct().Count());
	}

	/// <summary>
	/// The gold_B button asks billing for one SKU ending in _gold_b, or one ending in _sale_gold_b
	/// while sale_today is set. Both SKUs must be in the list that was queried.
	/// </summary>
	[Fact]
	public void BuyingGoldBAsksBillingForItsProductAndNothingIsGranted()
	{
		Stuff.IAB_supported = true;
		Add<GoogleIAB_initialize>("IAB");
		Engine.Frame();
		string[] products = GoogleIAB.inventoryQueries[0];
		// Copies are taken before any click. This lets the test show that, six seconds later,
		// neither array changed and IAB_purchased is still empty.
		int[] bin = (int[])Stuff.mg_bin_array.Clone(), player = (int[])Stuff.mg_player_array.Clone();
		GameObject button = Make("Bank/Button_gold_B");
		button.AddComponent<GoogleIAB_makepurchase>();

		button.SendMessage("OnClick");
		string sku = Assert.Single(GoogleIAB.purchaseRequests);
		Assert.EndsWith("_gold_b", sku);
		Assert.DoesNotContain("sale", sku);
		Assert.Contains(sku, products);
		Assert.False(Stuff.check_loop_launched);
		Stuff.sale_today = true;
		button.SendMessage("OnClick");
		Assert.EndsWith("_sale_gold_b", GoogleIAB.purchaseRequests[1]);
		Assert.Contains(GoogleIAB.purchaseRequests[1], products);

		Engine.Run(6f);
		Assert.Equal(bin, Stuff.mg_bin_array);
		Assert.Equal(player, Stuff.mg_player_array);
		Assert.Equal("", Stuff.IAB_purchased);

		// While IAB_purchased is set, or billing is unsupported, a click sends nothing. The
		// request count therefore stays at the two made earlier.
		Stuff.IAB_purchased = sku;
		button.SendMessage("OnClick");
		Stuff.IAB_purchased = "";
		Stuff.IAB_supported = false;
		button.SendMessage("OnClick");
		Assert.Equal(2, GoogleIAB.purchaseRequests.Count);
	}

	/// <summary>
	/// The asserts read index 10 as gold × 13 + 2763 and index 7 as (gold + 1457) × 6. They read
	/// index 4 as (money + 1283) × 9 and index 5 as money × 7 + 15987. An award of 3 pays 3 gold
	/// and 1500 money, giving 2802, 8760, 25047 and 26487.
	/// </summary>
	[Fact]
	public void OfferWallAwardPaysGoldAndMoneySavesAndShowsThePopupAdAwardGoldOnly()
	{
		GameObject panel = Make("UI/tapjoy_panel");
		var awarder = Add<tapjoy_awarder>("UI/awarder");
		awarder.tapjoy_panel = panel;
		awarder.gold_ammount = Add<UILabel>("UI/tapjoy_panel/gold");
		awarder.money_ammount = Add<UILabel>("UI/tapjoy_panel/extra/money");
		awarder.not_chartboost_stuff = Make("UI/tapjoy_panel/extra");
		var freegold = Add<button_freegold_cs>("UI/Button_freegold");
		freegold.tapjoy_panel = panel;
		Add<close_tapjoypanel>("UI/tapjoy_panel/Button_close").tapjoy_panel = panel;

		Stuff.tapjoy_award = 3;
		Stuff.tapjoy_queried = true;
		// Within 0.6 s the awarder reacts to tapjoy_queried. It pays, saves the whole array under
		// data_ES_mg_bin_array, shows the amounts and moves the panel to (0, 0, -20). It then
		// zeroes tapjoy_award so the award is not paid twice.
		Engine.Run(0.6f);
		Assert.Equal(3 * 13 + 2763, Stuff.mg_bin_array[10]);
		Assert.Equal((3 + 1457) * 6, Stuff.mg_bin_array[7]);
		Assert.Equal((1500 + 1283) * 9, Stuff.mg_bin_array[4]);
		Assert.Equal(1500 * 7 + 15987, Stuff.mg_bin_array[5]);
		Assert.Equal(Stuff.mg_bin_array, EasySave.loadIntArray("data_ES_mg_bin_array"));
		Assert.Equal("3", awarder.gold_ammount.text);
		Assert.Equal("1500", awarder.money_ammount.text);
		Assert.Equal(new Vector3(0, 0, -20), panel.transform.localPosition);
		Assert.Equal(0, Stuff.tapjoy_award);

		GameObject.Find("UI/tapjoy_panel/Button_close").SendMessage("OnClick");
		Assert.Equal(new Vector3(500, 2000, -20), panel.transform.localPosition);

		// Paid once until the free-gold button arms it again.
		Stuff.tapjoy_award = 1;
		Stuff.tapjoy_queried = true;
		Engine.Run(1f);
		Assert.Equal(3 * 13 + 2763, Stuff.mg_bin_array[10]);
		// The free-gold click sets visited_offerwall and moves the panel to (120, 1900, -20).
		// Within 0.5 s the pending award of 1 is paid: gold goes from 3 to 4 and money from 1500
		// to 2000. That is 500 money per gold, matching the 3 for 1500 above.
		freegold.gameObject.SendMessage("OnClick");
		Assert.True(Stuff.visited_offerwall);
		Assert.Equal(new Vector3(120, 1900, -20), panel.transform.localPosition);
		Engine.Run(0.5f);
		Assert.Equal(4 * 13 + 2763, Stuff.mg_bin_array[10]);
		Assert.Equal((2000 + 1283) * 9, Stuff.mg_bin_array[4]);

		// A reward of 2 through chartboost_rewarded adds gold only: gold goes from 4 to 6 while
		// index 4 keeps the money of 2000. The label shows 2, and the extra group holding the
		// money line is no longer found, because GameObject.Find skips inactive objects.
		Stuff.chartboost_reward_amt = 2;
		Stuff.chartboost_rewarded = true;
		Engine.Run(0.5f);
		Assert.Equal(6 * 13 + 2763, Stuff.mg_bin_array[10]);
		Assert.Equal((6 + 1457) * 6, Stuff.mg_bin_array[7]);
		Assert.Equal((2000 + 1283) * 9, Stuff.mg_bin_array[4]);
		Assert.Equal("2", awarder.gold_ammount.text);
		Assert.Null(GameObject.Find("UI/tapjoy_panel/extra"));
		Assert.Equal(new Vector3(0, 0, -20), panel.transform.localPosition);
	}

	/// <summary>
	/// Wires every field Video_control reads onto children of one UI/Video object. The AudioSource
	/// gets a clip so the prize sound can be checked as playing.
	/// </summary>
	Video_control MakeVideo()
	{
		var video = Add<Video_control>("UI/Video");
		video.gameObject.AddComponent<AudioSource>().clip = new AudioClip();
		video.video_ad_panel = Make("UI/Video/prize_panel");
		video.group_ON = Make("UI/Video/group_ON");
		video.group_OFF = Make("UI/Video/group_OFF");
		video.no_video_descrip = Add<UILabel>("UI/Video/group_OFF/Label");
		video.equip_sprite_obj = Make("UI/Video/prize_panel/equip");
		video.equip_sprite = video.equip_sprite_obj.AddComponent<UISprite>();
		video.currency_sprite_obj = Make("UI/Video/prize_panel/currency");
		video.currency_sprite = video.currency_sprite_obj.AddComponent<UISprite>();
		video.amount_label = Add<UILabel>("UI/Video/prize_panel/amount");
		return video;
	}

	/// <summary>
	/// The offer stays off without internet, stays off with internet until is_videoAd_ready, and
	/// comes on once the ad is ready. Every check follows an Engine.Run, because the control only
	/// changes its panels as time passes.
	/// </summary>
	[Fact]
	public void VideoOfferShowsByNetworkLimitAndReadinessAndAWatchedAdGrantsOnePrize()
	{
		var video = MakeVideo();
		// Without reachability, the description becomes the two error texts joined by a newline.
		Application.internetReachability = NetworkReachability.NotReachable;
		Engine.Run(0.2f);
		Assert.False(video.group_ON.activeSelf);
		Assert.Equal(Language.Get("ERROR_ERROR") + "\n" + Language.Get("ERROR_INTERNET"), video.no_video_descrip.text);

		Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
		Engine.Run(0.5f);
		Assert.False(video.group_ON.activeSelf);
		Assert.Equal(Language.Get("VIDEO_NOVIDEO"), video.no_video_descrip.text);
		Stuff.is_videoAd_ready = true;
		Engine.Run(0.5f);
		Assert.True(video.group_ON.activeSelf);
		Assert.False(video.group_OFF.activeSelf);

		// The seed makes the first draw of Range(0, 2) a 1: gold.
		UnityEngine.Random.InitState(2);
		// vungle_step 2 together with video_ad_started marks a finished ad. One frame grants the
		// prize, plays the sound, moves the prize panel into view and advances vungle_step to 4
		// and ad_view_count to 1.
		Stuff.vungle_step = 2;
		Stuff.video_ad_started = true;
		Engine.Frame();
		Assert.Equal("gold_bars_icon_A", video.currency_sprite.spriteName);
		// The amount is parsed back from the label, so the gold asserts stay exact whatever value
		// from 1 to 3 is drawn. For 2, index 10 becomes 2789 and index 7 becomes 8754.
		int gold = int.Parse(video.amount_label.text);
		Assert.InRange(gold, 1, 3);
		Assert.Equal(gold * 13 + 2763, Stuff.mg_bin_array[10]);
		Assert.Equal((gold + 1457) * 6, Stuff.mg_bin_array[7]);
		Assert.Equal(new Vector3(100, -20, -45), video.video_ad_panel.transform.localPosition);
		Assert.True(video.GetComponent<AudioSource>().isPlaying);
		Assert.Equal(4, Stuff.vungle_step);
		Assert.Equal(1, Stuff.ad_view_count);

		// Once ad_view_count reaches TagMan.videos_amount, the offer is hidden with the no-video
		// text even though an ad is still ready.
		Stuff.ad_view_count = TagMan.videos_amount;
		Engine.Run(0.5f);
		Assert.False(video.group_ON.activeSelf);
		Assert.Equal(Language.Get("VIDEO_NOVIDEO"), video.no_video_descrip.text);
		Application.internetReachability = NetworkReachability.NotReachable;
	}

	/// <summary>
	/// Forty granted ads exercise the random prize. Whenever random_selected_item is 0,
	/// last_equip_select must differ from its value before that frame. At the end each
	/// tech_inv_check entry must equal its tech_inv count × 2869.
	/// </summary>
	[Fact]
	public void VideoTechPrizeMovesItemAndCheckTogetherNeverTwiceInARow()
	{
		var video = MakeVideo();
		for (int i = 0; i < 40; i++)
		{
			// Reset on every pass so each of the 40 frames starts from the same view count.
			Stuff.session_video_views = 0;
			Stuff.vungle_step = 2;
			Stuff.video_ad_started = true;
			int last = Stuff.last_equip_select;
			Engine.Frame();
			if (video.random_selected_item == 0) Assert.NotEqual(last, Stuff.last_equip_select);
		}
		Assert.True(Stuff.tech_inv.Sum() > 0);
		for (int i = 0; i < 8; i++) Assert.Equal(Stuff.tech_inv[i] * 2869, Stuff.tech_inv_check[i]);
		// Gold granted across the loop is read from mg_player_array[11], and it must agree with
		// both gold entries of mg_bin_array.
		Assert.Equal(Stuff.mg_player_array[11] * 13 + 2763, Stuff.mg_bin_array[10]);
		Assert.Equal((Stuff.mg_player_array[11] + 1457) * 6, Stuff.mg_bin_array[7]);
	}

	/// <summary>
	/// A click on the helper button sets mission_helper_active, and the flag survives a second of
	/// waiting. Only the frame after vungle_step becomes 2 clears it and moves vungle_step on to 4.
	/// </summary>
	[Fact]
	public void HelperVideoButtonStartsItsFlowFocusBonusOnceAndTestSceneLoads()
	{
		var helper = Add<button_missionhelper>("UI/Button_helper");
		helper.missionhelper = Add<mission_helper_video>("Mission/helper");
		helper.gameObject.SendMessage("OnClick");
		Assert.True(Stuff.mission_helper_active);
		Engine.Run(1f);
		Assert.True(Stuff.mission_helper_active);
		Stuff.vungle_step = 2;
		Engine.Frame();
		Assert.False(Stuff.mission_helper_active);
		Assert.Equal(4, Stuff.vungle_step);

		// Index 2 is seeded before the focus detector is added. Within 0.6 s the detector rewrites
		// it to 4362631, pays 10000 money and saves the array. A later focus within another 0.6 s
		// leaves money at 10000, so the bonus is paid once.
		Stuff.mg_bin_array[2] = 6527314;
		var focus = Add<appfocus_detector>("Focus");
		Engine.Run(0.6f);
		Assert.Equal(4362631, Stuff.mg_bin_array[2]);
		Assert.Equal((10000 + 1283) * 9, Stuff.mg_bin_array[4]);
		Assert.Equal(10000 * 7 + 15987, Stuff.mg_bin_array[5]);
		Assert.Equal(Stuff.mg_bin_array, EasySave.loadIntArray("data_ES_mg_bin_array"));
		focus.gameObject.SendMessage("OnApplicationFocus", true);
		Engine.Run(0.6f);
		Assert.Equal((10000 + 1283) * 9, Stuff.mg_bin_array[4]);

		// The level name changes inside the click itself, with no frame run in between.
		Add<test_scene_tapjoy>("UI/Button_test").gameObject.SendMessage("OnClick");
		Assert.Equal("FacebookTestScene", Application.loadedLevelName);
	}

	/// <summary>
	/// The repair waits for the ad. After the click and 1 s, video_repair_armor is set but stock[1]
	/// is still 20. The frame after vungle_step becomes 2 raises it to 140, sets
	/// vidrepair_armor_complete, advances vungle_step and saves armor_store_stock.
	/// </summary>
	[Fact]
	public void WatchedRepairVideoRestoresTheEquippedArmourAndSaves()
	{
		Stuff.armor_equipped = "265768";
		Stuff.armor_store_stock[1] = 20;
		var repair = Add<button_repairvideo>("UI/Button_repair");
		repair.repairvideo_control = Add<repair_button_video_control>("UI/repair");
		repair.gameObject.SendMessage("OnClick");
		Engine.Run(1f);
		Assert.True(Stuff.video_repair_armor);
		Assert.Equal(20, Stuff.armor_store_stock[1]);

		Stuff.vungle_step = 2;
		Engine.Frame();
		Assert.Equal(140, Stuff.armor_store_stock[1]);
		Assert.True(Stuff.vidrepair_armor_complete);
		Assert.Equal(4, Stuff.vungle_step);
		Assert.Equal(Stuff.armor_store_stock, EasySave.loadFloatArray("data_ES_armor_store_stock"));
	}
}
