// Stand-in for the game's own Game.dll: its classes that implement the interfaces of
// Facepunch.System.dll.
using static Il2CppInterop.Runtime.Runtime.Natives;

namespace Il2CppInterop.Runtime.Runtime
{
	internal static class Game
	{
		private const string Dll = "Game.dll";

		internal static void Register()
		{
		}
	}
}
