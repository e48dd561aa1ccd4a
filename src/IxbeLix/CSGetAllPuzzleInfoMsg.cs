/*
 * Serializes a Thrift request that has no fields at all, so on the wire the message consists only
 * of its struct begin, field stop and struct end.
 */
using Thrift.Protocol;

namespace IxbeLix
{
	[global::System.Serializable]
	public class CSGetAllPuzzleInfoMsg : TBase
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public CSGetAllPuzzleInfoMsg() {
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read (TProtocol iprot)
		{
            ClientLog.Instance.LogError("This function is deleted.");
        }

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(TProtocol oprot) {
			TStruct struc = new TStruct("CSGetAllPuzzleInfoMsg");
			oprot.WriteStructBegin(struc);
			// With no fields to emit, Write goes straight from the struct begin to the stop
			// marker.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

	}

}
