// Stand-in for the Boo runtime (Boo.Lang), with only what the game's scripts use: Hash, a
// Hashtable, and the string addition that compiled Boo code calls.
using System.Collections;

namespace Boo.Lang
{
	public class Hash : Hashtable
	{
	}
}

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
