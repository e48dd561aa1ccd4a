// Replaces the Thrift runtime: the set type that Thrift set fields are held in.
using System.Collections.Generic;

namespace Thrift.Collections
{
	public class THashSet<T> : HashSet<T>
	{
	}
}
