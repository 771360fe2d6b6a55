/*
 * Keeps the spawner's GameObject alive across scene loads from Awake onward.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class spawner_global : MonoBehaviour
{
    public bool ready;
    public spawner_global()
    {
    }

    public virtual void Awake()
    {
        DontDestroyOnLoad(this.transform.gameObject);
    }

    public virtual void Main()
    {
    }
}
