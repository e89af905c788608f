using System;

namespace Facepunch.Extend
{
	public static partial class NumberExtensions
	{
		private static readonly string[] ByteUnits = { "B", "KB", "MB", "GB", "TB" };

		/// <summary>
		/// Steps up a unit per 1024 while the value is at least 1024 in size, up to TB; the short
		/// format keeps one decimal and drops the space.
		/// </summary>
		public static string FormatBytes<T>(this T input, bool shortFormat) where T : struct
		{
			double num = Convert.ToDouble(input);
			int unit = 0;
			while (Math.Abs(num) >= 1024.0 && unit < ByteUnits.Length - 1)
			{
				num /= 1024.0;
				unit++;
			}
			return string.Format(shortFormat ? "{0:0.#}{1}" : "{0:0.##} {1}", num, ByteUnits[unit]);
		}
	}
}
