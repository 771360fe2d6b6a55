/*
 * Polls a shared flag each frame and, when it is set, tells the location objects to show their
 * current mission and refreshes the stats.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class recheck_locations_afterRestore : MonoBehaviour
{
    public GameObject locations;
    public stat_updater stats;
    public recheck_locations_afterRestore()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (Stuff.recheck_locations)
        {
            // The flag is cleared before the refresh, so each time it is set causes one refresh.
            Stuff.recheck_locations = false;
            // BroadcastMessage calls Show_CurrentMission on every component of locations and its
            // children.
            this.locations.BroadcastMessage("Show_CurrentMission");
            this.stats.RefreshStats();
        }
    }

    public virtual void Main()
    {
    }
}
