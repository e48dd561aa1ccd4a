// Replaces the Thrift runtime: the header of a set.
namespace Thrift.Protocol
{
	public struct TSet
	{
		public TSet(TType elementType, int count)
		{
			ElementType = elementType;
			Count = count;
		}

		public TType ElementType { get; set; }

		public int Count { get; set; }
	}
}
