/*
 * Request message with no fields. Write emits a Thrift struct named CSGetConstellationIdsMsg that
 * holds only the field-stop marker. Read takes nothing from the protocol and only logs an error.
 */
namespace IxbeLix
{
	using System;
	using System.Runtime.CompilerServices;
	using Thrift;
	using Thrift.Collections;
	using Thrift.Protocol;
	using Thrift.Transport;
	
	[Serializable]
	public class CSGetConstellationIdsMsg : TBase
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSGetConstellationIdsMsg ()
		{
		}
		
		#region Read/Write

        [MethodImpl(MethodImplOptions.NoInlining)]
		public void Read (TProtocol iprot)
		{
            ClientLog.Instance.LogError("This function is deleted.");
            return;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Write(TProtocol oprot) {
			TStruct struc = new TStruct("CSGetConstellationIdsMsg");
			oprot.WriteStructBegin(struc);
			// With no fields, the stop marker alone tells the reader the struct is empty.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		#endregion

        internal static bool AlwaysTrue()
        {
            return true;
        }

        internal static bool AlwaysFalse()
        {
            return false;
        }
    }
}
