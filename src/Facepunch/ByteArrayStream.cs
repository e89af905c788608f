/*
 * Wraps a native IL2CPP object of the runtime class ByteArrayStream so managed code can read its
 * fields and call its stream members. The static constructor finds the class by assembly,
 * namespace and name, then runs its native static initializer. It then caches handles for four
 * fields and for methods looked up by metadata token, and every member below depends on those
 * handles. The field properties read and write the native object's memory at the offset the
 * runtime reports for each field. The stream members call into the runtime through
 * il2cpp_runtime_invoke and dispatch through the object's virtual method table, and any native
 * exception is rethrown as a managed one.
 */
using System;
using System.Runtime.CompilerServices;
using Facepunch;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem.IO;
namespace Facepunch;

/// <summary>
/// Derives from the Il2CppSystem.IO.Stream wrapper, so an instance can be passed wherever that base
/// type is expected; the native object pointer is handed to the base constructor.
/// </summary>
public class ByteArrayStream : Stream
{
	/// <summary>
	/// Field handle for the native _data field; the getter and setter ask the runtime for its
	/// offset on every access instead of storing the offset.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__data;

	private static readonly IntPtr NativeFieldInfoPtr__base;

	private static readonly IntPtr NativeFieldInfoPtr__length;

	private static readonly IntPtr NativeFieldInfoPtr__position;

	/// <summary>
	/// Method handles resolved once in the static constructor; the members pass them to
	/// il2cpp_object_get_virtual_method, so an override in a native subclass is the one that runs.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_get_CanRead_Public_Virtual_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_CanSeek_Public_Virtual_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_CanWrite_Public_Virtual_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Length_Public_Virtual_Int64_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Position_Public_Virtual_Int64_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_Position_Public_Virtual_Void_Int64_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_SetData_Public_Void_Il2CppStructArray_1_Byte_Int32_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_Read_Public_Virtual_Int32_Il2CppStructArray_1_Byte_Int32_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_ReadByte_Public_Virtual_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_Write_Public_Virtual_Void_Il2CppStructArray_1_Byte_Int32_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_WriteByte_Public_Virtual_Void_Byte_0;

	private static readonly IntPtr NativeMethodInfoPtr_Seek_Public_Virtual_Int64_Int64_SeekOrigin_0;

	private static readonly IntPtr NativeMethodInfoPtr_Flush_Public_Virtual_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_SetLength_Public_Virtual_Void_Int64_0;

	/// <summary>
	/// Exposes the native array reference held in the object's _data slot; each read builds a fresh
	/// wrapper, so two reads give two different managed objects over the same native array.
	/// </summary>
	public unsafe Il2CppStructArray<byte> _data
	{
		get
		{
			// Field address is the object's base address plus the offset the runtime reports for
			// _data; for example, base 0x1000 with offset 0x10 reads the pointer stored at 0x1010.
			nint num = (nint)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__data));
			nint num2 = *(nint*)num;
			Il2CppStructArray<byte> result;
			// A zero pointer means the native field holds no array, so null is returned instead of
			// wrapping address zero.
			if (num2 == 0)
			{
				result = null;
			}
			else
			{
				Il2CppStructArray<byte> il2CppStructArray = new Il2CppStructArray<byte>(num2);
				result = il2CppStructArray;
			}
			return result;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Stores through il2cpp_gc_wbarrier_set_field rather than with a raw write, so the
			// native garbage collector's write barrier records the new reference held by this
			// object.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__data)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Plain int fields like this one, _length and _position are read and written directly at their
	/// offsets with no write barrier, because they hold no object references.
	/// </summary>
	public unsafe int _base
	{
		get
		{
			nint num = (nint)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__base));
			return *(int*)num;
		}
		set
		{
			*(int*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__base)) = value;
		}
	}

	public unsafe int _length
	{
		get
		{
			nint num = (nint)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__length));
			return *(int*)num;
		}
		set
		{
			*(int*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__length)) = value;
		}
	}

	public unsafe int _position
	{
		get
		{
			nint num = (nint)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__position));
			return *(int*)num;
		}
		set
		{
			*(int*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__position)) = value;
		}
	}

	/// <summary>
	/// Asks the native object whether it can be read, through its virtual getter rather than a
	/// field.
	/// </summary>
	public unsafe override bool CanRead
	{
		[CallerCount(201)]
		[CachedScanResults(RefRangeStart = 938, RefRangeEnd = 1139, XrefRangeStart = 938, XrefRangeEnd = 1139, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			// A null argument array is passed because the getter takes no parameters.
			void* num = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_CanRead_Public_Virtual_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)num, ref exc);
			// Turns the exception pointer filled in by the native call into a managed throw before
			// the return value is touched.
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The runtime hands back the bool boxed in an object; unboxing gives the address of
			// the value, which is then read.
			return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
		}
	}

	/// <summary>
	/// Same call pattern as CanRead, with the CanSeek handle.
	/// </summary>
	public unsafe override bool CanSeek
	{
		[CallerCount(201)]
		[CachedScanResults(RefRangeStart = 938, RefRangeEnd = 1139, XrefRangeStart = 938, XrefRangeEnd = 1139, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			void* num = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_CanSeek_Public_Virtual_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)num, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
		}
	}

	/// <summary>
	/// Same call pattern as CanRead, with the CanWrite handle.
	/// </summary>
	public unsafe override bool CanWrite
	{
		[CallerCount(181)]
		[CachedScanResults(RefRangeStart = 29686, RefRangeEnd = 29867, XrefRangeStart = 29686, XrefRangeEnd = 29867, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			void* num = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_CanWrite_Public_Virtual_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)num, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
		}
	}

	/// <summary>
	/// Reads the length through the native virtual getter and returns the 64-bit value unboxed from
	/// the runtime's result object.
	/// </summary>
	public unsafe override long Length
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			void* num = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_Length_Public_Virtual_Int64_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)num, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(long*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
		}
	}

	/// <summary>
	/// Only a getter is exposed here; the value comes from the native virtual getter rather than
	/// from the _position field property.
	/// </summary>
	public unsafe override long Position
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			void* num = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_Position_Public_Virtual_Int64_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)num, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(long*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
		}
	}

	/// <summary>
	/// Must complete before any member is used. The class lookup comes first, then
	/// il2cpp_runtime_class_init runs the native static initializer, and only then are field and
	/// method handles resolved against the stored class pointer.
	/// </summary>
	static ByteArrayStream()
	{
		// Stores the class pointer in Il2CppClassPointerStore, where the parameterless constructor
		// later reads it to allocate new instances.
		Il2CppClassPointerStore<ByteArrayStream>.NativeClassPtr = IL2CPP.GetIl2CppClass("Facepunch.System.dll", "Facepunch", "ByteArrayStream");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ByteArrayStream>.NativeClassPtr);
		NativeFieldInfoPtr__data = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ByteArrayStream>.NativeClassPtr, "_data");
		NativeFieldInfoPtr__base = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ByteArrayStream>.NativeClassPtr, "_base");
		NativeFieldInfoPtr__length = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ByteArrayStream>.NativeClassPtr, "_length");
		NativeFieldInfoPtr__position = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ByteArrayStream>.NativeClassPtr, "_position");
		// Methods are located by metadata token, so these numbers must match the metadata of the
		// loaded assembly.
		NativeMethodInfoPtr_get_CanRead_Public_Virtual_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ByteArrayStream>.NativeClassPtr, 100663519);
		NativeMethodInfoPtr_get_CanSeek_Public_Virtual_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ByteArrayStream>.NativeClassPtr, 100663520);
		NativeMethodInfoPtr_get_CanWrite_Public_Virtual_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ByteArrayStream>.NativeClassPtr, 100663521);
		NativeMethodInfoPtr_get_Length_Public_Virtual_Int64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ByteArrayStream>.NativeClassPtr, 100663522);
		NativeMethodInfoPtr_get_Position_Public_Virtual_Int64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ByteArrayStream>.NativeClassPtr, 100663523);
		NativeMethodInfoPtr_set_Position_Public_Virtual_Void_Int64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ByteArrayStream>.NativeClassPtr, 100663524);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ByteArrayStream>.NativeClassPtr, 100663525);
		NativeMethodInfoPtr_SetData_Public_Void_Il2CppStructArray_1_Byte_Int32_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ByteArrayStream>.NativeClassPtr, 100663526);
		NativeMethodInfoPtr_Read_Public_Virtual_Int32_Il2CppStructArray_1_Byte_Int32_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ByteArrayStream>.NativeClassPtr, 100663527);
		NativeMethodInfoPtr_ReadByte_Public_Virtual_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ByteArrayStream>.NativeClassPtr, 100663528);
		NativeMethodInfoPtr_Write_Public_Virtual_Void_Il2CppStructArray_1_Byte_Int32_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ByteArrayStream>.NativeClassPtr, 100663529);
		NativeMethodInfoPtr_WriteByte_Public_Virtual_Void_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ByteArrayStream>.NativeClassPtr, 100663530);
		NativeMethodInfoPtr_Seek_Public_Virtual_Int64_Int64_SeekOrigin_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ByteArrayStream>.NativeClassPtr, 100663531);
		NativeMethodInfoPtr_Flush_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ByteArrayStream>.NativeClassPtr, 100663532);
		NativeMethodInfoPtr_SetLength_Public_Virtual_Void_Int64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ByteArrayStream>.NativeClassPtr, 100663533);
	}

	/// <summary>
	/// Wraps an existing native object without running any native constructor, for example an
	/// object returned from native code.
	/// </summary>
	public ByteArrayStream(IntPtr pointer)
		: base(pointer)
	{
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 399611, XrefRangeEnd = 399622, MetadataInitTokenRva = 37377472L, MetadataInitFlagRva = 47763048L)]
	public unsafe ByteArrayStream()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ByteArrayStream>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		void* num = null;
		// Invokes the constructor handle directly with no virtual lookup, because constructors are
		// not dispatched virtually.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)num, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Returns the int produced by the native method; under the Stream contract this is the byte as
	/// 0 to 255, or -1 at end of stream.
	/// </summary>
	[CallerCount(0)]
	public unsafe override int ReadByte()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		void* num = null;
		// Dispatches by virtual lookup like the property getters, so a native override of ReadByte
		// is honoured.
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_ReadByte_Public_Virtual_Int32_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)num, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return *(int*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
	}

	/// <summary>
	/// Returns nothing, so no result is unboxed; the call is made for its native effect and for any
	/// exception it raises.
	/// </summary>
	[CallerCount(7491)]
	[CachedScanResults(RefRangeStart = 1321, RefRangeEnd = 8812, XrefRangeStart = 1321, XrefRangeEnd = 8812, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe override void Flush()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		void* num = null;
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Flush_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)num, ref exc);
		// An exception raised by the native Flush surfaces here as a managed exception.
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}
}
