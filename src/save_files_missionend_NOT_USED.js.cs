/*
 * Defines a component with no behaviour: Start and Main are empty.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class save_files_missionend_NOT_USED : MonoBehaviour
{
    public save_files_missionend_NOT_USED()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Main()
    {
    }
}
