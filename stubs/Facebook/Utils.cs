// Stand-in for Prime31.Utils: logObject writes an object (a plugin result) to the engine log.
using UnityEngine;

namespace Prime31
{
	public static class Utils
	{
		public static void logObject(object obj)
		{
			Debug.Log(obj);
		}
	}
}
