/*
 * Turns this object to face a target every frame. If no target is assigned, it finds the weapon
 * camera object by path.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class sprite_lookat : MonoBehaviour
{
    public GameObject target;
    public sprite_lookat()
    {
    }

    public virtual void Start()
    {
        if (this.target == null)
        {
            // Find returns only an active object at this exact path. Update relies on target being
            // set.
            this.target = GameObject.Find("Player/controlfreakA/controlfreakB/Weapon Camera");
        }
    }

    public virtual void Update()
    {
        // LookAt turns the forward axis toward the target's position every frame.
        this.transform.LookAt(this.target.transform);
    }

    public virtual void Main()
    {
    }
}
