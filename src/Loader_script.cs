/*
 * Empty component with no behaviour beyond a blank Main method.
 */
using System;
using UnityEngine;

[Serializable]
public class Loader_script : MonoBehaviour
{
	public Loader_script()
	{
	}

	public virtual void Main()
	{
	}
}
