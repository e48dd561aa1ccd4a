/*
 * Request message with an int award id and a byte social type, serialized as a Thrift struct. Each
 * setter marks its own __isset flag, and Write emits only the flagged fields, in id order: awardId
 * as field 1 (I32), then socialType as field 2 (Byte). Read takes nothing from the protocol and
 * only logs an error.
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
	public class CSGetFBInviteAwardMsg : TBase
	{
		private int _awardId;
		private byte _socialType;

		[Serializable]
		public struct Isset {
			public bool awardId;
			public bool socialType;
		}

		public Isset __isset;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSGetFBInviteAwardMsg ()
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
                // Presence is kept per field, so the two values can be sent independently; setting
                // only SocialType writes field 2 alone.
                __isset.awardId = true;
                this._awardId = value;
            }
		}

		public byte SocialType
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _socialType;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                __isset.socialType = true;
                this._socialType = value;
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
			TStruct struc = new TStruct("CSGetFBInviteAwardMsg");
			oprot.WriteStructBegin(struc);
			// One TField instance is reused for both fields, and each branch overwrites Name, Type
			// and ID before WriteFieldBegin.
			TField field = new TField();
			if (__isset.awardId) {
				field.Name = "awardId";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(AwardId);
				oprot.WriteFieldEnd();
			}
			if (__isset.socialType) {
				field.Name = "socialType";
				field.Type = TType.Byte;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(SocialType);
				oprot.WriteFieldEnd();
			}
			// Ends the struct; with neither flag set, the struct holds only this marker.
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
