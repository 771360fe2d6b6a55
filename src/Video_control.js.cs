/*
 * Decides every half second whether the rewarded-video offer can be shown, and grants a random
 * prize once an ad has finished. CheckForVideo shows group_ON or group_OFF based on three things:
 * connectivity, the shared view cap and ad readiness. Update waits until Stuff.vungle_step is 2
 * and Stuff.video_ad_started is set, then calls SelectPrize, which calls AwardPrize. These steps
 * move vungle_step to 3 and then 4. All counters, inventory and currency live in the static Stuff
 * and TagMan classes, so other code sees these changes at once.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class Video_control : MonoBehaviour
{
    public GameObject video_ad_panel;
    public GameObject group_ON;
    public GameObject group_OFF;
    public int random_selected_item;
    public int equip_select;
    public UISprite equip_sprite;
    public UISprite currency_sprite;
    public UILabel amount_label;
    public int amount_reward;
    public GameObject equip_sprite_obj;
    public GameObject currency_sprite_obj;
    public UILabel no_video_descrip;
    private int memory;
    private int memory_money;
    private string reachability;
    public Video_control()
    {
    }

    public virtual void Start()
    {
        // The first check runs 0.1 s after Start, then every 0.5 s while the component is active,
        // so the panel follows changes in connectivity and ad readiness.
        this.InvokeRepeating("CheckForVideo", 0.1f, 0.5f);
    }

    public virtual void CheckForVideo()
    {
        // The shared cap is clamped to 2..5 and written back on every poll, so any value set
        // elsewhere is corrected here.
        if (TagMan.videos_amount < 2)
        {
            TagMan.videos_amount = 2;
        }
        if (TagMan.videos_amount > 5)
        {
            TagMan.videos_amount = 5;
        }
        // Adding the enum to an empty string gives its name, which is then compared with
        // "NotReachable".
        this.reachability = RuntimeServices.op_Addition(string.Empty, Application.internetReachability);
        // Being offline takes priority: the error text replaces the offer whatever the view count
        // or ad readiness is.
        if (this.reachability == "NotReachable")
        {
            this.group_ON.SetActive(false);
            this.group_OFF.SetActive(true);
            this.no_video_descrip.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(Language.Get("ERROR_ERROR"), "\n"), Language.Get("ERROR_INTERNET"));
        }
        else
        {
            // SelectPrize increments ad_view_count, so once it reaches the clamped cap the offer
            // stays hidden even when an ad is ready.
            if (Stuff.ad_view_count < TagMan.videos_amount)
            {
                if (Stuff.is_videoAd_ready)
                {
                    this.group_ON.SetActive(true);
                    this.group_OFF.SetActive(false);
                }
                else
                {
                    this.group_ON.SetActive(false);
                    this.group_OFF.SetActive(true);
                    this.no_video_descrip.text = Language.Get("VIDEO_NOVIDEO");
                }
            }
            else
            {
                this.group_ON.SetActive(false);
                this.group_OFF.SetActive(true);
                this.no_video_descrip.text = Language.Get("VIDEO_NOVIDEO");
            }
        }
    }

    public virtual void Update()
    {
        // Clearing video_ad_started first means one finished ad gives exactly one prize, even
        // though Update runs every frame.
        if (Stuff.vungle_step == 2 && Stuff.video_ad_started)
        {
            Stuff.video_ad_started = false;
            this.SelectPrize();
        }
    }

    public virtual void SelectPrize()
    {
        // Step 3 marks the prize as being chosen; AwardPrize sets step 4 when it is done.
        Stuff.vungle_step = 3;
        // The upper bound grows with the session count. With session_video_views 0 the roll is
        // 0..1, and with 3 it is 0..7. Only 0 gives equipment and only 1 gives gold, so money
        // becomes more likely later in the cycle.
        this.random_selected_item = UnityEngine.Random.Range(0, 2 + Stuff.session_video_views * 2);
        Stuff.ad_view_count++;
        Stuff.session_video_views++;
        // The session count goes 1, 2, 3, then back to 0, so the roll range repeats every four
        // views.
        if (Stuff.session_video_views > 3)
        {
            Stuff.session_video_views = 0;
        }
        this.AwardPrize();
    }

    public virtual void AwardPrize()
    {
        if (this.random_selected_item == 0)
        {
            // The loop re-rolls until the item differs from the last equipment granted. With eight
            // choices, each roll succeeds with a chance of 7 in 8.
            while (true)
            {
                this.equip_select = UnityEngine.Random.Range(0, 8);
                if (this.equip_select != Stuff.last_equip_select)
                {
                    break;
                }
            }
            Stuff.last_equip_select = this.equip_select;
            this.equip_sprite_obj.SetActive(true);
            this.currency_sprite_obj.SetActive(false);
            // Equipment rewards show no amount, so the label from a previous currency reward is
            // cleared.
            this.amount_label.text = string.Empty;
            switch (this.equip_select)
            {
                case 0:
                    // Each grant adds 1 to the inventory slot and 2869 to the check slot of the
                    // same index, so the two arrays always change together.
                    Stuff.tech_inv[0] = Stuff.tech_inv[0] + 1;
                    Stuff.tech_inv_check[0] = Stuff.tech_inv_check[0] + 2869;
                    this.equip_sprite.spriteName = "tech_health_pack";
                    this.equip_sprite_obj.transform.localScale = new Vector2(220, 200);
                    break;
                case 1:
                    Stuff.tech_inv[1] = Stuff.tech_inv[1] + 1;
                    Stuff.tech_inv_check[1] = Stuff.tech_inv_check[1] + 2869;
                    this.equip_sprite.spriteName = "tech_air_strike";
                    this.equip_sprite_obj.transform.localScale = new Vector2(270, 177);
                    break;
                case 2:
                    Stuff.tech_inv[2] = Stuff.tech_inv[2] + 1;
                    Stuff.tech_inv_check[2] = Stuff.tech_inv_check[2] + 2869;
                    this.equip_sprite.spriteName = "tech_more_max_health";
                    this.equip_sprite_obj.transform.localScale = new Vector2(188, 215);
                    break;
                case 3:
                    Stuff.tech_inv[3] = Stuff.tech_inv[3] + 1;
                    Stuff.tech_inv_check[3] = Stuff.tech_inv_check[3] + 2869;
                    this.equip_sprite.spriteName = "tech_more_damage_color";
                    this.equip_sprite_obj.transform.localScale = new Vector2(250, 203);
                    break;
                case 4:
                    Stuff.tech_inv[4] = Stuff.tech_inv[4] + 1;
                    Stuff.tech_inv_check[4] = Stuff.tech_inv_check[4] + 2869;
                    this.equip_sprite.spriteName = "tech_faster_fire_rate";
                    this.equip_sprite_obj.transform.localScale = new Vector2(240, 195);
                    break;
                case 5:
                    Stuff.tech_inv[5] = Stuff.tech_inv[5] + 1;
                    Stuff.tech_inv_check[5] = Stuff.tech_inv_check[5] + 2869;
                    this.equip_sprite.spriteName = "tech_more_money_earning";
                    this.equip_sprite_obj.transform.localScale = new Vector2(245, 211);
                    break;
                case 6:
                    Stuff.tech_inv[6] = Stuff.tech_inv[6] + 1;
                    Stuff.tech_inv_check[6] = Stuff.tech_inv_check[6] + 2869;
                    this.equip_sprite.spriteName = "tech_more_xp_earning";
                    this.equip_sprite_obj.transform.localScale = new Vector2(245, 201);
                    break;
                case 7:
                    Stuff.tech_inv[7] = Stuff.tech_inv[7] + 1;
                    Stuff.tech_inv_check[7] = Stuff.tech_inv_check[7] + 2869;
                    this.equip_sprite.spriteName = "tech_barrier";
                    this.equip_sprite_obj.transform.localScale = new Vector2(250, 190);
                    break;
            }
        }
        else
        {
            if (this.random_selected_item == 1)
            {
                this.equip_sprite_obj.SetActive(false);
                this.currency_sprite_obj.SetActive(true);
                this.currency_sprite.spriteName = "gold_bars_icon_A";
                // The integer Range excludes its upper bound, so this gives 1 to 3 gold.
                this.amount_reward = UnityEngine.Random.Range(1, 4);
                if (this.amount_reward > 3)
                {
                    this.amount_reward = 3;
                }
                if (this.amount_reward < 1)
                {
                    this.amount_reward = 1;
                }
                // The old slot 7 value is saved before it is overwritten, because the slot 10
                // update below reads it.
                this.memory = Stuff.mg_bin_array[7];
                // The new total is slot 10 minus 2763, divided by 13, plus the reward. For
                // example, if slot 10 is 2828 and the reward is 2, the total is 5 + 2 = 7. Slot 7
                // then becomes (7 + 1457) * 6 = 8784.
                Stuff.mg_player_array[11] = (Stuff.mg_bin_array[10] - 2763) / 13 + this.amount_reward;
                Stuff.mg_bin_array[7] = ((Stuff.mg_bin_array[10] - 2763) / 13 + this.amount_reward + 1457) * 6;
                // Slot 10 is rebuilt from the saved old slot 7. If the old slot 7 was 8772 and the
                // reward is 2, this gives (1462 - 1457 + 2) * 13 + 2763 = 2854, which matches the
                // total of 7.
                Stuff.mg_bin_array[10] = (this.memory / 6 - 1457 + this.amount_reward) * 13 + 2763;
                this.amount_label.text = RuntimeServices.op_Addition(string.Empty, this.amount_reward);
                Track.Source("Gold", this.amount_reward, "Gold Reward", "Video Ad");
            }
            else
            {
                this.equip_sprite_obj.SetActive(false);
                this.currency_sprite_obj.SetActive(true);
                this.currency_sprite.spriteName = "money_icon_A";
                // At player level 5 the roll is 20..39, giving 200..390 money. At level 0 the roll
                // is Range(0, 0), which is 0, so the minimum below raises it to 75.
                this.amount_reward = 10 * UnityEngine.Random.Range(Stuff.player_level * 4, Stuff.player_level * 8);
                if (this.amount_reward > 2000)
                {
                    this.amount_reward = 2000;
                }
                if (this.amount_reward < 75)
                {
                    this.amount_reward = 75;
                }
                // The old slot 4 value is saved before it is overwritten, because the slot 5
                // update below reads it.
                this.memory_money = Stuff.mg_bin_array[4];
                // Same scheme as gold: the total is (slot 5 - 15987) / 7 + reward, and slot 4 is
                // written as (total + 1283) * 9.
                Stuff.mg_player_array[10] = (Stuff.mg_bin_array[5] - 15987) / 7 + this.amount_reward;
                Stuff.mg_bin_array[4] = ((Stuff.mg_bin_array[5] - 15987) / 7 + this.amount_reward + 1283) * 9;
                // Slot 5 is rebuilt from the saved old slot 4: (old / 9 - 1283 + reward) * 7 +
                // 15987.
                Stuff.mg_bin_array[5] = (this.memory_money / 9 - 1283 + this.amount_reward) * 7 + 15987;
                this.amount_label.text = RuntimeServices.op_Addition(string.Empty, this.amount_reward);
                Track.Source("Money", this.amount_reward, "Money Reward", "Video Ad");
            }
        }
        // Every prize type moves the reward panel to the same fixed local position.
        this.video_ad_panel.transform.localPosition = new Vector3(100, -20, -45);
        this.audio.Play();
        // Step 4 marks the award as finished, so the step-2 check in Update cannot fire again
        // until the step is reset.
        Stuff.vungle_step = 4;
    }

    public virtual void Main()
    {
    }
}
