/*
 * Wraps a native generic keyed collection and its enumerator so managed code can read and write
 * the native object's fields and call its methods by raw pointer. Each static constructor finds
 * the closed native class for the TKey and TVal in use, initializes it, and stores field-info and
 * method-info pointers in static fields. Field properties add each field's runtime offset to the
 * object pointer and read or write memory there. Method wrappers pass the stored method pointer to
 * il2cpp_runtime_invoke, rethrow any native exception, then unbox a value result or wrap a
 * returned pointer. Each instance is a wrapper holding one native object pointer.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

/// <summary>
/// Managed view of one native object: every member reaches the native instance through the pointer
/// handed to the base class. Two index dictionaries and two buffer lists are exposed as raw fields,
/// alongside wrappers for the object's own native methods.
/// </summary>
public unsafe class ListDictionary<TKey, TVal> : Il2CppSystem.Object
{
    /// <summary>
    /// Reads and writes the native key2idx reference field directly, without running any native
    /// property code.
    /// </summary>
    public Il2CppSystem.Collections.Generic.Dictionary<TKey, int> key2idx
    {
        get
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The offset comes from the cached field info on each access, so this works for
            // whichever closed generic class the static constructor resolved.
            IntPtr intPtr = *(IntPtr*)(void*)(objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_key2idx));
            Il2CppSystem.Collections.Generic.Dictionary<TKey, int> obj;
            // A zero pointer in the native field becomes null here instead of a wrapper around
            // address zero.
            if (!(intPtr == IntPtr.Zero))
            {
                obj = new Il2CppSystem.Collections.Generic.Dictionary<TKey, int>(intPtr);
            }
            else
            {
                obj = null;
            }
            return obj;
        }
        set
        {
            IntPtr thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Stores go through the runtime's write barrier so the garbage collector registers the
            // new reference; a plain pointer write could leave it unseen. A null value stores a
            // zero pointer.
            IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, (IntPtr)((byte*)(void*)thisPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_key2idx)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Same read-and-wrap and barrier-write pattern as key2idx, applied to the idx2key field.
    /// </summary>
    public Il2CppSystem.Collections.Generic.Dictionary<int, TKey> idx2key
    {
        get
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = *(IntPtr*)(void*)(objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_idx2key));
            Il2CppSystem.Collections.Generic.Dictionary<int, TKey> obj;
            if (!(intPtr == IntPtr.Zero))
            {
                obj = new Il2CppSystem.Collections.Generic.Dictionary<int, TKey>(intPtr);
            }
            else
            {
                obj = null;
            }
            return obj;
        }
        set
        {
            IntPtr thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, (IntPtr)((byte*)(void*)thisPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_idx2key)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Direct access to the native keys field; unlike the Keys property below, no native getter
    /// runs.
    /// </summary>
    public BufferList<TKey> keys
    {
        get
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = *(IntPtr*)(void*)(objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_keys));
            BufferList<TKey> obj;
            if (!(intPtr == IntPtr.Zero))
            {
                obj = new BufferList<TKey>(intPtr);
            }
            else
            {
                obj = null;
            }
            return obj;
        }
        set
        {
            IntPtr thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, (IntPtr)((byte*)(void*)thisPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_keys)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Direct access to the native vals field, with the same null mapping and write barrier as the
    /// other reference fields.
    /// </summary>
    public BufferList<TVal> vals
    {
        get
        {
            IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = *(IntPtr*)(void*)(objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_vals));
            BufferList<TVal> obj;
            if (!(intPtr == IntPtr.Zero))
            {
                obj = new BufferList<TVal>(intPtr);
            }
            else
            {
                obj = null;
            }
            return obj;
        }
        set
        {
            IntPtr thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, (IntPtr)((byte*)(void*)thisPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_vals)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Wrapper for the native enumerator object, exposing its state, current pair, owner reference
    /// and index fields plus MoveNext.
    /// </summary>
    [ObfuscatedName("ListDictionary`2/<GetEnumerator>d__23")]
    public unsafe sealed class _GetEnumerator_d__23 : Il2CppSystem.Object
    {
        /// <summary>
        /// Filled once by this class's static constructor; property accessors read these to find
        /// field offsets.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr___1__state;
        private static readonly IntPtr NativeFieldInfoPtr___2__current;
        private static readonly IntPtr NativeFieldInfoPtr___4__this;
        private static readonly IntPtr NativeFieldInfoPtr__i_5__2;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Int32_0;
        private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0;

        /// <summary>
        /// The int state field is read and written in place at its offset, with no write barrier
        /// because it holds no reference.
        /// </summary>
        public int __1__state
        {
            get
            {
                IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                return *(int*)(void*)(objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state));
            }
            set
            {
                IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                *(int*)(void*)(objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state)) = value;
            }
        }

        /// <summary>
        /// Read-only; the current pair is a struct stored inline in the enumerator, so it must be
        /// boxed before it can be wrapped.
        /// </summary>
        public Il2CppSystem.Collections.Generic.KeyValuePair<TKey, TVal> __2__current
        {
            get
            {
                IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // il2cpp_value_box takes the field's address and the KeyValuePair class pointer
                // for this TKey and TVal to build a boxed object the wrapper can hold.
                IntPtr intPtr = IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Il2CppSystem.Collections.Generic.KeyValuePair<TKey, TVal>>.NativeClassPtr, objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___2__current));
                Il2CppSystem.Collections.Generic.KeyValuePair<TKey, TVal> obj = new Il2CppSystem.Collections.Generic.KeyValuePair<TKey, TVal>(intPtr);
                return obj;
            }
        }

        /// <summary>
        /// The owning collection, wrapped as a new ListDictionary instance on each read; zero
        /// becomes null and stores use the write barrier.
        /// </summary>
        public ListDictionary<TKey, TVal> __4__this
        {
            get
            {
                IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr intPtr = *(IntPtr*)(void*)(objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this));
                ListDictionary<TKey, TVal> obj;
                if (!(intPtr == IntPtr.Zero))
                {
                    obj = new ListDictionary<TKey, TVal>(intPtr);
                }
                else
                {
                    obj = null;
                }
                return obj;
            }
            set
            {
                IntPtr thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, (IntPtr)((byte*)(void*)thisPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// An int field read and written in place like the state field.
        /// </summary>
        public int _i_5__2
        {
            get
            {
                IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                return *(int*)(void*)(objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__i_5__2));
            }
            set
            {
                IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                *(int*)(void*)(objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__i_5__2)) = value;
            }
        }

        /// <summary>
        /// Runs the native MoveNext with no arguments, rethrows a native exception as a managed
        /// one, then unboxes the returned bool.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 398537, XrefRangeEnd = 398540, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe bool MoveNext()
        {
            // Result discarded; this call only checks that the wrapper holds a native object
            // before the invoke.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = IntPtr.Zero;
            IntPtr num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return *(bool*)IL2CPP.il2cpp_object_unbox(num);
        }

        /// <summary>
        /// Needs the outer class pointer to be resolved already, because the nested type is looked
        /// up inside that class by name.
        /// </summary>
        static _GetEnumerator_d__23()
        {
            // The nested type is found as an open generic, then closed over the native types for
            // TKey and TVal; TypeHandle.value gives the runtime type pointer turned back into a
            // class pointer.
            Il2CppClassPointerStore<ListDictionary<TKey, TVal>._GetEnumerator_d__23>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<ListDictionary<TKey, TVal>>.NativeClassPtr, "<GetEnumerator>d__23"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[]
            {
                Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TKey>.NativeClassPtr)),
                Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TVal>.NativeClassPtr))
            })).TypeHandle.value);
            // The class is initialized before any field or method lookup so those handles refer to
            // a ready class.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ListDictionary<TKey, TVal>._GetEnumerator_d__23>.NativeClassPtr);
            NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ListDictionary<TKey, TVal>._GetEnumerator_d__23>.NativeClassPtr, "<>1__state");
            NativeFieldInfoPtr___2__current = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ListDictionary<TKey, TVal>._GetEnumerator_d__23>.NativeClassPtr, "<>2__current");
            NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ListDictionary<TKey, TVal>._GetEnumerator_d__23>.NativeClassPtr, "<>4__this");
            NativeFieldInfoPtr__i_5__2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ListDictionary<TKey, TVal>._GetEnumerator_d__23>.NativeClassPtr, "<i>5__2");
            // Methods are found by metadata token, not by name.
            NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ListDictionary<TKey, TVal>._GetEnumerator_d__23>.NativeClassPtr, 100663612);
            NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ListDictionary<TKey, TVal>._GetEnumerator_d__23>.NativeClassPtr, 100663614);
        }

        /// <summary>
        /// Wraps an existing native enumerator pointer without running native constructor code.
        /// </summary>
        public _GetEnumerator_d__23(IntPtr pointer) : base(pointer)
        {
        }
    }

    /// <summary>
    /// Field-info handles for the four native fields, set by the static constructor and used by the
    /// field properties.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_key2idx;
    private static readonly IntPtr NativeFieldInfoPtr_idx2key;
    private static readonly IntPtr NativeFieldInfoPtr_keys;
    private static readonly IntPtr NativeFieldInfoPtr_vals;
    /// <summary>
    /// Method-info handles resolved by token in the static constructor and passed to
    /// il2cpp_runtime_invoke by the wrappers below.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Int32_0;
    private static readonly IntPtr NativeMethodInfoPtr_Add_Public_Void_TKey_TVal_0;
    private static readonly IntPtr NativeMethodInfoPtr_Contains_Public_Boolean_TKey_0;
    private static readonly IntPtr NativeMethodInfoPtr_Remove_Public_Boolean_TKey_0;
    private static readonly IntPtr NativeMethodInfoPtr_RemoveAt_Public_Boolean_Int32_0;
    private static readonly IntPtr NativeMethodInfoPtr_Remove_Private_Void_Int32_TKey_0;
    private static readonly IntPtr NativeMethodInfoPtr_TryGetValue_Public_Boolean_TKey_byref_TVal_0;
    private static readonly IntPtr NativeMethodInfoPtr_GetByIndex_Public_KeyValuePair_2_TKey_TVal_Int32_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_Item_Public_TVal_TKey_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_Item_Public_Void_TKey_TVal_0;
    private static readonly IntPtr NativeMethodInfoPtr_Clear_Public_Void_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_Keys_Public_BufferList_1_TKey_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_Values_Public_BufferList_1_TVal_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_Count_Public_Int32_0;

    /// <summary>
    /// Allocates a new native instance for the closed generic class, wraps it through the IntPtr
    /// constructor, then runs the native parameterless constructor on it.
    /// </summary>
    [CallerCount(9)]
    [CachedScanResults(RefRangeStart = 398541, RefRangeEnd = 398550, XrefRangeStart = 398540, XrefRangeEnd = 398541, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe ListDictionary() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ListDictionary<TKey, TVal>>.NativeClassPtr))
    {
        IntPtr exc = IntPtr.Zero;
        // Allocation alone runs no constructor code, so this invoke is what initializes the native
        // object; it takes no arguments.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Invokes the native Clear with no arguments; a native exception is rethrown and nothing is
    /// returned.
    /// </summary>
    [CallerCount(14)]
    [CachedScanResults(RefRangeStart = 398613, RefRangeEnd = 398627, XrefRangeStart = 398613, XrefRangeEnd = 398613, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe void Clear()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = IntPtr.Zero;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Clear_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Calls the native Keys getter rather than reading the keys field; a zero result becomes null,
    /// otherwise it is wrapped as a BufferList.
    /// </summary>
    public unsafe BufferList<TKey> Keys
    {
        [CallerCount(0)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = IntPtr.Zero;
            IntPtr num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Keys_Public_BufferList_1_TKey_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            BufferList<TKey> obj;
            // The invoke result is an object pointer, so it is wrapped directly rather than
            // unboxed.
            if (!(num == IntPtr.Zero))
            {
                obj = new BufferList<TKey>(num);
            }
            else
            {
                obj = null;
            }
            return obj;
        }
    }

    /// <summary>
    /// Calls the native Values getter; a zero result maps to null, otherwise the pointer is
    /// wrapped.
    /// </summary>
    public unsafe BufferList<TVal> Values
    {
        [CallerCount(1)]
        [CachedScanResults(RefRangeStart = 14891, RefRangeEnd = 14892, XrefRangeStart = 14891, XrefRangeEnd = 14892, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = IntPtr.Zero;
            IntPtr num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Values_Public_BufferList_1_TVal_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            BufferList<TVal> obj;
            if (!(num == IntPtr.Zero))
            {
                obj = new BufferList<TVal>(num);
            }
            else
            {
                obj = null;
            }
            return obj;
        }
    }

    /// <summary>
    /// Count comes back from il2cpp_runtime_invoke as a boxed int and is read through the unboxed
    /// pointer.
    /// </summary>
    public unsafe int Count
    {
        [CallerCount(22)]
        [CachedScanResults(RefRangeStart = 398629, RefRangeEnd = 398651, XrefRangeStart = 398627, XrefRangeEnd = 398629, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = IntPtr.Zero;
            IntPtr num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Count_Public_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // Unboxing yields a pointer to the int payload inside the returned box, dereferenced
            // here.
            return *(int*)IL2CPP.il2cpp_object_unbox(num);
        }
    }

    /// <summary>
    /// Calls the native GetEnumerator and wraps the returned object pointer as an IEnumerator of
    /// key-value pairs, or returns null on zero.
    /// </summary>
    [CallerCount(1)]
    [CachedScanResults(RefRangeStart = 398654, RefRangeEnd = 398655, XrefRangeStart = 398651, XrefRangeEnd = 398654, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public virtual unsafe Il2CppSystem.Collections.Generic.IEnumerator<Il2CppSystem.Collections.Generic.KeyValuePair<TKey, TVal>> GetEnumerator()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = IntPtr.Zero;
        IntPtr num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetEnumerator_Public_Virtual_Final_New_IEnumerator_1_KeyValuePair_2_TKey_TVal_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        Il2CppSystem.Collections.Generic.IEnumerator<Il2CppSystem.Collections.Generic.KeyValuePair<TKey, TVal>> obj;
        if (!(num == IntPtr.Zero))
        {
            obj = new Il2CppSystem.Collections.Generic.IEnumerator<Il2CppSystem.Collections.Generic.KeyValuePair<TKey, TVal>>(num);
        }
        else
        {
            obj = null;
        }
        return obj;
    }

    /// <summary>
    /// Assigned with the other handles in the static constructor, which runs before any member of
    /// this class is used.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_GetEnumerator_Public_Virtual_Final_New_IEnumerator_1_KeyValuePair_2_TKey_TVal_0;

    /// <summary>
    /// Resolves the closed native class and every field and method handle once per TKey and TVal
    /// combination.
    /// </summary>
    static ListDictionary()
    {
        // Looks up the open two-parameter class in Facepunch.System.dll with an empty namespace,
        // then closes it over TKey and TVal. For ListDictionary<int, string>, the class pointers
        // for int and string supply those two arguments.
        Il2CppClassPointerStore<ListDictionary<TKey, TVal>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("Facepunch.System.dll", "", "ListDictionary`2"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[]
        {
            Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TKey>.NativeClassPtr)),
            Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TVal>.NativeClassPtr))
        })).TypeHandle.value);
        // Native class initialization happens before the lookups, as in the nested enumerator.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ListDictionary<TKey, TVal>>.NativeClassPtr);
        // Fields are found by their native names, so these strings must match the native field
        // names exactly.
        NativeFieldInfoPtr_key2idx = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ListDictionary<TKey, TVal>>.NativeClassPtr, "key2idx");
        NativeFieldInfoPtr_idx2key = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ListDictionary<TKey, TVal>>.NativeClassPtr, "idx2key");
        NativeFieldInfoPtr_keys = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ListDictionary<TKey, TVal>>.NativeClassPtr, "keys");
        NativeFieldInfoPtr_vals = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ListDictionary<TKey, TVal>>.NativeClassPtr, "vals");
        // Each handle is found by metadata token on the closed class, so each token must match the
        // method named by the field it fills.
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ListDictionary<TKey, TVal>>.NativeClassPtr, 100663359);
        NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ListDictionary<TKey, TVal>>.NativeClassPtr, 100663360);
        NativeMethodInfoPtr_Add_Public_Void_TKey_TVal_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ListDictionary<TKey, TVal>>.NativeClassPtr, 100663361);
        NativeMethodInfoPtr_Contains_Public_Boolean_TKey_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ListDictionary<TKey, TVal>>.NativeClassPtr, 100663362);
        NativeMethodInfoPtr_Remove_Public_Boolean_TKey_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ListDictionary<TKey, TVal>>.NativeClassPtr, 100663363);
        NativeMethodInfoPtr_RemoveAt_Public_Boolean_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ListDictionary<TKey, TVal>>.NativeClassPtr, 100663364);
        NativeMethodInfoPtr_Remove_Private_Void_Int32_TKey_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ListDictionary<TKey, TVal>>.NativeClassPtr, 100663365);
        NativeMethodInfoPtr_TryGetValue_Public_Boolean_TKey_byref_TVal_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ListDictionary<TKey, TVal>>.NativeClassPtr, 100663366);
        NativeMethodInfoPtr_GetByIndex_Public_KeyValuePair_2_TKey_TVal_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ListDictionary<TKey, TVal>>.NativeClassPtr, 100663367);
        NativeMethodInfoPtr_get_Item_Public_TVal_TKey_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ListDictionary<TKey, TVal>>.NativeClassPtr, 100663368);
        NativeMethodInfoPtr_set_Item_Public_Void_TKey_TVal_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ListDictionary<TKey, TVal>>.NativeClassPtr, 100663369);
        NativeMethodInfoPtr_Clear_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ListDictionary<TKey, TVal>>.NativeClassPtr, 100663370);
        NativeMethodInfoPtr_get_Keys_Public_BufferList_1_TKey_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ListDictionary<TKey, TVal>>.NativeClassPtr, 100663371);
        NativeMethodInfoPtr_get_Values_Public_BufferList_1_TVal_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ListDictionary<TKey, TVal>>.NativeClassPtr, 100663372);
        NativeMethodInfoPtr_get_Count_Public_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ListDictionary<TKey, TVal>>.NativeClassPtr, 100663373);
        NativeMethodInfoPtr_GetEnumerator_Public_Virtual_Final_New_IEnumerator_1_KeyValuePair_2_TKey_TVal_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ListDictionary<TKey, TVal>>.NativeClassPtr, 100663374);
    }

    /// <summary>
    /// Wraps an existing native pointer without running any native code.
    /// </summary>
    public ListDictionary(IntPtr pointer) : base(pointer)
    {
    }
}
