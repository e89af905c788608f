// Stand-in for the attributes of the interop library (Il2CppInterop.Common.Attributes) that the
// generated wrappers carry. They hold the values given to them and nothing reads them.
using System;

namespace Il2CppInterop.Common.Attributes
{
	[AttributeUsage(AttributeTargets.All, Inherited = false)]
	public sealed class CallerCountAttribute : Attribute
	{
		public readonly int Count;

		public CallerCountAttribute(int count)
		{
			Count = count;
		}
	}

	[AttributeUsage(AttributeTargets.All, Inherited = false)]
	public sealed class CachedScanResultsAttribute : Attribute
	{
		public int RefRangeStart;
		public int RefRangeEnd;
		public int XrefRangeStart;
		public int XrefRangeEnd;
		public long MetadataInitTokenRva;
		public long MetadataInitFlagRva;
	}

	[AttributeUsage(AttributeTargets.All, Inherited = false)]
	public sealed class ObfuscatedNameAttribute : Attribute
	{
		public readonly string ObfuscatedName;

		public ObfuscatedNameAttribute(string obfuscatedName)
		{
			ObfuscatedName = obfuscatedName;
		}
	}
}

namespace Il2CppInterop.Runtime.Attributes
{
	/// <summary>
	/// Only declares the namespace, which src/ imports; nothing of the stand-in lives here.
	/// </summary>
	public static class NamespaceDeclaration
	{
	}
}
