using System;
using Facepunch;
using Facepunch.Extend;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;

// The game's part (GameAssembly, here the stand-in of stubs/) makes and fills the native objects;
// everything printed is read back through the wrappers, as a mod reads it.
IntPtr nativeDeque = GameAssembly.New(Il2CppClassPointerStore<Deque<int>>.NativeClassPtr, 4);
foreach (int value in new[] { 10, 20, 30 })
{
	GameAssembly.Call(nativeDeque, "PushBack", value);
}
Deque<int> deque = new Deque<int>(nativeDeque);
// The interpolation runs left to right: count 3, front 10, back 30, then count 1.
Console.WriteLine($"deque of {deque.Count}: front {deque.PopFront()}, back {deque.PopBack()}, left {deque.Count}");

ListDictionary<string, int> scores = new ListDictionary<string, int>();
GameAssembly.Call(scores.Pointer, "Add", "wood", 300);
GameAssembly.Call(scores.Pointer, "Add", "stone", 150);
ListDictionary<string, int>._GetEnumerator_d__23 pairs = new ListDictionary<string, int>._GetEnumerator_d__23(scores.GetEnumerator().Pointer);
while (pairs.MoveNext())
{
	IntPtr pair = IL2CPP.il2cpp_object_unbox(pairs.__2__current.Pointer);
	// The unboxed pair holds the key reference first and the int value 8 bytes after it.
	Console.WriteLine($"{IL2CPP.PointerToValueGeneric<string>(pair, true, false)} = {IL2CPP.PointerToValueGeneric<int>(pair + 8, true, false)}");
}

ByteArrayStream stream = new ByteArrayStream();
// Base 1 and length 3 expose the bytes 2, 3 and 4, so the fourth ReadByte gives -1.
GameAssembly.Call(stream.Pointer, "SetData", new byte[] { 1, 2, 3, 4, 5 }, 1, 3);
Console.Write($"stream of {stream.Length} bytes:");
for (int b = stream.ReadByte(); b != -1; b = stream.ReadByte())
{
	Console.Write($" {b}");
}
Console.WriteLine();

Console.WriteLine($"1536 as a short number: {1536L.FormatNumberShort()}");
