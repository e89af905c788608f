/*
 * Wraps a native BufferList object by its pointer. The static constructor resolves the native
 * generic class closed over T and initialises it before the first instance is wrapped.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

public class BufferList<T> : Il2CppSystem.Object
{
	static BufferList()
	{
		// The native class is the open generic BufferList`1 closed over T's native type, as in
		// ListHashSet<T>.
		global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::BufferList<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(global::Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("Facepunch.System.dll", "", "BufferList`1"))).MakeGenericType(new global::Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<global::Il2CppSystem.Type>(new global::Il2CppSystem.Type[1] { global::Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<T>.NativeClassPtr)) })).TypeHandle.value);
		// Reads the pointer stored on the line above, so it must come after that assignment.
		IL2CPP.il2cpp_runtime_class_init(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::BufferList<T>>.NativeClassPtr);
	}

	public BufferList(IntPtr pointer)
		: base(pointer)
	{
	}
}
