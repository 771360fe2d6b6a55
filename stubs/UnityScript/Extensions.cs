// Stand-in for UnityScript.Lang.Extensions: the `.length` of a built-in array, as compiled UnityScript calls it.
namespace UnityScript.Lang
{
	public static class Extensions
	{
		public static int get_length(System.Array a)
		{
			return a.Length;
		}
	}
}
