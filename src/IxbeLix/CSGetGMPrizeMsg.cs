/*
 * Request message with an optional PrizeType plus two optional long values, id and param,
 * serialized as a Thrift struct. Each setter sets its own __isset flag, and Write emits only the
 * flagged fields in a fixed order: prizeType as field 1 (I32), id as field 2 (I64), param as field
 * 3 (I64). Read takes nothing from the protocol and only logs an error.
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
	public class CSGetGMPrizeMsg : TBase
	{
		private PrizeType _prizeType;
		private long _id;
		private long _param;

		[Serializable]
		public struct Isset {
			public bool prizeType;
			public bool id;
			public bool param;
		}

		public Isset __isset;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSGetGMPrizeMsg ()
		{
		}
		
		
		public PrizeType PrizeType
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _prizeType;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Every setter records presence, so setting only Id and Param, for example, writes
                // fields 2 and 3 with no prizeType field.
                __isset.prizeType = true;
                this._prizeType = value;
            }
		}

		public long Id
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                __isset.id = true;
                this._id = value;
            }
		}

		public long Param
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _param;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                __isset.param = true;
                this._param = value;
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
			TStruct struc = new TStruct("CSGetGMPrizeMsg");
			oprot.WriteStructBegin(struc);
			// A single TField is reused; each branch resets Name, Type and ID before writing its
			// header.
			TField field = new TField();
			if (__isset.prizeType) {
				field.Name = "prizeType";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The enum is cast to int, so the wire carries the numeric value of the PrizeType
				// member.
				oprot.WriteI32((int)PrizeType);
				oprot.WriteFieldEnd();
			}
			if (__isset.id) {
				field.Name = "id";
				// I64 matches the long backing fields of id and param, so full 64-bit values pass
				// unchanged.
				field.Type = TType.I64;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(Id);
				oprot.WriteFieldEnd();
			}
			if (__isset.param) {
				field.Name = "param";
				field.Type = TType.I64;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(Param);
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
