// Stand-in for the IL2CPP runtime of the running game: classes, fields and methods are managed
// records whose pointers are GCHandles; objects, boxed values, strings and arrays live in zeroed
// unmanaged memory with a 16-byte header (class pointer at 0). Native images register their
// classes here (Mscorlib.cs, FacepunchSystem.cs, Game.cs). Not the real runtime; see the README.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Il2CppInterop.Runtime.Runtime
{
	/// <summary>
	/// A method's work: gets `this` (for a value type, a pointer to its data) with its closed class,
	/// and the argument pointers (a value type's argument points at the value); returns a boxed
	/// value, an object pointer or zero.
	/// </summary>
	public delegate IntPtr NativeBody(NativeObject self, IntPtr[] args);

	public sealed class NativeField
	{
		public readonly string Name;
		public readonly int Offset;
		public readonly IntPtr Pointer;

		public NativeField(string name, int offset)
		{
			Name = name;
			Offset = offset;
			Pointer = Natives.Handle(this);
		}
	}

	public sealed class NativeMethod
	{
		public readonly int Token;
		public readonly string Name;
		public readonly int ParameterCount;
		public readonly NativeBody Body;
		public readonly NativeClass Owner;
		public readonly IntPtr Pointer;

		public NativeMethod(int token, string name, int parameterCount, NativeBody body, NativeClass owner)
		{
			Token = token;
			Name = name;
			ParameterCount = parameterCount;
			Body = body ?? ((self, args) => throw new MissingMethodException(owner.Name, name + " is abstract"));
			Owner = owner;
			Pointer = Natives.Handle(this);
		}
	}

	public sealed class NativeClass
	{
		public readonly string Image;
		public readonly string Namespace;
		public readonly string Name;
		public readonly NativeClass Parent;
		public readonly bool IsValueType;
		public readonly IntPtr Pointer;
		private List<NativeField> fields = new List<NativeField>();
		private readonly List<NativeMethod> methods = new List<NativeMethod>();
		private Dictionary<string, NativeClass> nested = new Dictionary<string, NativeClass>();
		private readonly Dictionary<string, NativeClass> closed = new Dictionary<string, NativeClass>();
		private NativeClass arrayClass;

		/// <summary>
		/// A class starts with its parent's fields; dataSize is a value type's size when it has no
		/// fields (Int32 4, Boolean 1, ...).
		/// </summary>
		public NativeClass(string image, string ns, string name, NativeClass parent, bool valueType = false, int dataSize = 0)
		{
			Image = image;
			Namespace = ns;
			Name = name;
			Parent = parent;
			IsValueType = valueType;
			DataSize = dataSize;
			if (parent != null && !valueType)
			{
				fields.AddRange(parent.fields);
				DataSize = parent.DataSize;
			}
			Pointer = Natives.Handle(this);
		}

		/// <summary>The generic definition this class closes, or null.</summary>
		public NativeClass Definition { get; private set; }

		public NativeClass[] Args { get; private set; } = Array.Empty<NativeClass>();

		/// <summary>Set on an array class: the class of its elements.</summary>
		public NativeClass ElementClass { get; private set; }

		/// <summary>Bytes after the header: a value type's data, a class's fields.</summary>
		public int DataSize { get; private set; }

		public int ElementSize => IsValueType ? DataSize : IntPtr.Size;

		public NativeClass Field(string name, int size = 8)
		{
			fields.Add(new NativeField(name, 16 + DataSize));
			DataSize += size;
			return this;
		}

		public NativeClass Method(int token, string name, int parameterCount, NativeBody body)
		{
			methods.Add(new NativeMethod(token, name, parameterCount, body, this));
			return this;
		}

		public NativeClass Nest(NativeClass type)
		{
			nested[type.Name] = type;
			return this;
		}

		public NativeField FindField(string name) => fields.Find(f => f.Name == name);

		public NativeMethod ByToken(int token) => methods.Find(m => m.Token == token);

		/// <summary>The method of this name and parameter count here or in a parent.</summary>
		public NativeMethod FindMethod(string name, int parameterCount)
		{
			return methods.Find(m => m.Name == name && m.ParameterCount == parameterCount) ?? Parent?.FindMethod(name, parameterCount);
		}

		public NativeClass FindNested(string name) => (Definition ?? this).nested.GetValueOrDefault(name);

		/// <summary>
		/// One cached closed class per argument list; it shares the definition's fields and nested
		/// types, and gets its own copies of the methods so that a body knows its arguments.
		/// </summary>
		public NativeClass Close(NativeClass[] args)
		{
			string key = string.Join(",", args.Select(a => a.Pointer));
			lock (closed)
			{
				if (!closed.TryGetValue(key, out NativeClass type))
				{
					type = new NativeClass(Image, Namespace, Name, Parent, IsValueType) { Definition = this, Args = args, DataSize = DataSize, fields = fields, nested = nested };
					foreach (NativeMethod m in methods)
					{
						type.Method(m.Token, m.Name, m.ParameterCount, m.Body);
					}
					closed[key] = type;
				}
				return type;
			}
		}

		public NativeClass ArrayClass
		{
			get
			{
				lock (closed)
				{
					return arrayClass ??= new NativeClass(Image, Namespace, Name + "[]", null) { ElementClass = this };
				}
			}
		}
	}

	/// <summary>`this` of a method body: reads and writes the object's fields by name.</summary>
	public readonly unsafe struct NativeObject
	{
		public readonly NativeClass Class;
		public readonly IntPtr Pointer;

		public NativeObject(NativeClass type, IntPtr pointer)
		{
			Class = type;
			Pointer = pointer;
		}

		/// <summary>A reference object, from its own header.</summary>
		public static NativeObject Of(IntPtr obj) => new NativeObject(Natives.ClassOf(obj), obj);

		/// <summary>The first generic argument of the closed class.</summary>
		public NativeClass T => Class.Args[0];

		public IntPtr Addr(string field)
		{
			NativeField info = Class.FindField(field) ?? throw new MissingFieldException(Class.Name, field);
			return Pointer + info.Offset - (Class.IsValueType ? 16 : 0);
		}

		public int this[string field]
		{
			get => *(int*)Addr(field);
			set => *(int*)Addr(field) = value;
		}

		public IntPtr Ref(string field) => *(IntPtr*)Addr(field);

		public void Set(string field, IntPtr value) => *(IntPtr*)Addr(field) = value;
	}

	/// <summary>The registry of native classes, and the runtime's memory.</summary>
	public static unsafe class Natives
	{
		private static readonly Dictionary<string, NativeClass> classes = new Dictionary<string, NativeClass>();

		static Natives()
		{
			Mscorlib.Register();
			FacepunchSystem.Register();
			Game.Register();
		}

		public static NativeClass Add(NativeClass type)
		{
			classes[type.Image + "/" + type.Namespace + "/" + type.Name] = type;
			return type;
		}

		public static NativeClass Find(string image, string ns, string name) => classes.GetValueOrDefault(image + "/" + ns + "/" + name);

		/// <summary>
		/// The class of System.Int32, Int64, Boolean, Byte, String and of Il2CppSystem.X (mscorlib's
		/// System.X, closed over its arguments' classes); zero for any other type.
		/// </summary>
		public static IntPtr Resolve(Type type)
		{
			string ns = type.Namespace ?? "";
			if (ns != "System" && !ns.StartsWith("Il2CppSystem"))
			{
				return IntPtr.Zero;
			}
			NativeClass found = Find("mscorlib.dll", "System" + ns.Substring(ns == "System" ? 6 : 12), type.Name);
			if (found != null && type.IsGenericType)
			{
				found = found.Close(type.GetGenericArguments().Select(a => Target<NativeClass>(PointerOf(a))).ToArray());
			}
			return found?.Pointer ?? IntPtr.Zero;
		}

		private static IntPtr PointerOf(Type type)
		{
			return (IntPtr)typeof(Il2CppClassPointerStore<>).MakeGenericType(type).GetField("NativeClassPtr").GetValue(null);
		}

		public static IntPtr Handle(object target) => GCHandle.ToIntPtr(GCHandle.Alloc(target));

		public static T Target<T>(IntPtr handle) => (T)GCHandle.FromIntPtr(handle).Target;

		public static IntPtr Alloc(int size) => (IntPtr)NativeMemory.AllocZeroed((nuint)Math.Max(size, 1));

		public static IntPtr New(NativeClass type)
		{
			IntPtr obj = Alloc(16 + type.DataSize);
			*(IntPtr*)obj = type.Pointer;
			return obj;
		}

		public static NativeClass ClassOf(IntPtr obj) => Target<NativeClass>(*(IntPtr*)obj);

		public static IntPtr Box(NativeClass type, IntPtr data)
		{
			IntPtr obj = New(type);
			Buffer.MemoryCopy((void*)data, (void*)(obj + 16), type.DataSize, type.DataSize);
			return obj;
		}

		/// <summary>A value in memory of its own, as a value-type argument is passed.</summary>
		public static IntPtr Value<T>(T value) where T : unmanaged
		{
			IntPtr data = Alloc(sizeof(T));
			*(T*)data = value;
			return data;
		}

		public static IntPtr BoxInt(int value) => Box(Mscorlib.Int32, Value(value));

		public static IntPtr BoxLong(long value) => Box(Mscorlib.Int64, Value(value));

		public static IntPtr BoxBool(bool value) => Box(Mscorlib.Boolean, Value(value));

		public static int ReadInt(IntPtr data) => *(int*)data;

		public static IntPtr String(string text)
		{
			IntPtr obj = Alloc(20 + 2 * text.Length);
			*(IntPtr*)obj = Mscorlib.String.Pointer;
			*(int*)(obj + 16) = text.Length;
			fixed (char* chars = text)
			{
				Buffer.MemoryCopy(chars, (void*)(obj + 20), 2 * text.Length, 2 * text.Length);
			}
			return obj;
		}

		public static string ReadString(IntPtr obj) => obj == IntPtr.Zero ? null : new string((char*)(obj + 20), 0, *(int*)(obj + 16));

		public static IntPtr NewArray(NativeClass element, int length)
		{
			IntPtr array = Alloc(32 + length * element.ElementSize);
			*(IntPtr*)array = element.ArrayClass.Pointer;
			*(long*)(array + 24) = length;
			return array;
		}

		public static int ArrayLength(IntPtr array) => (int)*(long*)(array + 24);

		public static IntPtr Element(IntPtr array, int index)
		{
			if ((uint)index >= (uint)ArrayLength(array))
			{
				throw new IndexOutOfRangeException();
			}
			return array + 32 + index * ClassOf(array).ElementClass.ElementSize;
		}

		/// <summary>The value in a slot, as a method returns it: boxed, or the object pointer.</summary>
		public static IntPtr Load(NativeClass type, IntPtr slot) => type.IsValueType ? Box(type, slot) : *(IntPtr*)slot;

		/// <summary>The value in a slot, as an argument is passed.</summary>
		public static IntPtr ArgAt(NativeClass type, IntPtr slot) => type.IsValueType ? slot : *(IntPtr*)slot;

		public static void Store(NativeClass type, IntPtr slot, IntPtr arg)
		{
			if (type.IsValueType)
			{
				Buffer.MemoryCopy((void*)arg, (void*)slot, type.DataSize, type.DataSize);
			}
			else
			{
				*(IntPtr*)slot = arg;
			}
		}

		/// <summary>Calls the method of that name that the object's class has, as a virtual call.</summary>
		public static IntPtr CallVirtual(IntPtr obj, string name, params IntPtr[] args)
		{
			NativeClass type = ClassOf(obj);
			NativeMethod method = type.FindMethod(name, args.Length) ?? throw new MissingMethodException(type.Name, name);
			return method.Body(new NativeObject(method.Owner, type.IsValueType ? obj + 16 : obj), args);
		}

		public static IntPtr Invoke(IntPtr method, IntPtr obj, void** args, ref IntPtr exc)
		{
			NativeMethod info = Target<NativeMethod>(method);
			IntPtr[] values = new IntPtr[info.ParameterCount];
			for (int i = 0; i < values.Length; i++)
			{
				values[i] = (IntPtr)args[i];
			}
			try
			{
				return info.Body(new NativeObject(info.Owner, obj), values);
			}
			catch (Exception e)
			{
				// A throw inside the game becomes a native System.Exception handed back through exc.
				exc = New(Mscorlib.Exception);
				new NativeObject(Mscorlib.Exception, exc).Set("_message", String(e.Message));
				return IntPtr.Zero;
			}
		}
	}
}
