/*
 * Request message holding one int award id for Thrift serialization. The AwardId setter records
 * presence in __isset.awardId, and Write emits field 1 as an I32 only when that flag is set, so a
 * fresh instance writes an empty struct. Read takes nothing from the protocol and only logs an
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
	public class CSGetFBFriendsNumberAwardMsg : TBase
	{
		private int _awardId;

		[Serializable]
		public struct Isset {
			public bool awardId;
		}

		public Isset __isset;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSGetFBFriendsNumberAwardMsg ()
		{
		}
		
		
		public int AwardId
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _awardId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Presence is tracked apart from the value, so setting AwardId to 0 still makes
                // Write send 0, while never setting it leaves the field out.
                __isset.awardId = true;
                this._awardId = value;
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
			TStruct struc = new TStruct("CSGetFBFriendsNumberAwardMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.awardId) {
				field.Name = "awardId";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(AwardId);
				oprot.WriteFieldEnd();
			}
			// Ends the struct after the optional field.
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
