/*
 * Lets managed code create and wrap an IL2CPP exception object: the static constructor looks up
 * the native class and its string constructor, and the public constructor allocates a native
 * object and calls that constructor with the message.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

namespace Cpp2IlInjected
{
	public class AnalysisFailedException : Il2CppSystem.Exception
	{
		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_0;
		[CallerCount(0)]
		public unsafe AnalysisFailedException(string message) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AnalysisFailedException>.NativeClassPtr))
		{
			IntPtr exception = default;
			IntPtr* arguments = stackalloc IntPtr[1];
			arguments[0] = IL2CPP.ManagedStringToIl2Cpp(message);
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, ref exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		static AnalysisFailedException()
		{
			Il2CppClassPointerStore<AnalysisFailedException>.NativeClassPtr = IL2CPP.GetIl2CppClass("Facepunch.System.dll", "Cpp2IlInjected", "AnalysisFailedException");
			// The native class is initialized before its constructor is looked up.
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AnalysisFailedException>.NativeClassPtr);
			NativeMethodInfoPtr__ctor_Public_Void_String_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<AnalysisFailedException>.NativeClassPtr, false, ".ctor", "System.Void", new string[]
			{
				IL2CPP.RenderTypeName<string>(false)
			});
		}

		/// <summary>
		/// Wraps an existing native object without calling its native constructor. The message
		/// constructor chains here after allocating.
		/// </summary>
		public AnalysisFailedException(IntPtr pointer) : base(pointer)
		{
		}
	}
}
