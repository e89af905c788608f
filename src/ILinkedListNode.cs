/*
 * Wraps a native generic node interface so managed code can read a node's next element. The static
 * constructor builds the native class for the concrete T, publishes it in the class pointer store,
 * and resolves both accessor method handles from it, and every property call depends on that
 * having run. The getter finds the override on the object's actual runtime class, invokes it,
 * rethrows any native exception and converts the returned pointer to T.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.Injection;

public class ILinkedListNode<T> : Il2CppObjectBase
{
    /// <summary>
    /// Handle of the interface's getter, which is only a slot, so each call resolves it against the
    /// instance's own class first.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_get_next_Public_Abstract_Virtual_New_T_0;

    private static readonly IntPtr NativeMethodInfoPtr_set_next_Public_Abstract_Virtual_New_Void_T_0;

    public virtual unsafe T next
    {
        [CallerCount(0)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = IntPtr.Zero;
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_next_Public_Abstract_Virtual_New_T_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return IL2CPP.PointerToValueGeneric<T>(result, isFieldPointer: false, readOnly: true);
        }
    }

    static ILinkedListNode()
    {
        // Resolves the open generic class and closes it over T's native type, so T's own class
        // pointer store must already hold a pointer when this runs.
        Il2CppClassPointerStore<ILinkedListNode<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("Facepunch.System.dll", "", "ILinkedListNode`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) })).TypeHandle.value);
        NativeMethodInfoPtr_get_next_Public_Abstract_Virtual_New_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ILinkedListNode<T>>.NativeClassPtr, 100663351);
        NativeMethodInfoPtr_set_next_Public_Abstract_Virtual_New_Void_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ILinkedListNode<T>>.NativeClassPtr, 100663352);
    }

    public ILinkedListNode(IntPtr pointer)
        : base(pointer)
    {
    }
}
