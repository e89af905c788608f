// Stand-in for the game's native mscorlib.dll: the System classes that the wrappers and the other
// stand-in natives use. A Dictionary's pairs are kept beside the object, keyed by its pointer.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using static Il2CppInterop.Runtime.Runtime.Natives;

namespace Il2CppInterop.Runtime.Runtime
{
	public static unsafe class Mscorlib
	{
		private const string Dll = "mscorlib.dll";

		private static readonly ConcurrentDictionary<IntPtr, Dictionary<object, (IntPtr Key, IntPtr Value)>> pairs = new ConcurrentDictionary<IntPtr, Dictionary<object, (IntPtr Key, IntPtr Value)>>();

		public static NativeClass Object, Int32, Int64, Boolean, Byte, String, Exception, Dictionary;

		internal static void Register()
		{
			Object = Add(new NativeClass(Dll, "System", "Object", null));
			NativeClass valueType = Add(new NativeClass(Dll, "System", "ValueType", Object));
			Int32 = Add(new NativeClass(Dll, "System", "Int32", valueType, true, 4));
			Int64 = Add(new NativeClass(Dll, "System", "Int64", valueType, true, 8));
			Boolean = Add(new NativeClass(Dll, "System", "Boolean", valueType, true, 1));
			Byte = Add(new NativeClass(Dll, "System", "Byte", valueType, true, 1));
			String = Add(new NativeClass(Dll, "System", "String", Object));
			Add(new NativeClass(Dll, "System", "Type", Object));
			Exception = Add(new NativeClass(Dll, "System", "Exception", Object).Field("_message"));
			Add(new NativeClass(Dll, "System.IO", "Stream", Object));
			// The parameterless constructor here allocates a four-slot _items array at once,
			// whereas System.Collections.Generic.List<T> starts with an empty array and allocates
			// on the first Add; Add here also leaves no _version count, unlike List<T>.Add, which
			// bumps one on each change.
			Add(new NativeClass(Dll, "System.Collections.Generic", "List`1", Object).Field("_items").Field("_size")
				.Method(0, ".ctor", 0, (self, args) => Zero(() => self.Set("_items", NewArray(self.T, 4))))
				.Method(0, "Add", 1, (self, args) => Zero(() => Append(self, "_items", "_size", args[0]))));
			Dictionary = Add(new NativeClass(Dll, "System.Collections.Generic", "Dictionary`2", Object)
				.Method(0, "get_Count", 0, (self, args) => BoxInt(Pairs(self.Pointer).Count)));
			Add(new NativeClass(Dll, "System.Collections.Generic", "KeyValuePair`2", valueType, true).Field("key").Field("value"));
			Add(new NativeClass(Dll, "System.Collections.Generic", "IEnumerator`1", Object));
		}

		/// <summary>Runs a body that returns nothing.</summary>
		internal static IntPtr Zero(Action body)
		{
			body();
			return IntPtr.Zero;
		}

		/// <summary>Adds to a growable array held in the fields items and size, as List and BufferList do.</summary>
		internal static void Append(NativeObject list, string items, string size, IntPtr arg)
		{
			IntPtr array = list.Ref(items);
			int count = list[size];
			if (array == IntPtr.Zero || count == ArrayLength(array))
			{
				IntPtr larger = NewArray(list.T, Math.Max(4, 2 * count));
				if (count > 0)
				{
					Buffer.MemoryCopy((void*)Element(array, 0), (void*)Element(larger, 0), count * list.T.ElementSize, count * list.T.ElementSize);
				}
				list.Set(items, array = larger);
			}
			Store(list.T, Element(array, count), arg);
			list[size] = count + 1;
		}

		internal static IntPtr NewDictionary(NativeClass key, NativeClass value) => New(Dictionary.Close(new[] { key, value }));

		internal static Dictionary<object, (IntPtr Key, IntPtr Value)> Pairs(IntPtr dictionary) => pairs.GetOrAdd(dictionary, _ => new Dictionary<object, (IntPtr Key, IntPtr Value)>());

		/// <summary>False when the key is held already: numbers equal by value, strings by text, objects by pointer.</summary>
		internal static bool DictionaryAdd(IntPtr dictionary, IntPtr key, IntPtr value)
		{
			NativeClass type = ClassOf(dictionary);
			return Pairs(dictionary).TryAdd(KeyOf(type.Args[0], key), (Own(type.Args[0], key), Own(type.Args[1], value)));
		}

		private static object KeyOf(NativeClass type, IntPtr arg)
		{
			if (type == String)
			{
				return ReadString(arg);
			}
			if (type.IsValueType)
			{
				long bits = 0;
				Buffer.MemoryCopy((void*)arg, &bits, 8, Math.Min(8, type.DataSize));
				return bits;
			}
			return arg;
		}

		private static IntPtr Own(NativeClass type, IntPtr arg) => type.IsValueType ? Box(type, arg) : arg;
	}
}
