/*
 * Request message holding one optional short activity id, serialized as a Thrift struct. Setting
 * ActivityId marks __isset.activityId, and Write emits field 1 as I16 only when that flag is set;
 * otherwise only the stop marker is written. Read takes nothing from the protocol and only logs an
 * error.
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
	public class CSGetGMActivityPrizeMsg : TBase
	{
		private short _activityId;

		[Serializable]
		public struct Isset {
			public bool activityId;
		}

		public Isset __isset;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSGetGMActivityPrizeMsg ()
		{
		}
		
		
		public short ActivityId
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _activityId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Presence comes from this flag, not the value, so ActivityId = 0 is still sent.
                __isset.activityId = true;
                this._activityId = value;
            }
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
			TStruct struc = new TStruct("CSGetGMActivityPrizeMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.activityId) {
				field.Name = "activityId";
				// I16 matches the short backing field, so values from -32768 to 32767 go on the
				// wire unchanged.
				field.Type = TType.I16;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(ActivityId);
				oprot.WriteFieldEnd();
			}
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
