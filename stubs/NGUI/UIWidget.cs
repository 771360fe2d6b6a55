// Stand-in for NGUI's UIWidget: the base of the UI widgets (labels, sprites). Keeps only the state the scripts read back.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
}
