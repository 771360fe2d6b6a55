/*
 * Marks this component's object in Start so that it survives scene loads.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class dont_destroy : MonoBehaviour
{
    public dont_destroy()
    {
    }

    public virtual void Start()
    {
        DontDestroyOnLoad(this);
    }

    public virtual void Main()
    {
    }
}
