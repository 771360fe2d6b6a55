using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class read_mission_status : MonoBehaviour
{
    public string mission_name;
    public read_mission_status()
    {
    }

    /// <summary>
    /// Runs every frame once missions are loaded, hiding each ruined_city mission entry whose slot
    /// reads "none".
    /// </summary>
    public virtual void Update()
    {
        if (Stuff.missions_loaded)
        {
            // Fixed to 50 slots, so location_03_missions must hold at least 50 entries.
            for (int i = 0; i < 50; i++)
            {
                if (Stuff.location_03_missions[i] == "none")
                {
                    // Slot i maps to the object mission_(i+1); slot 0 hides mission_1.
                    this.mission_name = RuntimeServices.op_Addition("UI_Root/Camera/Anchor/Window_Root/Panel_stats/UIPanel_missionlog/ruined_city/mission_", (i + 1));
                    // GameObject.Find skips inactive objects, so on later frames it returns null
                    // for entries already hidden, and those are passed over.
                    GameObject entry = GameObject.Find(this.mission_name);
                    if (entry != null)
                    {
                        entry.SetActiveRecursively(false);
                    }
                }
            }
        }
    }

    public virtual void Main()
    {
    }
}
