// Replaces the Thrift runtime: the header of a map.
namespace Thrift.Protocol
{
	public struct TMap
	{
		public TMap(TType keyType, TType valueType, int count)
		{
			KeyType = keyType;
			ValueType = valueType;
			Count = count;
		}

		public TType KeyType { get; set; }

		public TType ValueType { get; set; }

		public int Count { get; set; }
	}
}
