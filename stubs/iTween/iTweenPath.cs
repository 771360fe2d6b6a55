// Stand-in for iTween's path editor add-on (class iTweenPath): a component holding a named list of
// points. GetPath returns the points of the live iTweenPath in the scene with that pathName (case
// does not matter, as in the add-on), or null when there is none.
using System;
using System.Collections.Generic;
using UnityEngine;

public class iTweenPath : MonoBehaviour
{
	public string pathName = "";

	public List<Vector3> nodes = new List<Vector3>();

	public static Vector3[] GetPath(string requestedName)
	{
		foreach (iTweenPath p in FindObjectsOfType(typeof(iTweenPath)))
			if (string.Equals(p.pathName, requestedName, StringComparison.OrdinalIgnoreCase)) return p.nodes.ToArray();
		Debug.Log("No path with that name (" + requestedName + ") exists! Are you sure you wrote it correctly?");
		return null;
	}
}
