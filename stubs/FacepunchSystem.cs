// Stand-in for the game's native Facepunch.System.dll: the classes the wrappers of src/ reach, with
// the fields and method tokens they name, doing what the names say. An empty pop or peek, and a
// push onto a full deque, throw InvalidOperationException.
using System;
using static Il2CppInterop.Runtime.Runtime.Mscorlib;
using static Il2CppInterop.Runtime.Runtime.Natives;

namespace Il2CppInterop.Runtime.Runtime
{
	internal static unsafe class FacepunchSystem
	{
		private const string Dll = "Facepunch.System.dll";

		private const int Token = 100663000;

		private static NativeClass bufferList;

		internal static void Register()
		{
			bufferList = Add(new NativeClass(Dll, "", "BufferList`1", Mscorlib.Object).Field("buffer").Field("count")
				.Method(0, "get_Count", 0, (self, args) => BoxInt(self["count"]))
				.Method(0, "get_Item", 1, (self, args) => Load(self.T, Slot(self, ReadInt(args[0])))));
			RegisterDeque();
			RegisterListDictionary();
			RegisterListHashSet();
			RegisterIntrusive();
			Add(new NativeClass(Dll, "Facepunch", "ByteArrayStream", Find("mscorlib.dll", "System.IO", "Stream")).Field("_data").Field("_base").Field("_length").Field("_position")
				.Method(Token + 519, "get_CanRead", 0, (self, args) => BoxBool(true))
				.Method(Token + 520, "get_CanSeek", 0, (self, args) => BoxBool(true))
				.Method(Token + 521, "get_CanWrite", 0, (self, args) => BoxBool(true))
				.Method(Token + 522, "get_Length", 0, (self, args) => BoxLong(self["_length"]))
				.Method(Token + 523, "get_Position", 0, (self, args) => BoxLong(self["_position"]))
				.Method(Token + 525, ".ctor", 0, (self, args) => Zero(() => self.Set("_data", NewArray(Mscorlib.Byte, 0))))
				.Method(Token + 526, "SetData", 3, (self, args) => Zero(() =>
				{
					self.Set("_data", args[0]);
					self["_base"] = ReadInt(args[1]);
					self["_length"] = ReadInt(args[2]);
					self["_position"] = 0;
				}))
				.Method(Token + 528, "ReadByte", 0, (self, args) => BoxInt(self["_position"] < self["_length"] ? *(byte*)Element(self.Ref("_data"), self["_base"] + self["_position"]++) : -1))
				.Method(Token + 532, "Flush", 0, (self, args) => IntPtr.Zero));
			Add(new NativeClass(Dll, "Cpp2IlInjected", "AnalysisFailedException", Mscorlib.Exception)
				.Method(0, ".ctor", 1, (self, args) => Zero(() => self.Set("_message", args[0]))));
		}

		/// <summary>
		/// The intrusive list and heap keep their items linked through the items' own interface
		/// methods; the immutable stack is an interface the game implements.
		/// </summary>
		private static void RegisterIntrusive()
		{
			Add(new NativeClass(Dll, "", "IImmutableStack`1", null)
				.Method(Token + 335, "get_Count", 0, null).Method(Token + 336, "Push", 1, null).Method(Token + 337, "Pop", 0, null).Method(Token + 338, "Peek", 0, null));
			Add(new NativeClass(Dll, "", "ILinkedListNode`1", null).Method(Token + 351, "get_next", 0, null).Method(Token + 352, "set_next", 1, null));
			Add(new NativeClass(Dll, "", "IMinHeapNode`1", null)
				.Method(Token + 356, "get_child", 0, null).Method(Token + 357, "set_child", 1, null).Method(Token + 358, "get_order", 0, null));
			Add(new NativeClass(Dll, "", "IntrusiveLinkedList`1", Mscorlib.Object, true).Field("head")
				.Method(Token + 348, "get_Empty", 0, (self, args) => BoxBool(self.Ref("head") == IntPtr.Zero))
				.Method(Token + 349, "Add", 1, (self, args) => Zero(() =>
				{
					CallVirtual(args[0], "set_next", self.Ref("head"));
					self.Set("head", args[0]);
				}))
				.Method(Token + 350, "Pop", 0, (self, args) =>
				{
					IntPtr head = Head(self);
					self.Set("head", CallVirtual(head, "get_next"));
					return head;
				}));
			Add(new NativeClass(Dll, "", "IntrusiveMinHeap`1", Mscorlib.Object, true).Field("head")
				.Method(Token + 353, "get_Empty", 0, (self, args) => BoxBool(self.Ref("head") == IntPtr.Zero))
				.Method(Token + 354, "Add", 1, (self, args) => Zero(() => AddToHeap(self, args[0])))
				.Method(Token + 355, "Pop", 0, (self, args) =>
				{
					IntPtr head = Head(self);
					self.Set("head", CallVirtual(head, "get_child"));
					return head;
				}));
		}

		private static IntPtr Head(NativeObject self)
		{
			IntPtr head = self.Ref("head");
			return head != IntPtr.Zero ? head : throw new InvalidOperationException("The " + self.Class.Name + " is empty.");
		}

		private static int Order(IntPtr node) => ReadInt(CallVirtual(node, "get_order") + 16);

		/// <summary>Links the item into the child chain after every node of a lower or equal order.</summary>
		private static void AddToHeap(NativeObject heap, IntPtr item)
		{
			IntPtr head = heap.Ref("head");
			if (head == IntPtr.Zero || Order(item) < Order(head))
			{
				CallVirtual(item, "set_child", head);
				heap.Set("head", item);
				return;
			}
			IntPtr node = head;
			for (IntPtr next = CallVirtual(node, "get_child"); next != IntPtr.Zero && Order(next) <= Order(item); next = CallVirtual(node, "get_child"))
			{
				node = next;
			}
			CallVirtual(item, "set_child", CallVirtual(node, "get_child"));
			CallVirtual(node, "set_child", item);
		}

		private static IntPtr NewBufferList(NativeClass type, int capacity)
		{
			IntPtr list = New(bufferList.Close(new[] { type }));
			NativeObject.Of(list).Set("buffer", NewArray(type, capacity));
			return list;
		}

		private static int Count(IntPtr list) => NativeObject.Of(list)["count"];

		/// <summary>The slot of a BufferList's item index.</summary>
		private static IntPtr Slot(NativeObject list, int index)
		{
			return index >= 0 && index < list["count"] ? Element(list.Ref("buffer"), index) : throw new ArgumentOutOfRangeException(nameof(index));
		}

		private static void ClearList(IntPtr list)
		{
			NativeObject self = NativeObject.Of(list);
			self.Set("buffer", NewArray(self.T, ArrayLength(self.Ref("buffer"))));
			self["count"] = 0;
		}

		private static void RegisterDeque()
		{
			Add(new NativeClass(Dll, "", "Deque`1", Mscorlib.Object).Field("buffer").Field("offset").Field("count")
				.Method(Token + 317, ".ctor", 1, (self, args) => Zero(() => self.Set("buffer", NewArray(self.T, ReadInt(args[0])))))
				.Method(Token + 320, "get_Count", 0, (self, args) => BoxInt(self["count"]))
				.Method(Token + 321, "get_IsEmpty", 0, (self, args) => BoxBool(self["count"] == 0))
				.Method(Token + 322, "get_IsFull", 0, (self, args) => BoxBool(self["count"] == Capacity(self)))
				.Method(Token + 323, "get_IsSplit", 0, (self, args) => BoxBool(self["offset"] + self["count"] > Capacity(self)))
				.Method(Token + 324, "get_Capacity", 0, (self, args) => BoxInt(Capacity(self)))
				.Method(Token + 325, "get_Front", 0, (self, args) => Load(self.T, DequeSlot(self, 0)))
				.Method(Token + 326, "get_Back", 0, (self, args) => Load(self.T, DequeSlot(self, self["count"] - 1)))
				.Method(Token + 327, "Clear", 0, (self, args) => Zero(() => ClearDeque(self)))
				.Method(Token + 329, "PeekBack", 0, (self, args) => Load(self.T, DequeSlot(self, self["count"] - 1)))
				.Method(Token + 330, "PeekFront", 0, (self, args) => Load(self.T, DequeSlot(self, 0)))
				.Method(Token + 331, "PushBack", 1, (self, args) => Zero(() => Push(self, args[0], false)))
				.Method(Token + 332, "PushFront", 1, (self, args) => Zero(() => Push(self, args[0], true)))
				.Method(Token + 333, "PopBack", 0, (self, args) => PopBack(self))
				.Method(Token + 334, "PopFront", 0, (self, args) => PopFront(self)));
		}

		private static int Capacity(NativeObject deque) => ArrayLength(deque.Ref("buffer"));

		/// <summary>The slot of the index-th item from the front; throws on an empty deque.</summary>
		private static IntPtr DequeSlot(NativeObject deque, int index)
		{
			if (deque["count"] == 0)
			{
				throw new InvalidOperationException("The deque is empty.");
			}
			return Element(deque.Ref("buffer"), (deque["offset"] + index) % Capacity(deque));
		}

		private static void ClearDeque(NativeObject deque)
		{
			deque.Set("buffer", NewArray(deque.T, Capacity(deque)));
			deque["offset"] = 0;
			deque["count"] = 0;
		}

		private static void Push(NativeObject deque, IntPtr item, bool front)
		{
			int capacity = Capacity(deque);
			if (deque["count"] == capacity)
			{
				throw new InvalidOperationException("The deque is full.");
			}
			if (front)
			{
				deque["offset"] = (deque["offset"] + capacity - 1) % capacity;
			}
			deque["count"]++;
			Store(deque.T, DequeSlot(deque, front ? 0 : deque["count"] - 1), item);
		}

		private static IntPtr PopBack(NativeObject deque)
		{
			IntPtr item = Load(deque.T, DequeSlot(deque, deque["count"] - 1));
			deque["count"]--;
			return item;
		}

		private static IntPtr PopFront(NativeObject deque)
		{
			IntPtr item = Load(deque.T, DequeSlot(deque, 0));
			deque["offset"] = (deque["offset"] + 1) % Capacity(deque);
			deque["count"]--;
			return item;
		}

		private static void RegisterListDictionary()
		{
			NativeClass enumerator = new NativeClass(Dll, "", "<GetEnumerator>d__23", Mscorlib.Object)
				.Field("<>1__state").Field("<>2__current", 16).Field("<>4__this").Field("<i>5__2")
				.Method(Token + 612, ".ctor", 1, (self, args) => Zero(() => self["<>1__state"] = ReadInt(args[0])))
				.Method(Token + 614, "MoveNext", 0, (self, args) => BoxBool(MoveNext(self)));
			Add(new NativeClass(Dll, "", "ListDictionary`2", Mscorlib.Object).Field("key2idx").Field("idx2key").Field("keys").Field("vals").Nest(enumerator)
				.Method(Token + 359, ".ctor", 0, (self, args) => Zero(() =>
				{
					self.Set("key2idx", NewDictionary(self.Class.Args[0], Mscorlib.Int32));
					self.Set("idx2key", NewDictionary(Mscorlib.Int32, self.Class.Args[0]));
					self.Set("keys", NewBufferList(self.Class.Args[0], 4));
					self.Set("vals", NewBufferList(self.Class.Args[1], 4));
				}))
				.Method(Token + 361, "Add", 2, (self, args) => Zero(() =>
				{
					IntPtr index = Value(Count(self.Ref("keys")));
					if (!DictionaryAdd(self.Ref("key2idx"), args[0], index))
					{
						throw new ArgumentException("An item with the same key has already been added.");
					}
					DictionaryAdd(self.Ref("idx2key"), index, args[0]);
					Append(NativeObject.Of(self.Ref("keys")), "buffer", "count", args[0]);
					Append(NativeObject.Of(self.Ref("vals")), "buffer", "count", args[1]);
				}))
				.Method(Token + 370, "Clear", 0, (self, args) => Zero(() =>
				{
					Pairs(self.Ref("key2idx")).Clear();
					Pairs(self.Ref("idx2key")).Clear();
					ClearList(self.Ref("keys"));
					ClearList(self.Ref("vals"));
				}))
				.Method(Token + 371, "get_Keys", 0, (self, args) => self.Ref("keys"))
				.Method(Token + 372, "get_Values", 0, (self, args) => self.Ref("vals"))
				.Method(Token + 373, "get_Count", 0, (self, args) => BoxInt(Count(self.Ref("keys"))))
				.Method(Token + 374, "GetEnumerator", 0, (self, args) =>
				{
					IntPtr iterator = New(enumerator.Close(self.Class.Args));
					NativeObject.Of(iterator).Set("<>4__this", self.Pointer);
					return iterator;
				}));
		}

		/// <summary>The iterator's step: the pairs in insertion order, state 1 while inside, -1 after.</summary>
		private static bool MoveNext(NativeObject iterator)
		{
			switch (iterator["<>1__state"])
			{
				case 0:
					iterator["<i>5__2"] = 0;
					break;
				case 1:
					iterator["<i>5__2"]++;
					break;
				default:
					return false;
			}
			iterator["<>1__state"] = -1;
			NativeObject dictionary = NativeObject.Of(iterator.Ref("<>4__this"));
			NativeObject keys = NativeObject.Of(dictionary.Ref("keys")), vals = NativeObject.Of(dictionary.Ref("vals"));
			int i = iterator["<i>5__2"];
			if (i >= keys["count"])
			{
				return false;
			}
			IntPtr current = iterator.Addr("<>2__current");
			Store(keys.T, current, ArgAt(keys.T, Slot(keys, i)));
			Store(vals.T, current + 8, ArgAt(vals.T, Slot(vals, i)));
			iterator["<>1__state"] = 1;
			return true;
		}

		private static void RegisterListHashSet()
		{
			NativeClass enumerator = new NativeClass(Dll, "", "Enumerator", Mscorlib.Object, true).Field("list").Field("index")
				.Method(Token + 619, "MoveNext", 0, (self, args) => BoxBool(++self["index"] < Count(self.Ref("list"))))
				.Method(Token + 620, "Reset", 0, (self, args) => Zero(() => self["index"] = -1))
				.Method(Token + 621, "get_Current", 0, (self, args) => Load(self.T, Slot(NativeObject.Of(self.Ref("list")), self["index"])))
				.Method(Token + 623, "Dispose", 0, (self, args) => IntPtr.Zero);
			Add(new NativeClass(Dll, "", "ListHashSet`1", Mscorlib.Object).Field("val2idx").Field("idx2val").Field("vals").Nest(enumerator)
				.Method(Token + 376, ".ctor", 1, (self, args) => Zero(() =>
				{
					self.Set("val2idx", NewDictionary(self.T, Mscorlib.Int32));
					self.Set("idx2val", NewDictionary(Mscorlib.Int32, self.T));
					self.Set("vals", NewBufferList(self.T, ReadInt(args[0])));
				}))
				.Method(Token + 377, "Add", 1, (self, args) => Zero(() => AddToSet(self, args[0])))
				.Method(Token + 378, "AddRange", 1, (self, args) => Zero(() =>
				{
					NativeObject list = args[0] != IntPtr.Zero ? NativeObject.Of(args[0]) : throw new ArgumentNullException("list");
					for (int i = 0; i < list["_size"]; i++)
					{
						AddToSet(self, ArgAt(self.T, Element(list.Ref("_items"), i)));
					}
				}))
				.Method(Token + 384, "Clear", 0, (self, args) => Zero(() =>
				{
					Pairs(self.Ref("val2idx")).Clear();
					Pairs(self.Ref("idx2val")).Clear();
					ClearList(self.Ref("vals"));
				}))
				.Method(Token + 387, "get_Values", 0, (self, args) => self.Ref("vals"))
				.Method(Token + 388, "get_Count", 0, (self, args) => BoxInt(Count(self.Ref("vals"))))
				.Method(Token + 389, "get_IsReadOnly", 0, (self, args) => BoxBool(false))
				.Method(Token + 392, "GetEnumerator", 0, (self, args) =>
				{
					NativeClass type = enumerator.Close(self.Class.Args);
					IntPtr boxed = New(type);
					NativeObject value = new NativeObject(type, boxed + 16);
					value.Set("list", self.Ref("vals"));
					value["index"] = -1;
					return boxed;
				}));
		}

		/// <summary>Adds a value the set does not hold yet.</summary>
		private static void AddToSet(NativeObject set, IntPtr item)
		{
			IntPtr index = Value(Count(set.Ref("vals")));
			if (DictionaryAdd(set.Ref("val2idx"), item, index))
			{
				DictionaryAdd(set.Ref("idx2val"), index, item);
				Append(NativeObject.Of(set.Ref("vals")), "buffer", "count", item);
			}
		}
	}
}
