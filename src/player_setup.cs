using System;
using UnityEngine;

/// <summary>
/// Sits on the INIT object of a mission scene. The mission end screens read the two boost
/// fractions from it (0.1 adds 10% to the money or XP); the scene sets them.
/// </summary>
[Serializable]
public class player_setup : MonoBehaviour
{
	public float moneyboost_percent;
	public float xp_boost_percent;
}
