/*
 * Copies tuning values for rewards, health factors and a video count from the tag manager
 * singleton into the static TagMan settings, then reports them once. Start schedules CheckTagMan
 * every 0.1 seconds from the first frame, and each of its first seven calls fetches every value
 * again, so a value that changes during those polls still lands. Two seconds after Start,
 * TrackTagMan sends whatever TagMan holds at that moment.
 */
using UnityEngine;
using System.Collections;
using Boo.Lang.Runtime;

[System.Serializable]
public class TagMan_Control : MonoBehaviour {
    /// <summary>
    /// Runs as a Unity coroutine. Polling starts at once, at 0, 0.1 … 0.6 s, and the two-second
    /// wait lets all seven polls finish before anything is tracked.
    /// </summary>
    public IEnumerator Start() {
        InvokeRepeating("CheckTagMan", 0, .1f);
        yield return new WaitForSeconds(2);
        TrackTagMan();
    }
    /// <summary>
    /// Local copies of the fetched values. The defaults of 1 (and 3 for videos_amount) are
    /// overwritten on the first CheckTagMan call whatever the fetch returns, and they only pass
    /// into TagMan when the checks below accept them.
    /// </summary>
    public float reward_money_f_L1_4 = 1;
    public float reward_money_f_L5_8 = 1;
    public float reward_money_f_L9_12 = 1;
    public float reward_money_f_L13_16 = 1;
    public float reward_money_f_L17_20 = 1;
    public float reward_xp_f_L1_4 = 1;
    public float reward_xp_f_L5_8 = 1;
    public float reward_xp_f_L9_12 = 1;
    public float reward_xp_f_L13_16 = 1;
    public float reward_xp_f_L17_20 = 1;
    public float infantry_health_factor = 1;
    public float tank_health_factor = 1;
    public float aircraft_health_factor = 1;
    public float sniper_health_factor = 1;
    public int videos_amount = 3;
    /// <summary>
    /// Counts the CheckTagMan calls that did work. Once it reaches 7, the repeating invoke keeps
    /// firing but each call skips the body.
    /// </summary>
    public int check_count;
    public virtual void CheckTagMan(){
    if (check_count < 7)
    {
      check_count++;
      // Each value is read as a double and narrowed to float, so a value such as 1.25 arrives
      // unchanged while extra double precision is dropped.
      reward_money_f_L1_4 = (float)GTM_Singleton<TagManagerObject>.Instance.GetDouble("reward_money_f_L1_4");
      reward_money_f_L5_8 = (float)GTM_Singleton<TagManagerObject>.Instance.GetDouble("reward_money_f_L5_8");
      reward_money_f_L9_12 = (float)GTM_Singleton<TagManagerObject>.Instance.GetDouble("reward_money_f_L9_12");
      reward_money_f_L13_16 = (float)GTM_Singleton<TagManagerObject>.Instance.GetDouble("reward_money_f_L13_16");
      reward_money_f_L17_20 = (float)GTM_Singleton<TagManagerObject>.Instance.GetDouble("reward_money_f_L17_20");
      reward_xp_f_L1_4 = (float)GTM_Singleton<TagManagerObject>.Instance.GetDouble("reward_xp_f_L1_4");
      reward_xp_f_L5_8 = (float)GTM_Singleton<TagManagerObject>.Instance.GetDouble("reward_xp_f_L5_8");
      reward_xp_f_L9_12 = (float)GTM_Singleton<TagManagerObject>.Instance.GetDouble("reward_xp_f_L9_12");
      reward_xp_f_L13_16 = (float)GTM_Singleton<TagManagerObject>.Instance.GetDouble("reward_xp_f_L13_16");
      reward_xp_f_L17_20 = (float)GTM_Singleton<TagManagerObject>.Instance.GetDouble("reward_xp_f_L17_20");
      infantry_health_factor = (float)GTM_Singleton<TagManagerObject>.Instance.GetDouble("infantry_health_factor");
      tank_health_factor = (float)GTM_Singleton<TagManagerObject>.Instance.GetDouble("tank_health_factor");
      aircraft_health_factor = (float)GTM_Singleton<TagManagerObject>.Instance.GetDouble("aircraft_health_factor");
      sniper_health_factor = (float)GTM_Singleton<TagManagerObject>.Instance.GetDouble("sniper_health_factor");
      // The long is cast to int in C#'s default unchecked context, so a value outside int range
      // wraps instead of throwing.
      videos_amount = (int)GTM_Singleton<TagManagerObject>.Instance.GetLong("videos_amount");
      // Only positive values reach TagMan. A fetched 0 or -0.5 fails the check and TagMan keeps
      // its previous value, while 1.5 is copied across. Because every poll repeats this, a later
      // poll can replace an earlier accepted value but cannot reset it to a non-positive one.
      if (!(reward_money_f_L1_4 <= 0) && !RuntimeServices.EqualityOperator(reward_money_f_L1_4, null))
        TagMan.reward_money_f_L1_4 = reward_money_f_L1_4;
      if (!(reward_money_f_L5_8 <= 0) && !RuntimeServices.EqualityOperator(reward_money_f_L5_8, null))
        TagMan.reward_money_f_L5_8 = reward_money_f_L5_8;
      if (!(reward_money_f_L9_12 <= 0) && !RuntimeServices.EqualityOperator(reward_money_f_L9_12, null))
        TagMan.reward_money_f_L9_12 = reward_money_f_L9_12;
      if (!(reward_money_f_L13_16 <= 0) && !RuntimeServices.EqualityOperator(reward_money_f_L13_16, null))
        TagMan.reward_money_f_L13_16 = reward_money_f_L13_16;
      if (!(reward_money_f_L17_20 <= 0) && !RuntimeServices.EqualityOperator(reward_money_f_L17_20, null))
        TagMan.reward_money_f_L17_20 = reward_money_f_L17_20;
      if (!(reward_xp_f_L1_4 <= 0) && !RuntimeServices.EqualityOperator(reward_xp_f_L1_4, null))
        TagMan.reward_xp_f_L1_4 = reward_xp_f_L1_4;
      if (!(reward_xp_f_L5_8 <= 0) && !RuntimeServices.EqualityOperator(reward_xp_f_L5_8, null))
        TagMan.reward_xp_f_L5_8 = reward_xp_f_L5_8;
      if (!(reward_xp_f_L9_12 <= 0) && !RuntimeServices.EqualityOperator(reward_xp_f_L9_12, null))
        TagMan.reward_xp_f_L9_12 = reward_xp_f_L9_12;
      if (!(reward_xp_f_L13_16 <= 0) && !RuntimeServices.EqualityOperator(reward_xp_f_L13_16, null))
        TagMan.reward_xp_f_L13_16 = reward_xp_f_L13_16;
      if (!(reward_xp_f_L17_20 <= 0) && !RuntimeServices.EqualityOperator(reward_xp_f_L17_20, null))
        TagMan.reward_xp_f_L17_20 = reward_xp_f_L17_20;
      if (!(infantry_health_factor <= 0) && !RuntimeServices.EqualityOperator(infantry_health_factor, null))
        TagMan.infantry_health_factor = infantry_health_factor;
      if (!(tank_health_factor <= 0) && !RuntimeServices.EqualityOperator(tank_health_factor, null))
        TagMan.tank_health_factor = tank_health_factor;
      if (!(aircraft_health_factor <= 0) && !RuntimeServices.EqualityOperator(aircraft_health_factor, null))
        TagMan.aircraft_health_factor = aircraft_health_factor;
      if (!(sniper_health_factor <= 0) && !RuntimeServices.EqualityOperator(sniper_health_factor, null))
        TagMan.sniper_health_factor = sniper_health_factor;
      // The count uses the same rule with > 0, so a fetched 0 leaves TagMan.videos_amount as it
      // was.
      if (videos_amount > 0 && !RuntimeServices.EqualityOperator(videos_amount, null))
        TagMan.videos_amount = videos_amount;
    }
    }
    /// <summary>
    /// Reports the static TagMan values, not the local fields, so a rejected fetch shows up as the
    /// value TagMan already held. Each key is the field name prefixed with "TagMan:".
    /// </summary>
    public virtual void TrackTagMan(){
    Track.TagManValue("TagMan:reward_money_f_L1_4", TagMan.reward_money_f_L1_4);
    Track.TagManValue("TagMan:reward_money_f_L5_8", TagMan.reward_money_f_L5_8);
    Track.TagManValue("TagMan:reward_money_f_L9_12", TagMan.reward_money_f_L9_12);
    Track.TagManValue("TagMan:reward_money_f_L13_16", TagMan.reward_money_f_L13_16);
    Track.TagManValue("TagMan:reward_money_f_L17_20", TagMan.reward_money_f_L17_20);
    Track.TagManValue("TagMan:reward_xp_f_L1_4", TagMan.reward_xp_f_L1_4);
    Track.TagManValue("TagMan:reward_xp_f_L5_8", TagMan.reward_xp_f_L5_8);
    Track.TagManValue("TagMan:reward_xp_f_L9_12", TagMan.reward_xp_f_L9_12);
    Track.TagManValue("TagMan:reward_xp_f_L13_16", TagMan.reward_xp_f_L13_16);
    Track.TagManValue("TagMan:reward_xp_f_L17_20", TagMan.reward_xp_f_L17_20);
    Track.TagManValue("TagMan:infantry_health_factor", TagMan.infantry_health_factor);
    Track.TagManValue("TagMan:tank_health_factor", TagMan.tank_health_factor);
    Track.TagManValue("TagMan:aircraft_health_factor", TagMan.aircraft_health_factor);
    Track.TagManValue("TagMan:sniper_health_factor", TagMan.sniper_health_factor);
    // The count is converted to float to match the float passed for every other key.
    Track.TagManValue("TagMan:videos_amount", (float)TagMan.videos_amount);
    }
    public virtual void Main(){
    }
}
