// Replaces the Thrift runtime: the header of one struct field.
namespace Thrift.Protocol
{
	public struct TField
	{
		public string Name { get; set; }

		public TType Type { get; set; }

		public short ID { get; set; }
	}
}
