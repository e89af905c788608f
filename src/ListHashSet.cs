/*
 * Gives managed code a typed handle on a native IL2CPP generic collection object whose element
 * type is T. All access goes through raw pointers rather than managed fields. The static
 * constructor closes the native generic class over T, runs its class initializer and caches field
 * and method info pointers, and every later property and method depends on those cached pointers.
 * Field properties read or write memory at the native field offset. Method wrappers pass arguments
 * as an array of pointers to il2cpp_runtime_invoke, rethrow any native exception, then unbox or
 * wrap the result. GetEnumerator returns a nested Enumerator proxy whose calls act on the unboxed
 * struct data inside its boxed copy.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

/// <summary>
/// Each instance only wraps a native object address given to its constructor. No collection data
/// lives in managed memory, so two wrappers built on the same address see the same contents.
/// </summary>
public class ListHashSet<T> : Il2CppSystem.Object
{
	/// <summary>
	/// Field info handles for the three native fields, set by the static constructor and used at
	/// each access to find the field's offset.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_val2idx;

	private static readonly IntPtr NativeFieldInfoPtr_idx2val;

	private static readonly IntPtr NativeFieldInfoPtr_vals;

	/// <summary>
	/// Method info handles resolved by metadata token in the static constructor; each wrapper
	/// method passes its handle to il2cpp_runtime_invoke.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_Add_Public_Virtual_Final_New_Void_T_0;

	private static readonly IntPtr NativeMethodInfoPtr_AddRange_Public_Void_List_1_T_0;

	private static readonly IntPtr NativeMethodInfoPtr_Contains_Public_Virtual_Final_New_Boolean_T_0;

	private static readonly IntPtr NativeMethodInfoPtr_Remove_Public_Virtual_Final_New_Boolean_T_0;

	private static readonly IntPtr NativeMethodInfoPtr_RemoveAt_Public_Virtual_Final_New_Void_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_IndexOf_Public_Virtual_Final_New_Int32_T_0;

	private static readonly IntPtr NativeMethodInfoPtr_Insert_Public_Virtual_Final_New_Void_Int32_T_0;

	private static readonly IntPtr NativeMethodInfoPtr_Clear_Public_Virtual_Final_New_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_Remove_Private_Void_Int32_T_0;

	private static readonly IntPtr NativeMethodInfoPtr_CopyTo_Public_Virtual_Final_New_Void_Il2CppArrayBase_1_T_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Values_Public_BufferList_1_T_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Count_Public_Virtual_Final_New_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_IsReadOnly_Public_Virtual_Final_New_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Item_Public_Virtual_Final_New_T_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_Item_Public_Virtual_Final_New_Void_Int32_T_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetEnumerator_Public_Enumerator_T_0;

	/// <summary>
	/// Exposes the native dictionary field typed from T to int.
	/// </summary>
	public unsafe Il2CppSystem.Collections.Generic.Dictionary<T, int> val2idx
	{
		get
		{
			// The field's address is the object's native address plus the offset the runtime
			// reports for this field. The NotNull conversion throws rather than dereference a zero
			// address.
			IntPtr fieldPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_val2idx));
			IntPtr intPtr = *(IntPtr*)(void*)fieldPtr;
			// The field holds an object reference, and a zero reference comes back as null. Any
			// other value is wrapped in a new proxy on each read, so repeated reads give distinct
			// wrappers over one native dictionary.
			if (intPtr != IntPtr.Zero)
			{
				return new Il2CppSystem.Collections.Generic.Dictionary<T, int>(intPtr);
			}
			return null;
		}
		set
		{
			IntPtr pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The reference is stored through the runtime's GC write barrier instead of a plain
			// memory write, so the collector records the new reference. The value goes through the
			// plain ToPtr conversion, which yields a zero address for null and so clears the
			// field.
			IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, (IntPtr)((byte*)(void*)pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_val2idx)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Same access pattern as val2idx, for the dictionary typed from int to T.
	/// </summary>
	public unsafe Il2CppSystem.Collections.Generic.Dictionary<int, T> idx2val
	{
		get
		{
			IntPtr fieldPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_idx2val));
			IntPtr intPtr = *(IntPtr*)(void*)fieldPtr;
			if (intPtr != IntPtr.Zero)
			{
				return new Il2CppSystem.Collections.Generic.Dictionary<int, T>(intPtr);
			}
			return null;
		}
		set
		{
			IntPtr pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, (IntPtr)((byte*)(void*)pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_idx2val)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Same access pattern as val2idx, for the BufferList&lt;T&gt; field. The Values property below
	/// gets a buffer list through a native method call rather than this direct field read.
	/// </summary>
	public unsafe BufferList<T> vals
	{
		get
		{
			IntPtr fieldPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_vals));
			IntPtr intPtr = *(IntPtr*)(void*)fieldPtr;
			if (intPtr != IntPtr.Zero)
			{
				return new BufferList<T>(intPtr);
			}
			return null;
		}
		set
		{
			IntPtr pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, (IntPtr)((byte*)(void*)pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_vals)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Adds the elements of a native List&lt;T&gt; by invoking the native AddRange method; the
	/// invoke's return value is not used.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 398754, XrefRangeEnd = 398755, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void AddRange(Il2CppSystem.Collections.Generic.List<T> list)
	{
		// Converting this up front makes a wrapper with a zero pointer fail before any argument is
		// prepared.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		// il2cpp_runtime_invoke takes an array holding one pointer per parameter. For a
		// reference-type argument the slot holds the object address itself, and a null list is
		// passed as a zero address.
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(list);
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_AddRange_Public_Void_List_1_T_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exc);
		// A non-zero exc means the native method threw. It is rethrown here as a managed
		// exception, so nothing after the call runs on failure.
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Parameterless native call, so the argument array pointer is passed as null.
	/// </summary>
	[CallerCount(12)]
	[CachedScanResults(RefRangeStart = 398836, RefRangeEnd = 398848, XrefRangeStart = 398836, XrefRangeEnd = 398836, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe virtual void Clear()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		void** argPtrs = null;
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Clear_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)argPtrs, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Calls the native Values getter. A non-zero result is wrapped in a new BufferList&lt;T&gt;
	/// proxy, and a zero result gives null.
	/// </summary>
	public unsafe BufferList<T> Values
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			void** argPtrs = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Values_Public_BufferList_1_T_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)argPtrs, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			IntPtr ptr = intPtr;
			BufferList<T> obj;
			if (!(intPtr == IntPtr.Zero))
			{
				BufferList<T> bufferList = new BufferList<T>(ptr);
				obj = bufferList;
			}
			else
			{
				obj = null;
			}
			return obj;
		}
	}

	/// <summary>
	/// For an int return, il2cpp_runtime_invoke hands back a boxed object. Unboxing yields the
	/// address of the raw int inside it, which is then read directly, so a native count of 3
	/// arrives as a boxed Int32 whose payload reads as 3.
	/// </summary>
	public unsafe virtual int Count
	{
		[CallerCount(63)]
		[CachedScanResults(RefRangeStart = 398852, RefRangeEnd = 398915, XrefRangeStart = 398851, XrefRangeEnd = 398852, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			void** argPtrs = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Count_Public_Virtual_Final_New_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)argPtrs, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(int*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
		}
	}

	/// <summary>
	/// Same boxed-result pattern as Count, with the payload read as a bool.
	/// </summary>
	public unsafe virtual bool IsReadOnly
	{
		[CallerCount(181)]
		[CachedScanResults(RefRangeStart = 29686, RefRangeEnd = 29867, XrefRangeStart = 29686, XrefRangeEnd = 29867, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			void** argPtrs = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_IsReadOnly_Public_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)argPtrs, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
		}
	}

	/// <summary>
	/// The enumerator is a value type, so the invoke result is a boxed copy of it. The Enumerator
	/// proxy wraps that boxed object, and iteration state changes made through it stay in that copy
	/// rather than in this collection.
	/// </summary>
	[CallerCount(16)]
	[CachedScanResults(RefRangeStart = 398938, RefRangeEnd = 398954, XrefRangeStart = 398937, XrefRangeEnd = 398938, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe Enumerator GetEnumerator()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		void** argPtrs = null;
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetEnumerator_Public_Enumerator_T_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)argPtrs, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return new Enumerator(result);
	}

	/// <summary>
	/// Every accessor reads the pointers set here, so this must finish before any other member is
	/// used; C# runs it on first use of ListHashSet&lt;T&gt;.
	/// </summary>
	static ListHashSet()
	{
		// Builds the native class for ListHashSet<T>. It looks up the open generic class by
		// assembly and name, turns it into a runtime Type and closes it over the native type
		// registered for T. The resulting class pointer is stored for this T. T's own class
		// pointer is read here, so it must already be registered.
		global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ListHashSet<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(global::Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("Facepunch.System.dll", "", "ListHashSet`1"))).MakeGenericType(new global::Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<global::Il2CppSystem.Type>(new global::Il2CppSystem.Type[1] { global::Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<T>.NativeClassPtr)) })).TypeHandle.value);
		// Runs the native class initializer before any field or method is looked up on the class.
		IL2CPP.il2cpp_runtime_class_init(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ListHashSet<T>>.NativeClassPtr);
		// Fields are resolved by name and methods by metadata token, both against the closed
		// class, so the handles match this T.
		global::ListHashSet<T>.NativeFieldInfoPtr_val2idx = IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ListHashSet<T>>.NativeClassPtr, "val2idx");
		global::ListHashSet<T>.NativeFieldInfoPtr_idx2val = IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ListHashSet<T>>.NativeClassPtr, "idx2val");
		global::ListHashSet<T>.NativeFieldInfoPtr_vals = IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ListHashSet<T>>.NativeClassPtr, "vals");
		global::ListHashSet<T>.NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ListHashSet<T>>.NativeClassPtr, 100663376);
		global::ListHashSet<T>.NativeMethodInfoPtr_Add_Public_Virtual_Final_New_Void_T_0 = IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ListHashSet<T>>.NativeClassPtr, 100663377);
		global::ListHashSet<T>.NativeMethodInfoPtr_AddRange_Public_Void_List_1_T_0 = IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ListHashSet<T>>.NativeClassPtr, 100663378);
		global::ListHashSet<T>.NativeMethodInfoPtr_Contains_Public_Virtual_Final_New_Boolean_T_0 = IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ListHashSet<T>>.NativeClassPtr, 100663379);
		global::ListHashSet<T>.NativeMethodInfoPtr_Remove_Public_Virtual_Final_New_Boolean_T_0 = IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ListHashSet<T>>.NativeClassPtr, 100663380);
		global::ListHashSet<T>.NativeMethodInfoPtr_RemoveAt_Public_Virtual_Final_New_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ListHashSet<T>>.NativeClassPtr, 100663381);
		global::ListHashSet<T>.NativeMethodInfoPtr_IndexOf_Public_Virtual_Final_New_Int32_T_0 = IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ListHashSet<T>>.NativeClassPtr, 100663382);
		global::ListHashSet<T>.NativeMethodInfoPtr_Insert_Public_Virtual_Final_New_Void_Int32_T_0 = IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ListHashSet<T>>.NativeClassPtr, 100663383);
		global::ListHashSet<T>.NativeMethodInfoPtr_Clear_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ListHashSet<T>>.NativeClassPtr, 100663384);
		global::ListHashSet<T>.NativeMethodInfoPtr_Remove_Private_Void_Int32_T_0 = IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ListHashSet<T>>.NativeClassPtr, 100663385);
		global::ListHashSet<T>.NativeMethodInfoPtr_CopyTo_Public_Virtual_Final_New_Void_Il2CppArrayBase_1_T_Int32_0 = IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ListHashSet<T>>.NativeClassPtr, 100663386);
		global::ListHashSet<T>.NativeMethodInfoPtr_get_Values_Public_BufferList_1_T_0 = IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ListHashSet<T>>.NativeClassPtr, 100663387);
		global::ListHashSet<T>.NativeMethodInfoPtr_get_Count_Public_Virtual_Final_New_Int32_0 = IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ListHashSet<T>>.NativeClassPtr, 100663388);
		global::ListHashSet<T>.NativeMethodInfoPtr_get_IsReadOnly_Public_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ListHashSet<T>>.NativeClassPtr, 100663389);
		global::ListHashSet<T>.NativeMethodInfoPtr_get_Item_Public_Virtual_Final_New_T_Int32_0 = IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ListHashSet<T>>.NativeClassPtr, 100663390);
		global::ListHashSet<T>.NativeMethodInfoPtr_set_Item_Public_Virtual_Final_New_Void_Int32_T_0 = IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ListHashSet<T>>.NativeClassPtr, 100663391);
		global::ListHashSet<T>.NativeMethodInfoPtr_GetEnumerator_Public_Enumerator_T_0 = IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ListHashSet<T>>.NativeClassPtr, 100663392);
	}

	/// <summary>
	/// Wraps an existing native object at the given address; this overload calls no native
	/// constructor.
	/// </summary>
	public ListHashSet(IntPtr pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// Proxy for the boxed native enumerator struct. Its fields and calls work on the boxed object
	/// this wrapper holds.
	/// </summary>
	public sealed class Enumerator : Il2CppSystem.ValueType
	{
		private static readonly IntPtr NativeFieldInfoPtr_list;

		private static readonly IntPtr NativeFieldInfoPtr_index;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_ListHashSet_1_T_0;

		private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Public_Virtual_Final_New_Boolean_0;

		private static readonly IntPtr NativeMethodInfoPtr_Reset_Public_Virtual_Final_New_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_get_Current_Public_Virtual_Final_New_T_0;

		private static readonly IntPtr NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0;

		/// <summary>
		/// Reads and writes the enumerator's buffer list reference with the same offset and
		/// write-barrier pattern as the outer class's fields.
		/// </summary>
		public unsafe BufferList<T> list
		{
			get
			{
				IntPtr fieldPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_list));
				IntPtr intPtr = *(IntPtr*)(void*)fieldPtr;
				if (intPtr != IntPtr.Zero)
				{
					return new BufferList<T>(intPtr);
				}
				return null;
			}
			set
			{
				IntPtr pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, (IntPtr)((byte*)(void*)pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_list)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// The index is a plain int stored inline, so it is read and written directly with no write
		/// barrier.
		/// </summary>
		public unsafe int index
		{
			get
			{
				IntPtr fieldPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_index));
				return *(int*)(void*)fieldPtr;
			}
			set
			{
				*(int*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_index)) = value;
			}
		}

		/// <summary>
		/// Value-type methods expect the address of the struct data rather than of its box, so the
		/// pointer is unboxed before the invoke. Any state the native method changes is therefore
		/// written inside the box this proxy wraps.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 398656, XrefRangeEnd = 398662, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe bool MoveNext()
		{
			IntPtr exc = default(IntPtr);
			void** argPtrs = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Public_Virtual_Final_New_Boolean_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)argPtrs, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The bool result arrives boxed and is read from its unboxed payload.
			return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
		}

		/// <summary>
		/// Invoked on the unboxed struct address like MoveNext, so any change to its state lands in
		/// this proxy's boxed copy.
		/// </summary>
		[CallerCount(0)]
		public unsafe void Reset()
		{
			IntPtr exc = default(IntPtr);
			void** argPtrs = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Reset_Public_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)argPtrs, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		/// <summary>
		/// Gets the current element by native call and turns the returned pointer into a T with the
		/// interop runtime's generic conversion.
		/// </summary>
		public unsafe T Current
		{
			[CallerCount(0)]
			[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			get
			{
				IntPtr exc = default(IntPtr);
				void** argPtrs = null;
				IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Current_Public_Virtual_Final_New_T_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)argPtrs, ref exc);
				Il2CppException.RaiseExceptionIfNecessary(exc);
				return IL2CPP.PointerToValueGeneric<T>(intPtr, false, true);
			}
		}

		/// <summary>
		/// Same unboxed-struct call pattern as MoveNext, with no arguments and no result.
		/// </summary>
		[CallerCount(14)]
		[CachedScanResults(RefRangeStart = 29670, RefRangeEnd = 29684, XrefRangeStart = 29670, XrefRangeEnd = 29684, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void Dispose()
		{
			IntPtr exc = default(IntPtr);
			void** argPtrs = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)argPtrs, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		/// <summary>
		/// Finds the nested Enumerator class inside the outer class pointer held in the store and
		/// closes it over T the same way as the outer class. It then initializes the class and
		/// caches field handles by name and method handles by token.
		/// </summary>
		static Enumerator()
		{
			global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ListHashSet<T>.Enumerator>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(global::Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppNestedType(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ListHashSet<T>>.NativeClassPtr, "Enumerator"))).MakeGenericType(new global::Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<global::Il2CppSystem.Type>(new global::Il2CppSystem.Type[1] { global::Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<T>.NativeClassPtr)) })).TypeHandle.value);
			IL2CPP.il2cpp_runtime_class_init(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ListHashSet<T>.Enumerator>.NativeClassPtr);
			global::ListHashSet<T>.Enumerator.NativeFieldInfoPtr_list = IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ListHashSet<T>.Enumerator>.NativeClassPtr, "list");
			global::ListHashSet<T>.Enumerator.NativeFieldInfoPtr_index = IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ListHashSet<T>.Enumerator>.NativeClassPtr, "index");
			global::ListHashSet<T>.Enumerator.NativeMethodInfoPtr__ctor_Public_Void_ListHashSet_1_T_0 = IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ListHashSet<T>.Enumerator>.NativeClassPtr, 100663618);
			global::ListHashSet<T>.Enumerator.NativeMethodInfoPtr_MoveNext_Public_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ListHashSet<T>.Enumerator>.NativeClassPtr, 100663619);
			global::ListHashSet<T>.Enumerator.NativeMethodInfoPtr_Reset_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ListHashSet<T>.Enumerator>.NativeClassPtr, 100663620);
			global::ListHashSet<T>.Enumerator.NativeMethodInfoPtr_get_Current_Public_Virtual_Final_New_T_0 = IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ListHashSet<T>.Enumerator>.NativeClassPtr, 100663621);
			global::ListHashSet<T>.Enumerator.NativeMethodInfoPtr_Dispose_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::ListHashSet<T>.Enumerator>.NativeClassPtr, 100663623);
		}

		/// <summary>
		/// Wraps a boxed enumerator object at the given address; GetEnumerator builds one from the
		/// invoke result.
		/// </summary>
		public Enumerator(IntPtr pointer)
			: base(pointer)
		{
		}
	}
}
