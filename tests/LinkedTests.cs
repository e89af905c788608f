/*
 * Builds native linked structures through GameAssembly and checks that the wrappers read the same
 * links and order: an immutable stack, an intrusive list, an intrusive min-heap, a byte stream
 * over part of an array, and an injected exception type. Native Node objects from Game.dll carry
 * the order each structure links or sorts by. The last test shows that an exception made on the
 * managed side is raised again as an Il2CppException with its message.
 */
using System;
using System.Collections.Generic;
using Cpp2IlInjected;
using Facepunch;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Xunit;
using NativeObject = Il2CppSystem.Object;

/// <summary>
/// The game's part is done through GameAssembly; what follows goes through the wrappers only.
/// </summary>
public class LinkedTests
{
	/// <summary>
	/// The order value is passed to the Node constructor, and the min-heap sorts by it.
	/// </summary>
	private static IntPtr Node(int order) => GameAssembly.New(IL2CPP.GetIl2CppClass("Game.dll", "", "Node"), order);

	[Fact]
	public void ImmutableStackPopsToANewStack()
	{
		// The generic definition is closed over int, and its TypeHandle value is the class pointer
		// that GameAssembly.New needs.
		IntPtr klass = Il2CppSystem.Type.internal_from_handle(IL2CPP.GetIl2CppClass("Game.dll", "", "ImmutableStack`1")).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new[] { Il2CppSystem.Type.internal_from_handle(Il2CppClassPointerStore<int>.NativeClassPtr) })).TypeHandle.value;
		IImmutableStack<int> stack = new IImmutableStack<int>(GameAssembly.Call(GameAssembly.Call(GameAssembly.New(klass), "Push", 1), "Push", 2));
		Assert.Equal((2, 2), (stack.Count, stack.Peek()));
		// Pop gives a new stack with one fewer item and leaves the original stack at count 2. On
		// an empty stack, both Peek and Pop raise Il2CppException.
		IImmutableStack<int> popped = stack.Pop();
		Assert.Equal((1, 1), (popped.Count, popped.Peek()));
		Assert.Equal((2, 2), (stack.Count, stack.Peek()));
		IImmutableStack<int> empty = popped.Pop();
		Assert.Equal(0, empty.Count);
		Assert.Throws<Il2CppException>(() => empty.Peek());
		Assert.Throws<Il2CppException>(() => empty.Pop());
	}

	[Fact]
	public void IntrusiveListWalksFromTheLastAdded()
	{
		IntPtr first = Node(1), second = Node(2);
		IntPtr native = GameAssembly.New(Il2CppClassPointerStore<IntrusiveLinkedList<NativeObject>>.NativeClassPtr);
		// Each Add links the node in as the new head, so the list is popped in reverse order:
		// second, then first. After that the head is null and another Pop raises Il2CppException.
		GameAssembly.Call(native, "Add", first);
		GameAssembly.Call(native, "Add", second);
		IntrusiveLinkedList<NativeObject> list = new IntrusiveLinkedList<NativeObject>(native);
		Assert.False(list.Empty);
		Assert.Equal(second, list.head.Pointer);
		Assert.Equal(first, new ILinkedListNode<NativeObject>(second).next.Pointer);
		Assert.Equal(second, list.Pop().Pointer);
		Assert.Equal(first, list.Pop().Pointer);
		Assert.True(list.Empty);
		Assert.Null(list.head);
		Assert.Throws<Il2CppException>(() => list.Pop());
	}

	[Fact]
	public void MinHeapDrainsSmallestFirst()
	{
		IntPtr native = GameAssembly.New(Il2CppClassPointerStore<IntrusiveMinHeap<NativeObject>>.NativeClassPtr);
		// Orders 5, 1, 3, 9 and 3 leave 1 at the head with a child of order 3. Draining the heap
		// gives ascending orders, and both 3s are kept.
		foreach (int order in new[] { 5, 1, 3, 9, 3 })
		{
			GameAssembly.Call(native, "Add", Node(order));
		}
		IntrusiveMinHeap<NativeObject> heap = new IntrusiveMinHeap<NativeObject>(native);
		IMinHeapNode<NativeObject> head = new IMinHeapNode<NativeObject>(heap.head.Pointer);
		Assert.Equal((1, 3), (head.order, new IMinHeapNode<NativeObject>(head.child.Pointer).order));
		List<int> orders = new List<int>();
		while (!heap.Empty)
		{
			orders.Add(new IMinHeapNode<NativeObject>(heap.Pop().Pointer).order);
		}
		Assert.Equal(new[] { 1, 3, 3, 5, 9 }, orders);
	}

	[Fact]
	public void ByteStreamReadsItsWindowToTheEnd()
	{
		ByteArrayStream stream = new ByteArrayStream();
		Assert.Equal((0L, 0L, -1), (stream.Length, stream.Position, stream.ReadByte()));
		// SetData marks a window of 2 bytes from index 1, so the stream shows only 8 and 7. Length
		// is 2, and Position counts from the window start, so it is 1 after one read.
		GameAssembly.Call(stream.Pointer, "SetData", new byte[] { 9, 8, 7, 6 }, 1, 2);
		Assert.Equal((true, true, true), (stream.CanRead, stream.CanSeek, stream.CanWrite));
		Assert.Equal((2L, 4, 1, 2), (stream.Length, stream._data.Length, stream._base, stream._length));
		Assert.Equal(8, stream.ReadByte());
		Assert.Equal(1L, stream.Position);
		Assert.Equal(7, stream.ReadByte());
		// Reading past the window gives -1, and the position stays at its end, 2.
		Assert.Equal(-1, stream.ReadByte());
		Assert.Equal(2, stream._position);
		stream.Flush();
	}

	[Fact]
	public void InjectedExceptionCarriesItsMessage()
	{
		AnalysisFailedException exception = new AnalysisFailedException("analysis failed here");
		// RaiseExceptionIfNecessary throws for the pointer of an exception object, and the
		// Il2CppException it throws carries that object's message.
		Il2CppException raised = Assert.Throws<Il2CppException>(() => Il2CppException.RaiseExceptionIfNecessary(exception.Pointer));
		Assert.Equal("analysis failed here", raised.Message);
	}
}
