// Stand-in for the interop library's entry points (Il2CppInterop.Runtime): the IL2CPP C API that
// the wrappers call, the store of class pointers, and the exception raised for a native throw.
// Every call works on the stand-in runtime of Runtime.cs.
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppInterop.Runtime
{
	/// <summary>
	/// The native class of T: a wrapper's static constructor sets it; mscorlib's types resolve by
	/// name.
	/// </summary>
	public static class Il2CppClassPointerStore<T>
	{
		public static IntPtr NativeClassPtr;

		static Il2CppClassPointerStore()
		{
			Type type = typeof(T);
			if (typeof(Il2CppObjectBase).IsAssignableFrom(type) && !(type.Namespace ?? "").StartsWith("Il2CppSystem"))
			{
				RuntimeHelpers.RunClassConstructor(type.TypeHandle);
				return;
			}
			NativeClassPtr = Natives.Resolve(type);
		}
	}

	public class Il2CppException : Exception
	{
		public Il2CppException(string message)
			: base(message)
		{
		}

		public static void RaiseExceptionIfNecessary(IntPtr returnedException)
		{
			if (returnedException != IntPtr.Zero)
			{
				throw new Il2CppException(Natives.ReadString(NativeObject.Of(returnedException).Ref("_message")));
			}
		}
	}

	public static unsafe class IL2CPP
	{
		private static NativeClass Class(IntPtr klass) => Natives.Target<NativeClass>(klass);

		public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className)
		{
			return Natives.Find(assemblyName, namespaze, className)?.Pointer ?? IntPtr.Zero;
		}

		public static IntPtr GetIl2CppNestedType(IntPtr enclosingType, string nestedTypeName)
		{
			return Class(enclosingType).FindNested(nestedTypeName)?.Pointer ?? IntPtr.Zero;
		}

		public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName)
		{
			return Class(clazz).FindField(fieldName)?.Pointer ?? IntPtr.Zero;
		}

		public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token)
		{
			return Class(clazz).ByToken(token)?.Pointer ?? IntPtr.Zero;
		}

		public static IntPtr GetIl2CppMethod(IntPtr clazz, bool isGeneric, string methodName, string returnTypeName, params string[] argTypes)
		{
			return Class(clazz).FindMethod(methodName, argTypes.Length)?.Pointer ?? IntPtr.Zero;
		}

		public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

		public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj)
		{
			IntPtr pointer = Il2CppObjectBaseToPtr(obj);
			return pointer != IntPtr.Zero ? pointer : throw new NullReferenceException();
		}

		public static IntPtr ManagedStringToIl2Cpp(string str) => str == null ? IntPtr.Zero : Natives.String(str);

		public static string RenderTypeName<T>(bool addRefMarker = false)
		{
			NativeClass type = Class(Il2CppClassPointerStore<T>.NativeClassPtr);
			return (type.Namespace.Length > 0 ? type.Namespace + "." : "") + type.Name + (addRefMarker ? "&" : "");
		}

		/// <summary>
		/// With isFieldPointer the pointer is where the value is stored, else it is a boxed value or
		/// an object pointer.
		/// </summary>
		public static T PointerToValueGeneric<T>(IntPtr pointer, bool isFieldPointer, bool readOnly)
		{
			if (typeof(T).IsValueType)
			{
				return Unsafe.Read<T>((void*)(isFieldPointer ? pointer : pointer + 16));
			}
			IntPtr obj = isFieldPointer ? *(IntPtr*)pointer : pointer;
			if (obj == IntPtr.Zero)
			{
				return default;
			}
			if (typeof(T) == typeof(string))
			{
				return (T)(object)Natives.ReadString(obj);
			}
			return (T)Activator.CreateInstance(typeof(T), obj);
		}

		public static IntPtr il2cpp_object_new(IntPtr klass) => Natives.New(Class(klass));

		public static IntPtr il2cpp_object_unbox(IntPtr obj) => obj + 16;

		public static IntPtr il2cpp_value_box(IntPtr klass, IntPtr data) => Natives.Box(Class(klass), data);

		public static uint il2cpp_field_get_offset(IntPtr field) => (uint)Natives.Target<NativeField>(field).Offset;

		public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr gcObj)
		{
			*(IntPtr*)targetAddress = gcObj;
		}

		public static IntPtr il2cpp_class_get_type(IntPtr klass) => klass;

		public static IntPtr il2cpp_class_from_type(IntPtr type) => type;

		public static void il2cpp_runtime_class_init(IntPtr klass)
		{
			// The stand-in's classes hold no static state to set up.
		}

		public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method)
		{
			NativeMethod declared = Natives.Target<NativeMethod>(method);
			return Natives.ClassOf(obj).FindMethod(declared.Name, declared.ParameterCount)?.Pointer ?? IntPtr.Zero;
		}

		public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc)
		{
			return Natives.Invoke(method, obj, param, ref exc);
		}
	}
}
