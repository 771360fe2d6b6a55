/*
 * Keeps the weapon HUD in step with the gun this component sits on. Awake looks up NGUI widgets by
 * fixed scene paths and takes the GunScript from the same GameObject. While display is true,
 * Update rewrites the ammo label every frame from that GunScript. SelectWeapon sets display and
 * puts this weapon's icon in the main slot under the reload button; DeselectWeapon puts the icon
 * in the second-weapon slot and then clears display. Awake must run before the other three
 * methods, because they use the references it fills in.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

/// <summary>
/// The widgets are found by absolute scene path, so if several instances exist they all write to
/// the same label and icons; only instances whose display flag is true rewrite the label in Update.
/// </summary>
[Serializable]
public class weapon_ammo_NGUI : MonoBehaviour
{
    /// <summary>
    /// Ammo text under the reload button. Update overwrites it every frame while display is true,
    /// so text set here from elsewhere lasts only until the next frame.
    /// </summary>
    public UILabel label;
    /// <summary>
    /// The sprite component of the same scene object that weaponicon refers to: this field chooses
    /// the image and weaponicon's transform sets its size.
    /// </summary>
    public UISprite weaponiconSprite;
    /// <summary>
    /// Assigned in Awake without a guard, so it is null when the path is not found, and
    /// SelectWeapon then has no transform to resize.
    /// </summary>
    public GameObject weaponicon;
    /// <summary>
    /// Taken from this same GameObject. Update reads ammoLeft and clips from it, so both must be
    /// kept current by the gun for the label to be right.
    /// </summary>
    public GunScript gun_script;
    public string current_weapon;
    /// <summary>
    /// Set true by SelectWeapon and false at the very end of DeselectWeapon. While it is false,
    /// Update does not touch the label at all, which leaves it to whichever instance is selected.
    /// </summary>
    public bool display;
    /// <summary>
    /// Icon object under the next-gun button. DeselectWeapon sizes it through its transform, while
    /// secondary_weapon_sprite chooses its image.
    /// </summary>
    public GameObject secondary_weapon_icon;
    public UISprite secondary_weapon_sprite;

    /// <summary>
    /// Fills every HUD reference once, before any Update, SelectWeapon or DeselectWeapon call uses
    /// it. Each path starts at NGUI_root, so moving or renaming any object along a path leaves the
    /// matching field null.
    /// </summary>
    public virtual void Awake()
    {
        // The Find call is repeated inside the branch; the guard only keeps GetComponent from
        // being called on a missing object, leaving the field null instead.
        if (GameObject.Find("NGUI_root/Camera/Anchor/Panel_weapon/Button_reload/Label_ammo"))
            label = (UILabel)GameObject.Find("NGUI_root/Camera/Anchor/Panel_weapon/Button_reload/Label_ammo").GetComponent(typeof(UILabel));
        if (GameObject.Find("NGUI_root/Camera/Anchor/Panel_weapon/Button_reload/weapon_icon"))
            weaponiconSprite = (UISprite)GameObject.Find("NGUI_root/Camera/Anchor/Panel_weapon/Button_reload/weapon_icon").GetComponent(typeof(UISprite));
        weaponicon = GameObject.Find("NGUI_root/Camera/Anchor/Panel_weapon/Button_reload/weapon_icon");
        // The typeof overload returns a plain Component, hence the cast. If no GunScript is on
        // this GameObject, gun_script is null and Update has nothing to read ammo from.
        gun_script = (GunScript)GetComponent(typeof(GunScript));
        // Like weaponicon, this is assigned unguarded and may be null. The sprite below is only
        // fetched when the same path resolves.
        secondary_weapon_icon = GameObject.Find("NGUI_root/Camera/Anchor/Panel_weapon/Button_next_gun/weapon_2nd");
        if (GameObject.Find("NGUI_root/Camera/Anchor/Panel_weapon/Button_next_gun/weapon_2nd"))
            secondary_weapon_sprite = (UISprite)GameObject.Find("NGUI_root/Camera/Anchor/Panel_weapon/Button_next_gun/weapon_2nd").GetComponent(typeof(UISprite));
    }

    /// <summary>
    /// Runs every frame but does nothing unless this instance is the displayed one. While a level
    /// is finished or the mission is being exited, the label is blanked instead of showing ammo.
    /// </summary>
    public virtual void Update()
    {
        // The else at the bottom pairs with the inner if on the Stuff flags, not with this one.
        // When display is false, the label is left as it is, not cleared.
        if (display)
            if (!Stuff.level_done_playing && !Stuff.exit_mission)
            {
                // This compares Stuff.no_reload against a fixed string. On a match, the label
                // shows only the rounds left, with no clip count.
                if (Stuff.no_reload == "52659012347")
                {
                    // The two branches are exact opposites, so exactly one of them writes the
                    // label each frame. Prefixing string.Empty through the Boo runtime addition
                    // turns ammoLeft into text, so 30 rounds gives "30".
                    if (!Stuff.unlimited_ammo_used)
                        label.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, gun_script.ammoLeft);
                    else if (Stuff.unlimited_ammo_used)
                        label.text = "UNLIMITED";
                }
                else if (!Stuff.unlimited_ammo_used)
                    label.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(gun_script.ammoLeft, "/"), gun_script.clips);
                else if (Stuff.unlimited_ammo_used)
                    label.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(gun_script.ammoLeft, "/ULTD");
            }
            else
                label.text = string.Empty;
    }

    /// <summary>
    /// Makes this weapon the one shown in the main slot. It sets display first, so Update starts
    /// writing this gun's ammo on the next frame, even when the name matches no branch below. An
    /// unmatched name leaves the previous sprite and size in place.
    /// </summary>
    public virtual void SelectWeapon()
    {
        display = true;
        // name is the GameObject's name. The match below is exact and case-sensitive, so a clone
        // suffix or a renamed prefab falls through every branch.
        string weaponName = name;
        // Each weapon comes in three levels, L1 to L3, and each level has its own sprite and its
        // own main-slot size in the table below.
        if (weaponName == "submachinegun_B_L1")
        {
            weaponiconSprite.spriteName = "submachinegun_B_icon_L1";
            // The x and y of localScale are the icon's width and height here, so this sets 140 by
            // 65. The Vector2 to Vector3 cast fills z with 0.
            weaponicon.transform.localScale = (Vector3)new Vector2(140, 65);
        }
        else if (weaponName == "submachinegun_B_L2")
        {
            weaponiconSprite.spriteName = "submachinegun_B_icon_L2";
            weaponicon.transform.localScale = (Vector3)new Vector2(145, 80);
        }
        else if (weaponName == "submachinegun_B_L3")
        {
            weaponiconSprite.spriteName = "submachinegun_B_icon_L3";
            weaponicon.transform.localScale = (Vector3)new Vector2(150, 80);
        }
        else if (weaponName == "assault_rifle_C_L1")
        {
            weaponiconSprite.spriteName = "assault_rifle_C_icon_L1";
            weaponicon.transform.localScale = (Vector3)new Vector2(140, 63);
        }
        else if (weaponName == "assault_rifle_C_L2")
        {
            weaponiconSprite.spriteName = "assault_rifle_C_icon_L2";
            weaponicon.transform.localScale = (Vector3)new Vector2(146, 65);
        }
        else if (weaponName == "assault_rifle_C_L3")
        {
            weaponiconSprite.spriteName = "assault_rifle_C_icon_L3";
            weaponicon.transform.localScale = (Vector3)new Vector2(150, 65);
        }
        else if (weaponName == "sniper_rifle_A_L1")
        {
            weaponiconSprite.spriteName = "sniper_rifle_A_icon_L1";
            // The sniper entries are the widest icons in the main slot, 220 to 246 across, against
            // about 140 to 150 for the submachine gun and C rifles.
            weaponicon.transform.localScale = (Vector3)new Vector2(220, 66);
        }
        else if (weaponName == "sniper_rifle_A_L2")
        {
            weaponiconSprite.spriteName = "sniper_rifle_A_icon_L2";
            weaponicon.transform.localScale = (Vector3)new Vector2(226, 72);
        }
        else if (weaponName == "sniper_rifle_A_L3")
        {
            weaponiconSprite.spriteName = "sniper_rifle_A_icon_L3";
            weaponicon.transform.localScale = (Vector3)new Vector2(229, 69);
        }
        else if (weaponName == "assault_rifle_D_L1")
        {
            weaponiconSprite.spriteName = "assault_rifle_D_icon_L1";
            weaponicon.transform.localScale = (Vector3)new Vector2(180, 65);
        }
        else if (weaponName == "assault_rifle_D_L2")
        {
            weaponiconSprite.spriteName = "assault_rifle_D_icon_L2";
            weaponicon.transform.localScale = (Vector3)new Vector2(195, 76);
        }
        else if (weaponName == "assault_rifle_D_L3")
        {
            weaponiconSprite.spriteName = "assault_rifle_D_icon_L3";
            weaponicon.transform.localScale = (Vector3)new Vector2(200, 76);
        }
        else if (weaponName == "assault_rifle_F_L1")
        {
            weaponiconSprite.spriteName = "assault_rifle_F_icon_L1";
            weaponicon.transform.localScale = (Vector3)new Vector2(190, 64);
        }
        else if (weaponName == "assault_rifle_F_L2")
        {
            weaponiconSprite.spriteName = "assault_rifle_F_icon_L2";
            weaponicon.transform.localScale = (Vector3)new Vector2(194, 84);
        }
        else if (weaponName == "assault_rifle_F_L3")
        {
            weaponiconSprite.spriteName = "assault_rifle_F_icon_L3";
            weaponicon.transform.localScale = (Vector3)new Vector2(200, 86);
        }
        else if (weaponName == "assault_rifle_H_L1")
        {
            weaponiconSprite.spriteName = "assault_rifle_H_icon_L1";
            weaponicon.transform.localScale = (Vector3)new Vector2(190, 56);
        }
        else if (weaponName == "assault_rifle_H_L2")
        {
            weaponiconSprite.spriteName = "assault_rifle_H_icon_L2";
            weaponicon.transform.localScale = (Vector3)new Vector2(194, 67);
        }
        else if (weaponName == "assault_rifle_H_L3")
        {
            weaponiconSprite.spriteName = "assault_rifle_H_icon_L3";
            weaponicon.transform.localScale = (Vector3)new Vector2(200, 71);
        }
        else if (weaponName == "sniper_50_L1")
        {
            // Most sprite names follow the weapon name with "icon" inserted before the level, as
            // here: sniper_50_L1 becomes sniper_50_icon_L1.
            weaponiconSprite.spriteName = "sniper_50_icon_L1";
            weaponicon.transform.localScale = (Vector3)new Vector2(233, 52);
        }
        else if (weaponName == "sniper_50_L2")
        {
            weaponiconSprite.spriteName = "sniper_50_icon_L2";
            weaponicon.transform.localScale = (Vector3)new Vector2(242, 56);
        }
        else if (weaponName == "sniper_50_L3")
        {
            weaponiconSprite.spriteName = "sniper_50_icon_L3";
            weaponicon.transform.localScale = (Vector3)new Vector2(246, 56);
        }
        else if (weaponName == "autoshotgun_A_L1")
        {
            weaponiconSprite.spriteName = "autoshotgun_A_icon_L1";
            weaponicon.transform.localScale = (Vector3)new Vector2(196, 57);
        }
        else if (weaponName == "autoshotgun_A_L2")
        {
            weaponiconSprite.spriteName = "autoshotgun_A_icon_L2";
            weaponicon.transform.localScale = (Vector3)new Vector2(200, 59);
        }
        else if (weaponName == "autoshotgun_A_L3")
        {
            weaponiconSprite.spriteName = "autoshotgun_A_icon_L3";
            weaponicon.transform.localScale = (Vector3)new Vector2(206, 60);
        }
        else if (weaponName == "machinegun_heavy_A_L1")
        {
            // This entry breaks that pattern: the "_A" is dropped, giving machinegun_heavy_icon_L1
            // rather than machinegun_heavy_A_icon_L1. A rule that builds sprite names from weapon
            // names would miss it.
            weaponiconSprite.spriteName = "machinegun_heavy_icon_L1";
            weaponicon.transform.localScale = (Vector3)new Vector2(200, 57);
        }
        else if (weaponName == "machinegun_heavy_A_L2")
        {
            weaponiconSprite.spriteName = "machinegun_heavy_icon_L2";
            weaponicon.transform.localScale = (Vector3)new Vector2(206, 59);
        }
        else if (weaponName == "machinegun_heavy_A_L3")
        {
            weaponiconSprite.spriteName = "machinegun_heavy_icon_L3";
            weaponicon.transform.localScale = (Vector3)new Vector2(211, 61);
        }
        else if (weaponName == "railgun_A_L1")
        {
            weaponiconSprite.spriteName = "railgun_A_icon_L1";
            weaponicon.transform.localScale = (Vector3)new Vector2(190, 70);
        }
        else if (weaponName == "railgun_A_L2")
        {
            weaponiconSprite.spriteName = "railgun_A_icon_L2";
            // Sizes are not ordered by level. For example, railgun L2 is 92 tall and L3 is 88, so
            // each level's size has to be read from its own entry rather than derived from the
            // others.
            weaponicon.transform.localScale = (Vector3)new Vector2(194, 92);
        }
        else if (weaponName == "railgun_A_L3")
        {
            weaponiconSprite.spriteName = "railgun_A_icon_L3";
            weaponicon.transform.localScale = (Vector3)new Vector2(200, 88);
        }
        else if (weaponName == "energy_rifle_A_L1")
        {
            weaponiconSprite.spriteName = "energy_rifle_A_icon_L1";
            weaponicon.transform.localScale = (Vector3)new Vector2(180, 56);
        }
        else if (weaponName == "energy_rifle_A_L2")
        {
            weaponiconSprite.spriteName = "energy_rifle_A_icon_L2";
            weaponicon.transform.localScale = (Vector3)new Vector2(200, 54);
        }
        else if (weaponName == "energy_rifle_A_L3")
        {
            weaponiconSprite.spriteName = "energy_rifle_A_icon_L3";
            weaponicon.transform.localScale = (Vector3)new Vector2(208, 54);
        }
        else if (weaponName == "railgun_sniper_L1")
        {
            weaponiconSprite.spriteName = "railgun_sniper_icon_L1";
            weaponicon.transform.localScale = (Vector3)new Vector2(227, 60);
        }
        else if (weaponName == "railgun_sniper_L2")
        {
            weaponiconSprite.spriteName = "railgun_sniper_icon_L2";
            weaponicon.transform.localScale = (Vector3)new Vector2(231, 63);
        }
        else if (weaponName == "railgun_sniper_L3")
        {
            weaponiconSprite.spriteName = "railgun_sniper_icon_L3";
            weaponicon.transform.localScale = (Vector3)new Vector2(235, 68);
        }
        else if (weaponName == "gatling_A_L1")
        {
            weaponiconSprite.spriteName = "gatling_A_icon_L1";
            weaponicon.transform.localScale = (Vector3)new Vector2(200, 79);
        }
        else if (weaponName == "gatling_A_L2")
        {
            weaponiconSprite.spriteName = "gatling_A_icon_L2";
            weaponicon.transform.localScale = (Vector3)new Vector2(214, 88);
        }
        else if (weaponName == "gatling_A_L3")
        {
            weaponiconSprite.spriteName = "gatling_A_icon_L3";
            weaponicon.transform.localScale = (Vector3)new Vector2(228, 89);
        }
        else if (weaponName == "energy_canon_A_L1")
        {
            // The sprite drops the underscore: energy_canon_A maps to energycanon_A_icon_L1.
            // DeselectWeapon uses the same spelling, so both tables must be changed together.
            weaponiconSprite.spriteName = "energycanon_A_icon_L1";
            weaponicon.transform.localScale = (Vector3)new Vector2(218, 73);
        }
        else if (weaponName == "energy_canon_A_L2")
        {
            weaponiconSprite.spriteName = "energycanon_A_icon_L2";
            weaponicon.transform.localScale = (Vector3)new Vector2(229, 66);
        }
        else if (weaponName == "energy_canon_A_L3")
        {
            weaponiconSprite.spriteName = "energycanon_A_icon_L3";
            weaponicon.transform.localScale = (Vector3)new Vector2(244, 77);
        }
        else if (weaponName == "gatling_B_L1")
        {
            weaponiconSprite.spriteName = "gatling_B_icon_L1";
            weaponicon.transform.localScale = (Vector3)new Vector2(210, 93);
        }
        else if (weaponName == "gatling_B_L2")
        {
            weaponiconSprite.spriteName = "gatling_B_icon_L2";
            weaponicon.transform.localScale = (Vector3)new Vector2(215, 102);
        }
        else if (weaponName == "gatling_B_L3")
        {
            weaponiconSprite.spriteName = "gatling_B_icon_L3";
            weaponicon.transform.localScale = (Vector3)new Vector2(220, 110);
        }
        else if (weaponName == "grenade_launcher_L1")
        {
            weaponiconSprite.spriteName = "grenade_launcher_icon_L1";
            weaponicon.transform.localScale = (Vector3)new Vector2(210, 84);
        }
        else if (weaponName == "grenade_launcher_L2")
        {
            weaponiconSprite.spriteName = "grenade_launcher_icon_L2";
            weaponicon.transform.localScale = (Vector3)new Vector2(220, 85);
        }
        else if (weaponName == "grenade_launcher_L3")
        {
            weaponiconSprite.spriteName = "grenade_launcher_icon_L3";
            weaponicon.transform.localScale = (Vector3)new Vector2(230, 82);
        }
        else if (weaponName == "rocket_rifle_L1")
        {
            weaponiconSprite.spriteName = "rocket_rifle_icon_L1";
            // All three rocket rifle levels share a height of 101 and differ only in width: 200,
            // 206 and 217.
            weaponicon.transform.localScale = (Vector3)new Vector2(200, 101);
        }
        else if (weaponName == "rocket_rifle_L2")
        {
            weaponiconSprite.spriteName = "rocket_rifle_icon_L2";
            weaponicon.transform.localScale = (Vector3)new Vector2(206, 101);
        }
        else if (weaponName == "rocket_rifle_L3")
        {
            weaponiconSprite.spriteName = "rocket_rifle_icon_L3";
            weaponicon.transform.localScale = (Vector3)new Vector2(217, 101);
        }
    }

    /// <summary>
    /// Moves this weapon's icon into the second-weapon slot under the next-gun button. It uses the
    /// same name-to-sprite table as SelectWeapon, but with smaller sizes, and afterwards it stops
    /// this instance from updating the ammo label.
    /// </summary>
    public virtual void DeselectWeapon()
    {
        // Matches the same exact GameObject names as SelectWeapon. A weapon added to one table
        // needs a matching entry in the other, or it shows in one slot and not the other.
        string weaponName = name;
        if (weaponName == "submachinegun_B_L1")
        {
            secondary_weapon_sprite.spriteName = "submachinegun_B_icon_L1";
            // Every second-slot icon is 100 wide, and its height comes close to the main-slot
            // ratio. For example, 140 by 65 in the main slot gives 65 × 100 / 140 ≈ 46.4, stored
            // as 46.
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 46);
        }
        else if (weaponName == "submachinegun_B_L2")
        {
            secondary_weapon_sprite.spriteName = "submachinegun_B_icon_L2";
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 55);
        }
        else if (weaponName == "submachinegun_B_L3")
        {
            secondary_weapon_sprite.spriteName = "submachinegun_B_icon_L3";
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 53);
        }
        else if (weaponName == "assault_rifle_C_L1")
        {
            secondary_weapon_sprite.spriteName = "assault_rifle_C_icon_L1";
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 45);
        }
        else if (weaponName == "assault_rifle_C_L2")
        {
            secondary_weapon_sprite.spriteName = "assault_rifle_C_icon_L2";
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 45);
        }
        else if (weaponName == "assault_rifle_C_L3")
        {
            secondary_weapon_sprite.spriteName = "assault_rifle_C_icon_L3";
            // The same scaling for assault_rifle_C_L3: the main slot is 150 by 65, and 65 × 100 /
            // 150 ≈ 43.3 gives 43.
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 43);
        }
        else if (weaponName == "sniper_rifle_A_L1")
        {
            secondary_weapon_sprite.spriteName = "sniper_rifle_A_icon_L1";
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 30);
        }
        else if (weaponName == "sniper_rifle_A_L2")
        {
            secondary_weapon_sprite.spriteName = "sniper_rifle_A_icon_L2";
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 32);
        }
        else if (weaponName == "sniper_rifle_A_L3")
        {
            secondary_weapon_sprite.spriteName = "sniper_rifle_A_icon_L3";
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 30);
        }
        else if (weaponName == "assault_rifle_D_L1")
        {
            secondary_weapon_sprite.spriteName = "assault_rifle_D_icon_L1";
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 36);
        }
        else if (weaponName == "assault_rifle_D_L2")
        {
            secondary_weapon_sprite.spriteName = "assault_rifle_D_icon_L2";
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 39);
        }
        else if (weaponName == "assault_rifle_D_L3")
        {
            secondary_weapon_sprite.spriteName = "assault_rifle_D_icon_L3";
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 38);
        }
        else if (weaponName == "assault_rifle_F_L1")
        {
            secondary_weapon_sprite.spriteName = "assault_rifle_F_icon_L1";
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 34);
        }
        else if (weaponName == "assault_rifle_F_L2")
        {
            secondary_weapon_sprite.spriteName = "assault_rifle_F_icon_L2";
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 43);
        }
        else if (weaponName == "assault_rifle_F_L3")
        {
            secondary_weapon_sprite.spriteName = "assault_rifle_F_icon_L3";
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 43);
        }
        else if (weaponName == "assault_rifle_H_L1")
        {
            secondary_weapon_sprite.spriteName = "assault_rifle_H_icon_L1";
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 30);
        }
        else if (weaponName == "assault_rifle_H_L2")
        {
            secondary_weapon_sprite.spriteName = "assault_rifle_H_icon_L2";
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 35);
        }
        else if (weaponName == "assault_rifle_H_L3")
        {
            secondary_weapon_sprite.spriteName = "assault_rifle_H_icon_L3";
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 36);
        }
        else if (weaponName == "sniper_50_L1")
        {
            secondary_weapon_sprite.spriteName = "sniper_50_icon_L1";
            // All three sniper_50 levels share a height of 23 here, although their main-slot sizes
            // differ (233×52, 242×56, 246×56).
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 23);
        }
        else if (weaponName == "sniper_50_L2")
        {
            secondary_weapon_sprite.spriteName = "sniper_50_icon_L2";
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 23);
        }
        else if (weaponName == "sniper_50_L3")
        {
            secondary_weapon_sprite.spriteName = "sniper_50_icon_L3";
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 23);
        }
        else if (weaponName == "autoshotgun_A_L1")
        {
            secondary_weapon_sprite.spriteName = "autoshotgun_A_icon_L1";
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 29);
        }
        else if (weaponName == "autoshotgun_A_L2")
        {
            secondary_weapon_sprite.spriteName = "autoshotgun_A_icon_L2";
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 30);
        }
        else if (weaponName == "autoshotgun_A_L3")
        {
            secondary_weapon_sprite.spriteName = "autoshotgun_A_icon_L3";
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 29);
        }
        else if (weaponName == "machinegun_heavy_A_L1")
        {
            secondary_weapon_sprite.spriteName = "machinegun_heavy_icon_L1";
            // The heavy machine gun keeps 29 for every level here, while its main-slot size grows
            // from 200×57 to 211×61.
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 29);
        }
        else if (weaponName == "machinegun_heavy_A_L2")
        {
            secondary_weapon_sprite.spriteName = "machinegun_heavy_icon_L2";
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 29);
        }
        else if (weaponName == "machinegun_heavy_A_L3")
        {
            secondary_weapon_sprite.spriteName = "machinegun_heavy_icon_L3";
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 29);
        }
        else if (weaponName == "railgun_A_L1")
        {
            secondary_weapon_sprite.spriteName = "railgun_A_icon_L1";
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 37);
        }
        else if (weaponName == "railgun_A_L2")
        {
            secondary_weapon_sprite.spriteName = "railgun_A_icon_L2";
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 47);
        }
        else if (weaponName == "railgun_A_L3")
        {
            secondary_weapon_sprite.spriteName = "railgun_A_icon_L3";
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 44);
        }
        else if (weaponName == "energy_rifle_A_L1")
        {
            secondary_weapon_sprite.spriteName = "energy_rifle_A_icon_L1";
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 31);
        }
        else if (weaponName == "energy_rifle_A_L2")
        {
            secondary_weapon_sprite.spriteName = "energy_rifle_A_icon_L2";
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 27);
        }
        else if (weaponName == "energy_rifle_A_L3")
        {
            secondary_weapon_sprite.spriteName = "energy_rifle_A_icon_L3";
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 26);
        }
        else if (weaponName == "railgun_sniper_L1")
        {
            secondary_weapon_sprite.spriteName = "railgun_sniper_icon_L1";
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 26);
        }
        else if (weaponName == "railgun_sniper_L2")
        {
            secondary_weapon_sprite.spriteName = "railgun_sniper_icon_L2";
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 27);
        }
        else if (weaponName == "railgun_sniper_L3")
        {
            secondary_weapon_sprite.spriteName = "railgun_sniper_icon_L3";
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 29);
        }
        else if (weaponName == "gatling_A_L1")
        {
            secondary_weapon_sprite.spriteName = "gatling_A_icon_L1";
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 40);
        }
        else if (weaponName == "gatling_A_L2")
        {
            secondary_weapon_sprite.spriteName = "gatling_A_icon_L2";
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 41);
        }
        else if (weaponName == "gatling_A_L3")
        {
            secondary_weapon_sprite.spriteName = "gatling_A_icon_L3";
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 39);
        }
        else if (weaponName == "energy_canon_A_L1")
        {
            // Same energycanon sprite spelling as in SelectWeapon. The height of 33 tracks the
            // main slot's 218 by 73 at a width of 100.
            secondary_weapon_sprite.spriteName = "energycanon_A_icon_L1";
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 33);
        }
        else if (weaponName == "energy_canon_A_L2")
        {
            secondary_weapon_sprite.spriteName = "energycanon_A_icon_L2";
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 29);
        }
        else if (weaponName == "energy_canon_A_L3")
        {
            secondary_weapon_sprite.spriteName = "energycanon_A_icon_L3";
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 31);
        }
        else if (weaponName == "gatling_B_L1")
        {
            secondary_weapon_sprite.spriteName = "gatling_B_icon_L1";
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 45);
        }
        else if (weaponName == "gatling_B_L2")
        {
            secondary_weapon_sprite.spriteName = "gatling_B_icon_L2";
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 47);
        }
        else if (weaponName == "gatling_B_L3")
        {
            secondary_weapon_sprite.spriteName = "gatling_B_icon_L3";
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 50);
        }
        else if (weaponName == "grenade_launcher_L1")
        {
            secondary_weapon_sprite.spriteName = "grenade_launcher_icon_L1";
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 40);
        }
        else if (weaponName == "grenade_launcher_L2")
        {
            secondary_weapon_sprite.spriteName = "grenade_launcher_icon_L2";
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 40);
        }
        else if (weaponName == "grenade_launcher_L3")
        {
            secondary_weapon_sprite.spriteName = "grenade_launcher_icon_L3";
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 37);
        }
        else if (weaponName == "rocket_rifle_L1")
        {
            secondary_weapon_sprite.spriteName = "rocket_rifle_icon_L1";
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 51);
        }
        else if (weaponName == "rocket_rifle_L2")
        {
            secondary_weapon_sprite.spriteName = "rocket_rifle_icon_L2";
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 49);
        }
        else if (weaponName == "rocket_rifle_L3")
        {
            secondary_weapon_sprite.spriteName = "rocket_rifle_icon_L3";
            secondary_weapon_icon.transform.localScale = (Vector3)new Vector2(100, 48);
        }

        // Cleared only after the icon has moved, and whether or not the name matched. From the
        // next frame on, Update leaves the label for the newly selected weapon's instance to fill.
        display = false;
    }
}
