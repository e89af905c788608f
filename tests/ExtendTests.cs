/*
 * Tests the Facepunch extension helpers on plain .NET values: number clamping and formatting, list
 * comparison and lookup, raw byte reads and writes, shallow dictionary copies, attribute lookup
 * and per-type pool slots. None of these tests touch the native runtime.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Facepunch;
using Facepunch.Extend;
using Xunit;

public class ExtendTests
{
	[Fact]
	public void NumbersClampAndFormat()
	{
		// Setting the invariant culture makes the decimal separator a dot in the expected strings.
		// It stays set on the current thread after the test.
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		Assert.Equal(5, 5.Clamp(0, 10));
		Assert.Equal(0, (-3).Clamp(0, 10));
		Assert.Equal(10, 12.Clamp(0, 10));
		// When min is greater than max, 3 is below min 4, so the result is 4 and max is never
		// reached.
		Assert.Equal(4, 3.Clamp(4, 2));
		// 3725 seconds is 1 hour, 2 minutes and 5 seconds.
		Assert.Equal("1:02:05", 3725L.FormatSeconds());
		Assert.Equal("-1:02:05", (-3725L).FormatSecondsLong());
		Assert.Equal("512 B", 512L.FormatNumberShort());
		// Sizes step by 1024 and show at most two decimals: 1500 / 1024 ≈ 1.4648, so the text is
		// "1.46 KB". With the true flag, FormatBytes drops the space, as in "1.5KB". Terabytes are
		// the largest unit, so 2048 TB is not raised any further.
		Assert.Equal("1.46 KB", 1500L.FormatNumberShort());
		Assert.Equal("-2 MB", (-2L * 1024 * 1024).FormatNumberShort());
		Assert.Equal("5 GB", (5L * 1024 * 1024 * 1024).FormatNumberShort());
		Assert.Equal("1.5KB", 1536.FormatBytes(true));
		Assert.Equal("2048 TB", (2048.0 * 1024 * 1024 * 1024 * 1024).FormatBytes(false));
		// 5 m keeps two decimals, 250.4 m is rounded to whole metres with a space, and 1500 m
		// becomes "1.50km".
		Assert.Equal("5.00m", 5f.FormatDistance());
		Assert.Equal("250 m", 250.4f.FormatDistance());
		Assert.Equal("1.50km", 1500f.FormatDistance());
	}

	[Fact]
	public void ListsCompareAndSearch()
	{
		List<int> added = new List<int>(), removed = new List<int>(), remained = new List<int>();
		// Duplicates in the new list are reported each time, so 4 is added twice.
		List.Compare<List<int>, List<int>, int>(new List<int> { 1, 2, 3 }, new List<int> { 2, 3, 4, 4 }, added, removed, remained);
		Assert.Equal(new[] { 4, 4 }, added);
		Assert.Equal(new[] { 1 }, removed);
		Assert.Equal(new[] { 2, 3 }, remained);

		List<string> words = new List<string> { "a", "bb", "ccc" };
		Assert.Equal("bb", words.FindWith(w => w.Length, 2));
		Assert.Equal(2, words.FindIndexWith(w => w.Length, 3));
		Assert.Null(words.FindWith(w => w.Length, 9));
		Assert.Equal(-1, words.FindIndexWith(w => w.Length, 9));

		List<int> numbers = new List<int> { 10, 20 };
		Assert.Equal(20, numbers.TryFindWith(n => n / 10, 2, null));
		Assert.Null(numbers.TryFindWith(n => n / 10, 3, null));
	}

	[Fact]
	public void BytesReadBackWhatWasWritten()
	{
		byte[] data = new byte[16];
		data.WriteUnsafe(0x0102030405060708L, 4);
		data.WriteUnsafe(1.5f, 12);
		Assert.Equal(0x0102030405060708L, data.ReadUnsafe<long>(4));
		Assert.Equal(1.5f, data.ReadUnsafe<float>(12));
		// The value is written in the machine's byte order at byte offset 4, matching
		// BitConverter.
		Assert.Equal(BitConverter.GetBytes(0x0102030405060708L), data[4..12]);
	}

	[Fact]
	public void CloneIsAShallowCopy()
	{
		List<int> shared = new List<int>();
		Dictionary<string, List<int>> original = new Dictionary<string, List<int>> { ["a"] = shared };
		Dictionary<string, List<int>> copy = original.Clone();
		copy["b"] = new List<int>();
		Assert.NotSame(original, copy);
		Assert.Same(shared, copy["a"]);
		Assert.False(original.ContainsKey("b"));
	}

	private class Marked : Attribute
	{
	}

	private class Base
	{
		[Marked]
		public virtual void Run()
		{
		}
	}

	private class Derived : Base
	{
		public override void Run()
		{
		}

		public void Other()
		{
		}
	}

	/// <summary>
	/// Derived.Run carries no attribute of its own; it is found through the base method it
	/// overrides.
	/// </summary>
	[Fact]
	public void HasAttributeSeesInheritedOnes()
	{
		Assert.True(typeof(Derived).GetMethod("Run").HasAttribute(typeof(Marked)));
		Assert.False(typeof(Derived).GetMethod("Other").HasAttribute(typeof(Marked)));
	}

	/// <summary>
	/// Each closed Pool&lt;T&gt; has its own static slot, so setting it for string leaves
	/// Pool&lt;Uri&gt; at null.
	/// </summary>
	[Fact]
	public void PoolKeepsOneCollectionPerType()
	{
		Pool.PoolCollection<string> strings = new Pool.PoolCollection<string>();
		Pool<string>.Collection = strings;
		Assert.Same(strings, Pool<string>.Collection);
		Assert.Null(Pool<Uri>.Collection);
	}
}
