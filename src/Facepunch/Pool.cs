/*
 * Gives each pooled class type its own static collection slot, reached through Pool<T>.Collection.
 */
using UnityEngine;
using Debug = UnityEngine.Debug;

namespace Facepunch
{
	public abstract class Pool<T> where T : class
	{
		public static Pool.PoolCollection<T> Collection { get; set; }
	}

	public static class Pool
	{
		public class PoolCollection<T> where T : class
		{
		}
	}
}
