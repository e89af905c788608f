// Stand-in for the game's own part: what the game does to its native objects (making one and
// calling its methods), which a mod only reads through the wrappers. Used by tests and the example.
using System;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppInterop.Runtime.Injection
{
	public static unsafe class GameAssembly
	{
		/// <summary>Allocates an object of the class and runs its .ctor of that many arguments.</summary>
		public static IntPtr New(IntPtr klass, params object[] args)
		{
			NativeClass type = Natives.Target<NativeClass>(klass);
			IntPtr obj = Natives.New(type);
			NativeMethod ctor = type.FindMethod(".ctor", args.Length);
			if (ctor != null || args.Length > 0)
			{
				Run(ctor ?? throw new MissingMethodException(type.Name, ".ctor"), type.IsValueType ? obj + 16 : obj, args);
			}
			return obj;
		}

		/// <summary>Calls a method by name and argument count, virtually; returns the raw result.</summary>
		public static IntPtr Call(IntPtr obj, string method, params object[] args)
		{
			NativeClass type = Natives.ClassOf(obj);
			NativeMethod found = type.FindMethod(method, args.Length) ?? throw new MissingMethodException(type.Name, method);
			return Run(found, type.IsValueType ? obj + 16 : obj, args);
		}

		private static IntPtr Run(NativeMethod method, IntPtr self, object[] args)
		{
			IntPtr* values = stackalloc IntPtr[args.Length];
			for (int i = 0; i < args.Length; i++)
			{
				values[i] = ToNative(args[i]);
			}
			IntPtr exc = IntPtr.Zero;
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(method.Pointer, self, (void**)values, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return result;
		}

		private static IntPtr ToNative(object arg)
		{
			switch (arg)
			{
				case null:
					return IntPtr.Zero;
				case int value:
					return Natives.Value(value);
				case long value:
					return Natives.Value(value);
				case bool value:
					return Natives.Value(value);
				case byte value:
					return Natives.Value(value);
				case string value:
					return Natives.String(value);
				case byte[] value:
					IntPtr array = Natives.NewArray(Mscorlib.Byte, value.Length);
					if (value.Length > 0)
					{
						value.CopyTo(new Span<byte>((void*)Natives.Element(array, 0), value.Length));
					}
					return array;
				case IntPtr value:
					return value;
				case Il2CppObjectBase value:
					return value.Pointer;
				default:
					throw new ArgumentException("No native form for " + arg.GetType());
			}
		}
	}
}
