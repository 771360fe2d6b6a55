// Stand-in for the SM_TransRimShaderIrisator shader-effect script (a rim-light shader driver):
// keeps the top and bottom rim strengths the scripts write.
using UnityEngine;

public class SM_TransRimShaderIrisator : MonoBehaviour
{
	public float topStr;

	public float botStr;
}
