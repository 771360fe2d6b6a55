/*
 * Forwards a click to the repair-video controller, but only while Stuff.video_repair_armor is
 * false.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class button_repairvideo : MonoBehaviour
{
    public repair_button_video_control repairvideo_control;
    public button_repairvideo()
    {
    }

    public virtual void OnClick()
    {
        if (!Stuff.video_repair_armor)
        {
            this.repairvideo_control.RepairButton_Clicked();
        }
    }

    public virtual void Main()
    {
    }
}
