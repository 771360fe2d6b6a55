// Stand-in for UnityScript.Lang.UnityBuiltins: UnityScript's global functions (parseInt of a number drops the fraction).
namespace UnityScript.Lang
{
	public static class UnityBuiltins
	{
		public static int parseInt(float value)
		{
			return (int)value;
		}
	}
}
