/*
 * Wraps a native generic heap-node interface, exposing a node's child element and its integer
 * order. The static constructor closes the native open generic over T, stores the resulting class
 * pointer, and resolves the three accessor handles that the getters rely on. Each getter
 * dispatches through the object's runtime class, invokes the implementation with no arguments, and
 * rethrows any native exception before converting the result.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.Injection;

public class IMinHeapNode<T> : Il2CppObjectBase
{
    private static readonly IntPtr NativeMethodInfoPtr_get_child_Public_Abstract_Virtual_New_T_0;

    private static readonly IntPtr NativeMethodInfoPtr_set_child_Public_Abstract_Virtual_New_Void_T_0;

    private static readonly IntPtr NativeMethodInfoPtr_get_order_Public_Abstract_Virtual_New_Int32_0;

    public virtual unsafe T child
    {
        [CallerCount(0)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = IntPtr.Zero;
            // Looks up the implementing method on the instance's class from the interface handle,
            // then invokes that method on the object with no arguments.
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_child_Public_Abstract_Virtual_New_T_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return IL2CPP.PointerToValueGeneric<T>(result, isFieldPointer: false, readOnly: true);
        }
    }

    public virtual unsafe int order
    {
        [CallerCount(0)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = IntPtr.Zero;
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_order_Public_Abstract_Virtual_New_Int32_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // The runtime returns the int boxed, and unboxing yields a pointer to its payload,
            // which is read as four bytes, so an order of 7 comes back as 7 with no further
            // conversion.
            return *(int*)(IntPtr)IL2CPP.il2cpp_object_unbox(result);
        }
    }

    static IMinHeapNode()
    {
        Il2CppClassPointerStore<IMinHeapNode<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("Facepunch.System.dll", "", "IMinHeapNode`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) })).TypeHandle.value);
        // Each handle is resolved by metadata token within the closed class, so it belongs to this
        // particular T.
        NativeMethodInfoPtr_get_child_Public_Abstract_Virtual_New_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IMinHeapNode<T>>.NativeClassPtr, 100663356);
        NativeMethodInfoPtr_set_child_Public_Abstract_Virtual_New_Void_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IMinHeapNode<T>>.NativeClassPtr, 100663357);
        NativeMethodInfoPtr_get_order_Public_Abstract_Virtual_New_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IMinHeapNode<T>>.NativeClassPtr, 100663358);
    }

    public IMinHeapNode(IntPtr pointer)
        : base(pointer)
    {
    }
}
