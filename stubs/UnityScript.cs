// A plain stand-in for the UnityScript runtime that decompiled scripts name: string concatenation
// as RuntimeServices.op_Addition, and the namespace UnityScript.Lang, of which nothing is called.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition(string lhs, object rhs)
		{
			return lhs + rhs;
		}
	}
}

namespace UnityScript.Lang
{
	internal static class Unused
	{
	}
}
