/*
 * Reads or writes an unmanaged value directly in a byte array's memory at a byte offset, by
 * pinning the element and reinterpreting it as T.
 */
using System.IO.Compression;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using UnityEngine;

namespace Facepunch.Extend
{
	public static class ByteExtensions
	{
		public unsafe static T ReadUnsafe<T>(this byte[] arr, int index) where T : unmanaged
		{
			// Only index is bounds-checked, so the caller must leave sizeof(T) bytes from index to
			// the array's end.
			fixed (byte* ptr2 = &arr[index])
			{
				return Unsafe.As<byte, T>(ref *ptr2);
			}
		}

		public unsafe static void WriteUnsafe<T>(this byte[] arr, in T value, int index) where T : unmanaged
		{
			fixed (byte* ptr2 = &arr[index])
			{
				Unsafe.As<byte, T>(ref *ptr2) = value;
			}
		}
	}
}
