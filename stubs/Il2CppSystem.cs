// Stand-in for the game's generated mscorlib wrappers (Il2CppSystem) and for UnityEngine: the
// types src/ names, with the members it calls. Each wraps a pointer of the stand-in runtime.
using System;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppSystem
{
	public class Object : Il2CppObjectBase
	{
		public Object(IntPtr pointer)
			: base(pointer)
		{
		}
	}

	public class ValueType : Object
	{
		public ValueType(IntPtr pointer)
			: base(pointer)
		{
		}
	}

	public class Exception : Object
	{
		public Exception(IntPtr pointer)
			: base(pointer)
		{
		}
	}

	public struct RuntimeTypeHandle
	{
		/// <summary>The class pointer.</summary>
		public IntPtr value;
	}

	/// <summary>A type is its class pointer.</summary>
	public class Type : Object
	{
		public Type(IntPtr pointer)
			: base(pointer)
		{
		}

		public static Type internal_from_handle(IntPtr handle) => new Type(handle);

		public unsafe Type MakeGenericType(Il2CppReferenceArray<Type> typeArguments)
		{
			NativeClass[] args = new NativeClass[typeArguments.Length];
			for (int i = 0; i < args.Length; i++)
			{
				args[i] = Natives.Target<NativeClass>(*(IntPtr*)Natives.Element(typeArguments.Pointer, i));
			}
			return new Type(Natives.Target<NativeClass>(Pointer).Close(args).Pointer);
		}

		public RuntimeTypeHandle TypeHandle => new RuntimeTypeHandle { value = Pointer };
	}
}

namespace Il2CppSystem.IO
{
	public abstract class Stream : Object
	{
		public Stream(IntPtr pointer)
			: base(pointer)
		{
		}

		public abstract bool CanRead { get; }

		public abstract bool CanSeek { get; }

		public abstract bool CanWrite { get; }

		public abstract long Length { get; }

		public abstract long Position { get; }

		public abstract int ReadByte();

		public abstract void Flush();
	}
}

namespace Il2CppSystem.Collections.Generic
{
	public class Dictionary<TKey, TValue> : Object
	{
		public Dictionary(IntPtr pointer)
			: base(pointer)
		{
		}
	}

	public class KeyValuePair<TKey, TValue> : ValueType
	{
		public KeyValuePair(IntPtr pointer)
			: base(pointer)
		{
		}
	}

	public class IEnumerator<T> : Object
	{
		public IEnumerator(IntPtr pointer)
			: base(pointer)
		{
		}
	}

	public class List<T> : Object
	{
		public List(IntPtr pointer)
			: base(pointer)
		{
		}
	}
}

namespace UnityEngine
{
	/// <summary>Stand-in for Unity's logger; src/ only names it.</summary>
	public static class Debug
	{
	}
}
