/*
 * Wraps a native generic double-ended queue that lives in the IL2CPP runtime, so managed code can
 * read and drive it through a pointer. The static constructor runs first: it builds the closed
 * native class for T, then resolves field handles and method pointers that every member below
 * relies on. The properties and methods that forward calls pass that pointer to
 * il2cpp_runtime_invoke, rethrow any native exception, and then turn the returned object pointer
 * into an int, bool or T. The buffer, offset and count properties skip method calls and read or
 * write the native object's memory at the field offset the runtime reports.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

/// <summary>
/// The wrapper keeps no queue state of its own; every member reads or changes the native object
/// behind the pointer, so two wrappers over the same pointer see the same contents.
/// </summary>
public class Deque<T> : Il2CppSystem.Object
{
    public unsafe int Count
    {
        [CallerCount(0)]
        get
        {
            // The converted pointer is discarded here; the same conversion is repeated below as
            // the instance argument to the invoke.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = default(IntPtr);
            // The getter takes no parameters, so a null argument array is passed to the runtime.
            void* args = null;
            // Calls the native getter through the method pointer that the static constructor
            // resolved; the result is a pointer to a boxed Int32.
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Count_Public_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exception);
            // The check has to come before the unbox: if the native call threw, the result pointer
            // is not a valid boxed value.
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // Unboxing yields a pointer to the raw payload, which is read as a 32-bit int.
            return *(int*)((IntPtr)IL2CPP.il2cpp_object_unbox(result));
        }
    }

    public unsafe bool IsEmpty
    {
        [CallerCount(2)]
        [CachedScanResults(RefRangeStart = 398457, RefRangeEnd = 398459, XrefRangeStart = 398457, XrefRangeEnd = 398457, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = default(IntPtr);
            void* args = null;
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_IsEmpty_Public_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // The boxed Boolean payload is read through a bool pointer, so only its first byte
            // decides the result.
            return *(bool*)((IntPtr)IL2CPP.il2cpp_object_unbox(result));
        }
    }

    public unsafe bool IsFull
    {
        [CallerCount(0)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = default(IntPtr);
            void* args = null;
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_IsFull_Public_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // Same call and unbox path as IsEmpty, against a different native getter.
            return *(bool*)((IntPtr)IL2CPP.il2cpp_object_unbox(result));
        }
    }

    public unsafe bool IsSplit
    {
        [CallerCount(0)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = default(IntPtr);
            void* args = null;
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_IsSplit_Public_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // Same call and unbox path as IsEmpty, using the IsSplit method pointer.
            return *(bool*)((IntPtr)IL2CPP.il2cpp_object_unbox(result));
        }
    }

    public unsafe int Capacity
    {
        [CallerCount(13)]
        [CachedScanResults(RefRangeStart = 37347, RefRangeEnd = 37360, XrefRangeStart = 37347, XrefRangeEnd = 37360, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = default(IntPtr);
            void* args = null;
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Capacity_Public_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // Read through the native getter on every access, never cached, so it reflects any
            // native-side change since the last call.
            return *(int*)((IntPtr)IL2CPP.il2cpp_object_unbox(result));
        }
    }

    public unsafe T Front
    {
        [CallerCount(6)]
        [CachedScanResults(RefRangeStart = 398459, RefRangeEnd = 398465, XrefRangeStart = 398459, XrefRangeEnd = 398459, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = default(IntPtr);
            void* args = null;
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Front_Public_T_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // PointerToValueGeneric converts the native return into T according to T's kind; Back,
            // PeekBack, PeekFront, PopBack and PopFront convert their results the same way.
            return IL2CPP.PointerToValueGeneric<T>(result, false, true);
        }
    }

    public unsafe T Back
    {
        [CallerCount(2)]
        [CachedScanResults(RefRangeStart = 398465, RefRangeEnd = 398467, XrefRangeStart = 398465, XrefRangeEnd = 398465, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = default(IntPtr);
            void* args = null;
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Back_Public_T_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // Uses its own native getter pointer, separate from PeekBack's, even though both
            // return a T from the same object.
            return IL2CPP.PointerToValueGeneric<T>(result, false, true);
        }
    }

    [CallerCount(0)]
    public unsafe void Clear()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exception = default(IntPtr);
        void* args = null;
        // The native method returns void, so the invoke's result is ignored and only the exception
        // check matters.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Clear_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    [CallerCount(0)]
    public unsafe T PeekBack()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exception = default(IntPtr);
        void* args = null;
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_PeekBack_Public_T_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
        // No arguments are passed; the value returned is whatever the native PeekBack produces,
        // converted to T.
        return IL2CPP.PointerToValueGeneric<T>(result, false, true);
    }

    [CallerCount(6)]
    [CachedScanResults(RefRangeStart = 398459, RefRangeEnd = 398465, XrefRangeStart = 398459, XrefRangeEnd = 398465, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe T PeekFront()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exception = default(IntPtr);
        void* args = null;
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_PeekFront_Public_T_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
        // Shares the T conversion with Front, but it invokes the PeekFront method pointer rather
        // than get_Front.
        return IL2CPP.PointerToValueGeneric<T>(result, false, true);
    }

    [CallerCount(2)]
    [CachedScanResults(RefRangeStart = 398477, RefRangeEnd = 398479, XrefRangeStart = 398477, XrefRangeEnd = 398477, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe T PopBack()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exception = default(IntPtr);
        void* args = null;
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_PopBack_Public_T_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
        // Each call invokes the native method again, so calling it twice runs the native PopBack
        // twice.
        return IL2CPP.PointerToValueGeneric<T>(result, false, true);
    }

    [CallerCount(4)]
    [CachedScanResults(RefRangeStart = 398479, RefRangeEnd = 398483, XrefRangeStart = 398479, XrefRangeEnd = 398479, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe T PopFront()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exception = default(IntPtr);
        void* args = null;
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_PopFront_Public_T_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
        // Same invoke, check and convert sequence as PopBack, against the PopFront method pointer.
        return IL2CPP.PointerToValueGeneric<T>(result, false, true);
    }

    public unsafe Il2CppArrayBase<T> buffer
    {
        get
        {
            // The field's address is the object's base pointer plus the byte offset that the
            // runtime reports for buffer; that offset is fetched again on every access.
            IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_buffer));
            // The field holds a pointer to a native array, which is wrapped without copying its
            // elements.
            return Il2CppArrayBase<T>.WrapNativeGenericArrayPointer(*(IntPtr*)fieldAddress);
        }
        set
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Because the field holds a reference, the store goes through the runtime's GC write
            // barrier so the collector registers the new array.
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (IntPtr)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_buffer)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe int offset
    {
        get
        {
            // The raw int is read at the field's offset with no method call, so native getter
            // logic is bypassed.
            IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_offset));
            return *(int*)fieldAddress;
        }
        // An int is not a reference, so a plain memory write is used here instead of a write
        // barrier.
        set
        {
            *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_offset)) = value;
        }
    }

    /// <summary>
    /// This is the raw backing field, read straight from memory, while Count above invokes the
    /// native getter.
    /// </summary>
    public unsafe int count
    {
        get
        {
            IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_count));
            return *(int*)fieldAddress;
        }
        set
        {
            *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_count)) = value;
        }
    }
    static Deque()
    {
        // Finds the open generic class by name in the native assembly, closes it over T's native
        // type with MakeGenericType, and converts the resulting type handle back into a class
        // pointer. T's own class pointer must already be registered.
        Il2CppClassPointerStore<Deque<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("Facepunch.System.dll", "", "Deque`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) })).TypeHandle.value);
        // Runs the native class initializer before any field or method lookup uses this class
        // pointer.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Deque<T>>.NativeClassPtr);
        // Field handles are looked up by name once; the properties turn them into byte offsets at
        // each access.
        NativeFieldInfoPtr_buffer = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Deque<T>>.NativeClassPtr, "buffer");
        NativeFieldInfoPtr_offset = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Deque<T>>.NativeClassPtr, "offset");
        NativeFieldInfoPtr_count = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Deque<T>>.NativeClassPtr, "count");
        // Method pointers are resolved by metadata token rather than by name, and each token must
        // match a method in the loaded native assembly.
        NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Deque<T>>.NativeClassPtr, 100663317);
        NativeMethodInfoPtr_get_Item_Public_T_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Deque<T>>.NativeClassPtr, 100663318);
        NativeMethodInfoPtr_set_Item_Public_Void_Int32_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Deque<T>>.NativeClassPtr, 100663319);
        NativeMethodInfoPtr_get_Count_Public_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Deque<T>>.NativeClassPtr, 100663320);
        NativeMethodInfoPtr_get_IsEmpty_Public_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Deque<T>>.NativeClassPtr, 100663321);
        NativeMethodInfoPtr_get_IsFull_Public_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Deque<T>>.NativeClassPtr, 100663322);
        NativeMethodInfoPtr_get_IsSplit_Public_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Deque<T>>.NativeClassPtr, 100663323);
        NativeMethodInfoPtr_get_Capacity_Public_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Deque<T>>.NativeClassPtr, 100663324);
        NativeMethodInfoPtr_get_Front_Public_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Deque<T>>.NativeClassPtr, 100663325);
        NativeMethodInfoPtr_get_Back_Public_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Deque<T>>.NativeClassPtr, 100663326);
        NativeMethodInfoPtr_Clear_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Deque<T>>.NativeClassPtr, 100663327);
        NativeMethodInfoPtr_Resize_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Deque<T>>.NativeClassPtr, 100663328);
        NativeMethodInfoPtr_PeekBack_Public_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Deque<T>>.NativeClassPtr, 100663329);
        NativeMethodInfoPtr_PeekFront_Public_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Deque<T>>.NativeClassPtr, 100663330);
        NativeMethodInfoPtr_PushBack_Public_Void_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Deque<T>>.NativeClassPtr, 100663331);
        NativeMethodInfoPtr_PushFront_Public_Void_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Deque<T>>.NativeClassPtr, 100663332);
        NativeMethodInfoPtr_PopBack_Public_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Deque<T>>.NativeClassPtr, 100663333);
        NativeMethodInfoPtr_PopFront_Public_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Deque<T>>.NativeClassPtr, 100663334);
    }

    /// <summary>
    /// Static readonly fields are set once for each closed T by the static constructor and shared
    /// by every instance of that Deque&lt;T&gt;.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_buffer;

    private static readonly IntPtr NativeFieldInfoPtr_offset;

    private static readonly IntPtr NativeFieldInfoPtr_count;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Int32_0;

    private static readonly IntPtr NativeMethodInfoPtr_get_Item_Public_T_Int32_0;

    private static readonly IntPtr NativeMethodInfoPtr_set_Item_Public_Void_Int32_T_0;

    private static readonly IntPtr NativeMethodInfoPtr_get_Count_Public_Int32_0;

    private static readonly IntPtr NativeMethodInfoPtr_get_IsEmpty_Public_Boolean_0;

    private static readonly IntPtr NativeMethodInfoPtr_get_IsFull_Public_Boolean_0;

    private static readonly IntPtr NativeMethodInfoPtr_get_IsSplit_Public_Boolean_0;

    private static readonly IntPtr NativeMethodInfoPtr_get_Capacity_Public_Int32_0;

    private static readonly IntPtr NativeMethodInfoPtr_get_Front_Public_T_0;

    private static readonly IntPtr NativeMethodInfoPtr_get_Back_Public_T_0;

    private static readonly IntPtr NativeMethodInfoPtr_Clear_Public_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_Resize_Public_Void_Int32_0;

    private static readonly IntPtr NativeMethodInfoPtr_PeekBack_Public_T_0;

    private static readonly IntPtr NativeMethodInfoPtr_PeekFront_Public_T_0;

    private static readonly IntPtr NativeMethodInfoPtr_PushBack_Public_Void_T_0;

    private static readonly IntPtr NativeMethodInfoPtr_PushFront_Public_Void_T_0;

    private static readonly IntPtr NativeMethodInfoPtr_PopBack_Public_T_0;

    private static readonly IntPtr NativeMethodInfoPtr_PopFront_Public_T_0;

    /// <summary>
    /// Wraps an existing native object pointer; no native allocation or native constructor call
    /// takes place.
    /// </summary>
    public Deque(IntPtr pointer) : base(pointer)
    {
    }
}
