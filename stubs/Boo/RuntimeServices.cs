// Stand-in for Boo.Lang.Runtime.RuntimeServices, the Boo/UnityScript runtime helpers that the
// scripts converted from UnityScript (*.js.cs) call: string concatenation, loose equality, unboxing.
using System;

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition(string lhs, string rhs)
		{
			return string.Concat(lhs, rhs);
		}

		public static string op_Addition(string lhs, object rhs)
		{
			return string.Concat(lhs, rhs);
		}

		public static string op_Addition(object lhs, string rhs)
		{
			return string.Concat(lhs, rhs);
		}

		// Boo's == on untyped values: null equals only null, numbers compare by value across types.
		public static bool EqualityOperator(object lhs, object rhs)
		{
			if (lhs == rhs) return true;
			if (lhs == null || rhs == null) return false;
			if (IsNumber(lhs) && IsNumber(rhs))
				return Convert.ToDouble(lhs) == Convert.ToDouble(rhs);
			return lhs.Equals(rhs);
		}

		public static float UnboxSingle(object value)
		{
			return Convert.ToSingle(value);
		}

		static bool IsNumber(object o)
		{
			TypeCode code = Type.GetTypeCode(o.GetType());
			return code >= TypeCode.Char && code <= TypeCode.Decimal;
		}
	}
}
