// Small working replacement for the Boo runtime (Boo.Lang), which no registry serves: only the
// members the library calls, written from their callers.
using System;

namespace Boo.Lang
{
	public class DuckTypedAttribute : Attribute
	{
	}
}

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		/// <summary>
		/// The == of two untyped values: numbers compare by value whatever their types, anything
		/// else by Equals.
		/// </summary>
		public static bool EqualityOperator(object lhs, object rhs)
		{
			if (IsNumber(lhs) && IsNumber(rhs))
			{
				return Convert.ToDouble(lhs) == Convert.ToDouble(rhs);
			}
			return Equals(lhs, rhs);
		}

		/// <summary>
		/// Calls the delegate with the arguments and hands back its result (null for an Action).
		/// </summary>
		public static object InvokeCallable(object target, object[] args)
		{
			return ((Delegate)target).DynamicInvoke(args);
		}

		static bool IsNumber(object value)
		{
			return value is sbyte or byte or short or ushort or int or uint or long or ulong or float or double or decimal;
		}
	}
}
