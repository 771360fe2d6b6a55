/*
 * Loads the FacebookTestScene scene whenever OnClick is invoked; Main does nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class test_scene_tapjoy : MonoBehaviour
{
    public virtual void OnClick()
    {
        Application.LoadLevel("FacebookTestScene");
    }

    public virtual void Main()
    {
    }
}
