/*
 * Tests whether any bit of a flag is set in an enum value.
 */
using System;

namespace NewsApp
{
	public static class EnumExtensions
	{
		public static bool IsFlagSet<T>(this Enum e, T flag) 
		{
			// Both values must box an int-based enum, or the unboxing casts throw; a zero flag
			// always gives false.
			int flags = (int)(object)e;
			int flagToCheck = (int)(object)flag;
			return ( flags & flagToCheck ) != 0;
		}
	}
}
