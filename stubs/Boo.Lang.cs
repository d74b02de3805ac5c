// Stand-in for the Boo runtime (Boo.Lang), with only what the game's scripts use: Hash, a
// Hashtable.
using System.Collections;

namespace Boo.Lang
{
	public class Hash : Hashtable
	{
	}
}
