// Stand-in for NGUI's TweenScale: a scale tween between two values; keeps the from/to that the scripts set.
using UnityEngine;

public class TweenScale : MonoBehaviour
{
	public Vector3 from = Vector3.one;

	public Vector3 to = Vector3.one;
}
