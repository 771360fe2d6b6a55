/*
 * Holds three Transform arrays and three bool arrays for cover, open and suppress positions, with
 * no behaviour of its own.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class position_list_script : MonoBehaviour
{
    public Transform[] cover_positions;
    public Transform[] open_positions;
    public Transform[] cover_suppress;
    public bool[] cover_selected;
    public bool[] open_selected;
    public bool[] suppress_selected;
    public position_list_script()
    {
        // The constructor sizes all six arrays to five entries, and the bool entries start as
        // false.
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
