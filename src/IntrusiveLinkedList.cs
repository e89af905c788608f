/*
 * Exposes a native generic value type that holds a head field, with members to test for emptiness
 * and to pop an element. Calls go through a boxed copy: instance methods receive the unboxed data
 * pointer, and the head getter reads straight from the field's offset. The static constructor
 * closes the native generic over T, runs the native class initializer, and then resolves the field
 * handle and the emptiness, add and pop method handles.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.Injection;

public sealed class IntrusiveLinkedList<T> : Il2CppSystem.ValueType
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
            // Value-type instance methods take a pointer to the data, not the boxed object, so the
            // box is unwrapped before the call, and the boolean result arrives boxed and is
            // unboxed to be read.
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Empty_Public_Boolean_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return *(bool*)(IntPtr)IL2CPP.il2cpp_object_unbox(result);
        }
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 398529, XrefRangeEnd = 398536, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe T Pop()
    {
        IntPtr exc = IntPtr.Zero;
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Pop_Public_T_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // Any change Pop makes to the struct's state is made in place in the boxed data this
        // wrapper points at.
        return IL2CPP.PointerToValueGeneric<T>(result, isFieldPointer: false, readOnly: true);
    }

    static IntrusiveLinkedList()
    {
        Il2CppClassPointerStore<IntrusiveLinkedList<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("Facepunch.System.dll", "", "IntrusiveLinkedList`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) })).TypeHandle.value);
        // Initializes the class on the native side before its field is looked up.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<IntrusiveLinkedList<T>>.NativeClassPtr);
        NativeFieldInfoPtr_head = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<IntrusiveLinkedList<T>>.NativeClassPtr, "head");
        NativeMethodInfoPtr_get_Empty_Public_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IntrusiveLinkedList<T>>.NativeClassPtr, 100663348);
        NativeMethodInfoPtr_Add_Public_Void_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IntrusiveLinkedList<T>>.NativeClassPtr, 100663349);
        NativeMethodInfoPtr_Pop_Public_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IntrusiveLinkedList<T>>.NativeClassPtr, 100663350);
    }

    public IntrusiveLinkedList(IntPtr pointer)
        : base(pointer)
    {
    }

    public unsafe T head
    {
        get
        {
            // The field offset is measured from the start of the boxed object, header included, so
            // it is added to the box pointer rather than to the unboxed one.
            nint value = (nint)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_head));
            return IL2CPP.PointerToValueGeneric<T>(value, isFieldPointer: true, readOnly: false);
        }
    }
}
