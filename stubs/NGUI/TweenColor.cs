// Stand-in for NGUI's TweenColor: a colour tween between two values; keeps the from/to that the scripts set.
using UnityEngine;

public class TweenColor : MonoBehaviour
{
	public Color from = Color.white;

	public Color to = Color.white;
}
