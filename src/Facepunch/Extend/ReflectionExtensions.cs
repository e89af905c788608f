/*
 * Tests whether an attribute type is applied to a member, counting inherited declarations.
 */
using System;
using System.Reflection;

namespace Facepunch.Extend
{
	public static class ReflectionExtensions
	{
		public static bool HasAttribute(this MemberInfo method, Type attribute)
		{
			return method.IsDefined(attribute, true);
		}
	}
}
