/*
 * Runs one sniper enemy. Init moves it along a named iTween path and sets its hit points from a
 * clamped shared factor. Update detects death by headshot or by hit points. Despawning frees the
 * path slot on the spawner, adds XP and money to the level totals, and destroys the object.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class sniper_control : MonoBehaviour
{
    public SniperSpawner_script sniper_spawner;
    public EnemyDamageReceiver Health;
    public bool headshot;
    public bool is_dead;
    public float hitpoints_max;
    public float xp_earn;
    public float money_earn;
    public string path_name;
    public int path_ID;
    public sniper_control()
    {
    }

    public virtual void OnSpawned()
    {
        this.Init();
    }

    public virtual void Start()
    {
        this.Init();
    }

    public virtual void Awake()
    {
        // Awake caches Health and the spawner before Init runs from Start or OnSpawned, because
        // Init writes to Health.
        this.Health = (EnemyDamageReceiver)this.transform.GetComponent(typeof(EnemyDamageReceiver));
        this.sniper_spawner = (SniperSpawner_script)GameObject.Find("_SuperSpawner").GetComponent(typeof(SniperSpawner_script));
    }

    public virtual void Init()
    {
        iTween.Init(this.gameObject);
        this.collider.enabled = true;
        this.is_dead = false;
        this.headshot = false;
        // The factor is clamped to 0.5..3. For example, 100 max hit points with a factor of 1.5
        // gives 150.
        if (TagMan.sniper_health_factor < 0.5f)
        {
            TagMan.sniper_health_factor = 0.5f;
        }
        if (TagMan.sniper_health_factor > 3)
        {
            TagMan.sniper_health_factor = 3;
        }
        this.hitpoints_max *= TagMan.sniper_health_factor;
        this.Health.hitPoints = this.hitpoints_max;
        // The sniper follows path_name for 2.5 s after a 1 s delay, facing along the path, and
        // calls SniperInPosition when it arrives.
        iTween.MoveTo(this.gameObject, iTween.Hash(("path"), iTweenPath.GetPath(this.path_name), ("time"), 2.5f, ("delay"), 1, ("orienttopath"), true, ("lookahead"), 0.05f, ("easetype"), iTween.EaseType.linear, ("oncomplete"), "SniperInPosition"));
    }

    public virtual void Update()
    {
        // A headshot is checked first and counts as a headshot and a kill. is_dead makes sure
        // counters change only once, and turning off the collider stops further hits.
        if (this.headshot && !this.is_dead)
        {
            this.is_dead = true;
            this.collider.enabled = false;
            Stuff.level_headshots++;
            Stuff.level_kills++;
            Stuff.level_sniper_kills++;
            this.despawn_enemy();
        }
        else if (this.Health.hitPoints <= 0 && !this.headshot && !this.is_dead)
        {
            this.is_dead = true;
            this.collider.enabled = false;
            Stuff.level_kills++;
            Stuff.level_sniper_kills++;
            this.despawn_enemy();
        }
    }

    public virtual void despawn_enemy()
    {
        // Clearing path_ID's slot and lowering enemy_amount lets the spawner use that path again.
        this.sniper_spawner.path_occupied[this.path_ID] = false;
        this.sniper_spawner.enemy_amount = this.sniper_spawner.enemy_amount - 1;
        // The float rewards are added and then truncated to int.
        Stuff.level_xp = (int)(Stuff.level_xp + this.xp_earn);
        Stuff.level_money_earned = (int)(Stuff.level_money_earned + this.money_earn);
        // The object is destroyed two seconds after death.
        Destroy(this.gameObject, 2);
    }

    public virtual void SniperInPosition()
    {
        // This shared flag is set here but not cleared in this class.
        Stuff.sniper_on_roof = true;
    }

    public virtual void Main()
    {
    }
}
