/*
 * Same layout as position_list_script plus an extra array2d_test Transform array, with no
 * behaviour.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class position_list_script_inspectortest : MonoBehaviour
{
    public Transform[] cover_positions;
    public Transform[] open_positions;
    public Transform[] cover_suppress;
    public bool[] cover_selected;
    public bool[] open_selected;
    public bool[] suppress_selected;
    /// <summary>
    /// Unlike the other arrays, this one is not sized by the constructor.
    /// </summary>
    public Transform[] array2d_test;
    public position_list_script_inspectortest()
    {
        this.cover_positions = new Transform[5];
        this.open_positions = new Transform[5];
        this.cover_suppress = new Transform[5];
        this.cover_selected = new bool[5];
        this.open_selected = new bool[5];
        this.suppress_selected = new bool[5];
    }

    public virtual void Main()
    {
    }
}
