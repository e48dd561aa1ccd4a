/*
 * An exception whose message adds a fixed text about a null factory in SimpleObjectPool.
 */
using System;
using System.Runtime.CompilerServices;

public class NullPoolItemFactoryException : Exception
{
	public override string Message
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return base.Message + "NullPoolItemFactoryException:SimpleObjectPool create time is null Factory";
		}
	}
}
