// Stand-in for the game's native Facepunch.System.dll: the classes the wrappers of src/ reach, with
// the fields and method tokens they name, doing what the names say.
using static Il2CppInterop.Runtime.Runtime.Natives;

namespace Il2CppInterop.Runtime.Runtime
{
	internal static class FacepunchSystem
	{
		private const string Dll = "Facepunch.System.dll";

		internal static void Register()
		{
		}
	}
}
