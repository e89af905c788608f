/*
 * Exposes a native generic value type with a head field and members to test for emptiness and to
 * pop an element, following the same pattern as the list wrapper. Its static constructor closes
 * the native generic over T using T's stored class pointer, initializes that class natively, and
 * then resolves the head field and three method handles by token. Empty and Pop run the native
 * methods on this wrapper's boxed data and rethrow native exceptions, while head reads the field
 * in place.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.Injection;

public sealed class IntrusiveMinHeap<T> : Il2CppSystem.ValueType
{
    private static readonly IntPtr NativeFieldInfoPtr_head;

    private static readonly IntPtr NativeMethodInfoPtr_get_Empty_Public_Boolean_0;

    private static readonly IntPtr NativeMethodInfoPtr_Add_Public_Void_T_0;

    private static readonly IntPtr NativeMethodInfoPtr_Pop_Public_T_0;

    public unsafe bool Empty
    {
        [CallerCount(0)]
        get
        {
            IntPtr exc = IntPtr.Zero;
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Empty_Public_Boolean_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // The boxed result is unboxed, and its first byte is read as the bool.
            return *(bool*)(IntPtr)IL2CPP.il2cpp_object_unbox(result);
        }
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe T Pop()
    {
        IntPtr exc = IntPtr.Zero;
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Pop_Public_T_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // Any native exception is rethrown before the result is converted, so a failed pop returns
        // no value.
        return IL2CPP.PointerToValueGeneric<T>(result, isFieldPointer: false, readOnly: true);
    }

    static IntrusiveMinHeap()
    {
        Il2CppClassPointerStore<IntrusiveMinHeap<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("Facepunch.System.dll", "", "IntrusiveMinHeap`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) })).TypeHandle.value);
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<IntrusiveMinHeap<T>>.NativeClassPtr);
        NativeFieldInfoPtr_head = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<IntrusiveMinHeap<T>>.NativeClassPtr, "head");
        NativeMethodInfoPtr_get_Empty_Public_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IntrusiveMinHeap<T>>.NativeClassPtr, 100663353);
        NativeMethodInfoPtr_Add_Public_Void_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IntrusiveMinHeap<T>>.NativeClassPtr, 100663354);
        NativeMethodInfoPtr_Pop_Public_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IntrusiveMinHeap<T>>.NativeClassPtr, 100663355);
    }

    public IntrusiveMinHeap(IntPtr pointer)
        : base(pointer)
    {
    }

    public unsafe T head
    {
        get
        {
            nint value = (nint)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_head));
            // isFieldPointer tells the conversion that the address holds the field's storage,
            // rather than an object pointer that can be returned directly.
            return IL2CPP.PointerToValueGeneric<T>(value, isFieldPointer: true, readOnly: false);
        }
    }
}
