// Replaces the Thrift runtime: the header of a struct (the binary encoding does not write its name).
namespace Thrift.Protocol
{
	public struct TStruct
	{
		public TStruct(string name)
		{
			Name = name;
		}

		public string Name { get; set; }
	}
}
