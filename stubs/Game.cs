// Stand-in for the game's own Game.dll: its classes that implement the interfaces of
// Facepunch.System.dll (found by method name, as a virtual call finds them).
using System;
using static Il2CppInterop.Runtime.Runtime.Natives;

namespace Il2CppInterop.Runtime.Runtime
{
	internal static class Game
	{
		private const string Dll = "Game.dll";

		internal static void Register()
		{
			// A node of the intrusive list (ILinkedListNode) and of the heap (IMinHeapNode).
			Add(new NativeClass(Dll, "", "Node", Mscorlib.Object).Field("next").Field("child").Field("order")
				.Method(0, ".ctor", 1, (self, args) => Mscorlib.Zero(() => self["order"] = ReadInt(args[0])))
				.Method(0, "get_next", 0, (self, args) => self.Ref("next"))
				.Method(0, "set_next", 1, (self, args) => Mscorlib.Zero(() => self.Set("next", args[0])))
				.Method(0, "get_child", 0, (self, args) => self.Ref("child"))
				.Method(0, "set_child", 1, (self, args) => Mscorlib.Zero(() => self.Set("child", args[0])))
				.Method(0, "get_order", 0, (self, args) => BoxInt(self["order"])));
			// An IImmutableStack: each Push makes a new stack over the old one.
			Add(new NativeClass(Dll, "", "ImmutableStack`1", Mscorlib.Object).Field("head").Field("tail").Field("count")
				.Method(0, ".ctor", 0, (self, args) => IntPtr.Zero)
				.Method(0, "get_Count", 0, (self, args) => BoxInt(self["count"]))
				.Method(0, "Push", 1, (self, args) =>
				{
					IntPtr pushed = New(self.Class);
					NativeObject stack = NativeObject.Of(pushed);
					Store(self.T, stack.Addr("head"), args[0]);
					stack.Set("tail", self.Pointer);
					stack["count"] = self["count"] + 1;
					return pushed;
				})
				.Method(0, "Pop", 0, (self, args) => NotEmpty(self).Ref("tail"))
				.Method(0, "Peek", 0, (self, args) => Load(self.T, NotEmpty(self).Addr("head"))));
		}

		private static NativeObject NotEmpty(NativeObject stack)
		{
			return stack["count"] > 0 ? stack : throw new InvalidOperationException("The stack is empty.");
		}
	}
}
