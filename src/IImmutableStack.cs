/*
 * Wraps a native generic immutable-stack type that lives in the IL2CPP runtime, so managed code
 * can call Count, Pop and Peek on it. Every call first looks up the implementation that the actual
 * native object provides, so the concrete class's override runs. The static constructor resolves
 * the closed class and the method pointers before any call. Pop returns a new wrapper around the
 * returned pointer, or null when that pointer is zero.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

public class IImmutableStack<T> : Il2CppObjectBase
{
    public virtual unsafe int Count
    {
        [CallerCount(0)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = default(IntPtr);
            void* args = null;
            // il2cpp_object_get_virtual_method maps the interface method onto this object's own
            // implementation before the invoke.
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_Count_Public_Abstract_Virtual_New_Int32_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            return *(int*)((IntPtr)IL2CPP.il2cpp_object_unbox(result));
        }
    }

    [CallerCount(0)]
    public virtual unsafe IImmutableStack<T> Pop()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exception = default(IntPtr);
        void* args = null;
        // Dispatches virtually like Count; the result is a pointer to another native stack object,
        // not a boxed value.
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Pop_Public_Abstract_Virtual_New_IImmutableStack_1_T_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
        IntPtr stackPointer = result;
        IImmutableStack<T> stack;
        // A zero pointer from the native side becomes a null reference instead of a wrapper around
        // zero.
        if (result == IntPtr.Zero)
        {
            stack = null;
        }
        else
        {
            // The wrapper is always an IImmutableStack<T>, whatever the concrete native class of
            // the returned object.
            stack = new IImmutableStack<T>(stackPointer);
        }
        return stack;
    }

    [CallerCount(0)]
    public virtual unsafe T Peek()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exception = default(IntPtr);
        void* args = null;
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Peek_Public_Abstract_Virtual_New_T_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
        // Converts the returned pointer into T the same way Deque<T> converts its peek and pop
        // results.
        return IL2CPP.PointerToValueGeneric<T>(result, false, true);
    }
    static IImmutableStack()
    {
        // Closes the open generic type over T's native type. Unlike Deque<T>, no native class
        // initializer runs here before the lookups.
        Il2CppClassPointerStore<IImmutableStack<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("Facepunch.System.dll", "", "IImmutableStack`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) })).TypeHandle.value);
        NativeMethodInfoPtr_get_Count_Public_Abstract_Virtual_New_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IImmutableStack<T>>.NativeClassPtr, 100663335);
        // The Push pointer is resolved here, but no wrapper method in this class invokes it.
        NativeMethodInfoPtr_Push_Public_Abstract_Virtual_New_IImmutableStack_1_T_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IImmutableStack<T>>.NativeClassPtr, 100663336);
        NativeMethodInfoPtr_Pop_Public_Abstract_Virtual_New_IImmutableStack_1_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IImmutableStack<T>>.NativeClassPtr, 100663337);
        NativeMethodInfoPtr_Peek_Public_Abstract_Virtual_New_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IImmutableStack<T>>.NativeClassPtr, 100663338);
    }

    private static readonly IntPtr NativeMethodInfoPtr_get_Count_Public_Abstract_Virtual_New_Int32_0;

    private static readonly IntPtr NativeMethodInfoPtr_Push_Public_Abstract_Virtual_New_IImmutableStack_1_T_T_0;

    private static readonly IntPtr NativeMethodInfoPtr_Pop_Public_Abstract_Virtual_New_IImmutableStack_1_T_0;

    private static readonly IntPtr NativeMethodInfoPtr_Peek_Public_Abstract_Virtual_New_T_0;

    /// <summary>
    /// Wraps an existing native pointer without allocating or initializing a native object.
    /// </summary>
    public IImmutableStack(IntPtr pointer) : base(pointer)
    {
    }
}
