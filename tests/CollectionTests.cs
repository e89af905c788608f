/*
 * Checks the Deque, ListDictionary and ListHashSet wrappers against objects whose state is built
 * by native calls through GameAssembly and then read back field by field. Each test first fills a
 * native object with GameAssembly.Call and only then wraps its pointer, so the wrapper sees state
 * it did not make. Counts of the inner native dictionaries are read with a native get_Count call.
 * The tests also check how empty objects and unset references behave.
 */
using System;
using System.Collections.Generic;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Xunit;
using NativeList = Il2CppSystem.Collections.Generic.List<int>;

/// <summary>
/// The game's part is done through GameAssembly; what follows goes through the wrappers only.
/// </summary>
public class CollectionTests
{
	/// <summary>
	/// get_Count comes back as a boxed Int32, and PointerToValueGeneric reads that box as an int,
	/// so any native object with that method can be counted.
	/// </summary>
	private static int CountOf(Il2CppSystem.Object native) => IL2CPP.PointerToValueGeneric<int>(GameAssembly.Call(native.Pointer, "get_Count"), false, true);

	[Fact]
	public void DequeReadsTheRingBuffer()
	{
		// Worked case for capacity 3: PushBack 2 and 3 fill slots 0 and 1, then PushFront 1 wraps
		// into slot 2 and moves offset to 2. The front now sits at the end of the buffer and the
		// back at its start, so the deque is full and split.
		IntPtr native = GameAssembly.New(Il2CppClassPointerStore<Deque<int>>.NativeClassPtr, 3);
		GameAssembly.Call(native, "PushBack", 2);
		GameAssembly.Call(native, "PushBack", 3);
		GameAssembly.Call(native, "PushFront", 1);
		Deque<int> deque = new Deque<int>(native);
		Assert.Equal((3, 3, 2, 3), (deque.Count, deque.Capacity, deque.offset, deque.count));
		Assert.Equal((false, true, true), (deque.IsEmpty, deque.IsFull, deque.IsSplit));
		Assert.Equal((1, 1, 3, 3), (deque.Front, deque.PeekFront(), deque.Back, deque.PeekBack()));
		Assert.Equal(new[] { 2, 3, 1 }, new[] { deque.buffer[0], deque.buffer[1], deque.buffer[2] });
		// PopFront takes slot 2 and wraps offset from 2 to 0, and PopBack takes the 3 in slot 1.
		// Only the 2 in slot 0 is left, so the deque is no longer split or full.
		Assert.Equal(1, deque.PopFront());
		Assert.Equal(3, deque.PopBack());
		Assert.Equal((1, 0, false, false), (deque.Count, deque.offset, deque.IsSplit, deque.IsFull));
		deque.Clear();
		Assert.True(deque.IsEmpty);
	}

	[Fact]
	public void EmptyDequeRefusesPopAndPeek()
	{
		// With nothing pushed, every pop, peek, Front and Back must raise Il2CppException. After
		// one PushFront, the same element is both front and back, so PopBack returns it and the
		// deque is empty again.
		Deque<string> deque = new Deque<string>(GameAssembly.New(Il2CppClassPointerStore<Deque<string>>.NativeClassPtr, 2));
		Assert.Throws<Il2CppException>(() => deque.PopFront());
		Assert.Throws<Il2CppException>(() => deque.PopBack());
		Assert.Throws<Il2CppException>(() => deque.PeekFront());
		Assert.Throws<Il2CppException>(() => deque.Back);
		GameAssembly.Call(deque.Pointer, "PushFront", "only");
		Assert.Equal("only", deque.PopBack());
		Assert.Throws<Il2CppException>(() => deque.Front);
	}

	[Fact]
	public void ListDictionaryKeepsKeysAndValues()
	{
		ListDictionary<int, string> dict = new ListDictionary<int, string>();
		// Values keep insertion order, so index 1 of Values is "three". Adding key 7 a second time
		// is refused with a "same key" message and leaves the count at 2.
		GameAssembly.Call(dict.Pointer, "Add", 7, "seven");
		GameAssembly.Call(dict.Pointer, "Add", 3, "three");
		Assert.Equal(2, dict.Count);
		Assert.Equal((dict.keys.Pointer, dict.vals.Pointer), (dict.Keys.Pointer, dict.Values.Pointer));
		Assert.Equal((2, 2), (CountOf(dict.key2idx), CountOf(dict.idx2key)));
		Assert.Equal("three", IL2CPP.PointerToValueGeneric<string>(GameAssembly.Call(dict.Values.Pointer, "get_Item", 1), false, true));
		Il2CppException refused = Assert.Throws<Il2CppException>(() => GameAssembly.Call(dict.Pointer, "Add", 7, "again"));
		Assert.Contains("same key", refused.Message);
		Assert.Equal(2, dict.Count);
		dict.Clear();
		Assert.Equal((0, 0, 0), (dict.Count, CountOf(dict.key2idx), CountOf(dict.Keys)));
	}

	[Fact]
	public void ListDictionaryEnumeratesInInsertionOrder()
	{
		ListDictionary<string, int> dict = new ListDictionary<string, int>();
		GameAssembly.Call(dict.Pointer, "Add", "b", 2);
		GameAssembly.Call(dict.Pointer, "Add", "a", 1);
		// The enumerator's state is 0 before the first MoveNext, 1 while it yields, and -1 once it
		// has run past the end. The index field equals the number of pairs already seen minus one.
		ListDictionary<string, int>._GetEnumerator_d__23 iterator = new ListDictionary<string, int>._GetEnumerator_d__23(dict.GetEnumerator().Pointer);
		Assert.Equal((0, dict.Pointer), (iterator.__1__state, iterator.__4__this.Pointer));
		List<(string, int)> seen = new List<(string, int)>();
		while (iterator.MoveNext())
		{
			// Current is a boxed KeyValuePair: once unboxed, the key is read at offset 0 and the
			// value at offset 8.
			IntPtr pair = IL2CPP.il2cpp_object_unbox(iterator.__2__current.Pointer);
			seen.Add((IL2CPP.PointerToValueGeneric<string>(pair, true, false), IL2CPP.PointerToValueGeneric<int>(pair + 8, true, false)));
			Assert.Equal((1, seen.Count - 1), (iterator.__1__state, iterator._i_5__2));
		}
		Assert.Equal(new[] { ("b", 2), ("a", 1) }, seen);
		Assert.False(iterator.MoveNext());
		Assert.Equal(-1, iterator.__1__state);
	}

	[Fact]
	public void ListHashSetHoldsEachValueOnce()
	{
		IntPtr list = GameAssembly.New(Il2CppClassPointerStore<NativeList>.NativeClassPtr);
		foreach (int value in new[] { 5, 6, 5, 7, 6 })
		{
			GameAssembly.Call(list, "Add", value);
		}
		// The source list holds 5, 6, 5, 7 and 6; the set keeps only the first of each value, so
		// it holds 5, 6 and 7, and index 2 is 7. A null range is refused with Il2CppException.
		ListHashSet<int> set = new ListHashSet<int>(GameAssembly.New(Il2CppClassPointerStore<ListHashSet<int>>.NativeClassPtr, 2));
		set.AddRange(new NativeList(list));
		Assert.Equal((3, false), (set.Count, set.IsReadOnly));
		Assert.Equal(set.vals.Pointer, set.Values.Pointer);
		Assert.Equal((3, 3), (CountOf(set.val2idx), CountOf(set.idx2val)));
		Assert.Equal(7, IL2CPP.PointerToValueGeneric<int>(GameAssembly.Call(set.Values.Pointer, "get_Item", 2), false, true));
		Assert.Throws<Il2CppException>(() => set.AddRange(null));
		set.Clear();
		Assert.Equal((0, 0), (set.Count, CountOf(set.val2idx)));
	}

	[Fact]
	public void ListHashSetEnumerates()
	{
		ListHashSet<string> set = new ListHashSet<string>(GameAssembly.New(Il2CppClassPointerStore<ListHashSet<string>>.NativeClassPtr, 4));
		GameAssembly.Call(set.Pointer, "Add", "x");
		GameAssembly.Call(set.Pointer, "Add", "y");
		ListHashSet<string>.Enumerator values = set.GetEnumerator();
		// The enumerator starts at index -1 over the set's vals list. After Reset, the first
		// MoveNext gives the first value again.
		Assert.Equal((-1, set.vals.Pointer), (values.index, values.list.Pointer));
		List<string> seen = new List<string>();
		while (values.MoveNext())
		{
			seen.Add(values.Current);
		}
		Assert.Equal(new[] { "x", "y" }, seen);
		values.Reset();
		Assert.True(values.MoveNext());
		Assert.Equal("x", values.Current);
		values.Dispose();
	}

	[Fact]
	public void UnsetNativeReferencesReadAsNull()
	{
		// il2cpp_object_new allocates without calling a constructor, so every reference field is
		// zero and each wrapper property reads it as null. A wrapper around a zero pointer throws
		// NullReferenceException as soon as it reads a field.
		ListDictionary<int, int> dict = new ListDictionary<int, int>(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ListDictionary<int, int>>.NativeClassPtr));
		Assert.Equal((null, null, null, null), (dict.key2idx, dict.keys, dict.Keys, dict.Values));
		ListHashSet<int> set = new ListHashSet<int>(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ListHashSet<int>>.NativeClassPtr));
		Assert.Equal((null, null, null), (set.val2idx, set.vals, set.Values));
		Assert.Null(new Deque<int>(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Deque<int>>.NativeClassPtr)).buffer);
		Assert.Throws<NullReferenceException>(() => new Deque<int>(IntPtr.Zero).Count);
	}
}
