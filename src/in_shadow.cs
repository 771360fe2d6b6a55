using System;
using UnityEngine;

/// <summary>
/// On each infantry prefab. The spawners set ru from spawn_color_shadow of the spawn point the
/// soldier appears at, true for a point that lies in shadow.
/// </summary>
[Serializable]
public class in_shadow : MonoBehaviour
{
	public bool ru;
}
