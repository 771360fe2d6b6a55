/*
 * Same aspect check as the in-game version, but for the war map camera. That camera must be
 * assigned in the inspector, and narrow screens get a size of 1.24.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class ipad_detector_warmap : MonoBehaviour
{
    public Camera gui_cam;
    public float screen_width;
    public float screen_height;
    public float aspect_ratio;
    public ipad_detector_warmap()
    {
    }

    public virtual void Awake()
    {
        this.screen_width = Screen.width;
        this.screen_height = Screen.height;
        this.aspect_ratio = this.screen_width / this.screen_height;
    }

    public virtual void Start()
    {
        // For example, 1024x768 gives 1.33, below 1.4, so the view widens to 1.24.
        if (this.aspect_ratio < 1.4f)
        {
            this.gui_cam.orthographicSize = 1.24f;
        }
        else
        {
            this.gui_cam.orthographicSize = 1;
        }
    }

    public virtual void Main()
    {
    }
}
