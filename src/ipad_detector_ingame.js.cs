/*
 * Sets the in-game GUI camera's orthographic size according to the screen aspect ratio, using a
 * larger view for narrower screens.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class ipad_detector_ingame : MonoBehaviour
{
    public Camera gui_cam;
    public float screen_width;
    public float screen_height;
    public float aspect_ratio;
    public ipad_detector_ingame()
    {
    }

    public virtual void Awake()
    {
        // Screen sizes are stored as floats, so the division below is not integer division.
        this.screen_width = Screen.width;
        this.screen_height = Screen.height;
        this.aspect_ratio = this.screen_width / this.screen_height;
        this.gui_cam = GameObject.Find("NGUI_root/Camera").camera;
    }

    public virtual void Start()
    {
        // A 4:3 screen (1.33) gets 1.15, while a 16:9 screen (1.78) gets 1.
        if (this.aspect_ratio < 1.4f)
        {
            this.gui_cam.orthographicSize = 1.15f;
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
