/*
 * Starts the mission-helper coroutine when the button is clicked, unless
 * Stuff.mission_helper_active is already set.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class button_missionhelper : MonoBehaviour
{
    public mission_helper_video missionhelper;
    public button_missionhelper()
    {
    }

    public virtual void OnClick()
    {
        if (!Stuff.mission_helper_active)
        {
            // The coroutine runs on this button's component, so it stops if this object is
            // disabled or destroyed.
            StartCoroutine(this.missionhelper.Helper_Clicked());
        }
    }

    public virtual void Main()
    {
    }
}
