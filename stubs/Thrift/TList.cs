// Replaces the Thrift runtime: the header of a list.
namespace Thrift.Protocol
{
	public struct TList
	{
		public TList(TType elementType, int count)
		{
			ElementType = elementType;
			Count = count;
		}

		public TType ElementType { get; set; }

		public int Count { get; set; }
	}
}
