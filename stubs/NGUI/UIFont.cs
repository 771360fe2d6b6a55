// Stand-in for NGUI's UIFont: a font asset component that labels point to (the scripts only pass it around).
using UnityEngine;

public class UIFont : MonoBehaviour
{
}
