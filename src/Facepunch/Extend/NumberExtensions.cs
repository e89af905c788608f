/*
 * Clamps comparable values and formats numbers for display: seconds as h:mm:ss, counts through
 * FormatBytes, and distances in metres or kilometres.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Facepunch.Extend
{
	public static partial class NumberExtensions
	{
		/// <summary>
		/// Compares with Comparer&lt;T&gt;.Default and checks min before max, so a value below min
		/// returns min even when min exceeds max.
		/// </summary>
		public static T Clamp<T>(this T number, T min, T max)
		{
			if (Comparer<T>.Default.Compare(number, min) < 0)
			{
				return min;
			}
			if (Comparer<T>.Default.Compare(number, max) > 0)
			{
				return max;
			}
			return number;
		}

		public static string FormatSeconds(this ulong seconds)
		{
			return NumberExtensions.FormatSeconds((long)seconds);
		}

		public static string FormatSeconds(this long seconds)
		{
			long num = Math.Abs(seconds);
			// The absolute value keeps minutes and seconds positive, so only the hours carry the
			// sign. For example, -3725 gives "-1:02:05".
			return string.Format("{0:D1}:{1:D2}:{2:D2}", num * Math.Sign(seconds) / 3600L, num % 3600L / 60L, num % 60L);
		}

		public static string FormatSecondsLong(this ulong seconds)
		{
			return NumberExtensions.FormatSecondsLong((long)seconds);
		}

		/// <summary>
		/// Gives the same short h:mm:ss text as FormatSeconds.
		/// </summary>
		public static string FormatSecondsLong(this long seconds)
		{
			return NumberExtensions.FormatSeconds(seconds);
		}

		public static string FormatNumberShort(this ulong number)
		{
			return NumberExtensions.FormatNumberShort((long)number);
		}

		public static string FormatNumberShort(this long number)
		{
			return NumberExtensions.FormatBytes<long>(number, false);
		}

		/// <summary>
		/// Under 10 shows metres with two decimals, 1000 and above shows kilometres (1500 gives
		/// "1.50km"), and values in between show whole metres with digit grouping.
		/// </summary>
		public static string FormatDistance(this float distance)
		{
			if (distance < 10f)
			{
				return string.Format("{0:F2}m", distance);
			}
			if (distance >= 1000f)
			{
				return string.Format("{0:F2}km", distance / 1000f);
			}
			return string.Format("{0:n0} m", distance);
		}
	}
}
