// Stand-in for the interop library's object types (Il2CppInterop.Runtime.InteropTypes): a managed
// wrapper holding a pointer to a native object, and views of native arrays of the stand-in runtime.
using System;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppInterop.Runtime.InteropTypes
{
	public class Il2CppObjectBase
	{
		public IntPtr Pointer { get; }

		/// <summary>
		/// Only stores the pointer, unlike the interop library's Il2CppObjectBase, which also takes
		/// a GC handle that keeps the native object alive.
		/// </summary>
		public Il2CppObjectBase(IntPtr pointer)
		{
			Pointer = pointer;
		}
	}
}

namespace Il2CppInterop.Runtime.InteropTypes.Arrays
{
	public class Il2CppArrayBase<T> : Il2CppObjectBase
	{
		public Il2CppArrayBase(IntPtr pointer)
			: base(pointer)
		{
		}

		public static Il2CppArrayBase<T> WrapNativeGenericArrayPointer(IntPtr pointer)
		{
			return pointer == IntPtr.Zero ? null : new Il2CppArrayBase<T>(pointer);
		}

		public int Length => Natives.ArrayLength(Pointer);

		public T this[int index] => IL2CPP.PointerToValueGeneric<T>(Natives.Element(Pointer, index), true, true);
	}

	public class Il2CppStructArray<T> : Il2CppArrayBase<T> where T : unmanaged
	{
		public Il2CppStructArray(IntPtr pointer)
			: base(pointer)
		{
		}
	}

	public class Il2CppReferenceArray<T> : Il2CppArrayBase<T> where T : Il2CppObjectBase
	{
		public Il2CppReferenceArray(T[] items)
			: base(Allocate(items))
		{
		}

		private static unsafe IntPtr Allocate(T[] items)
		{
			IntPtr array = Natives.NewArray(Natives.Target<NativeClass>(Il2CppClassPointerStore<T>.NativeClassPtr), items.Length);
			for (int i = 0; i < items.Length; i++)
			{
				*(IntPtr*)Natives.Element(array, i) = IL2CPP.Il2CppObjectBaseToPtr(items[i]);
			}
			return array;
		}
	}
}
