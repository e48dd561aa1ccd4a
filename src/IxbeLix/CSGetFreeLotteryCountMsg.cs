/*
 * Request message with an optional LotteryType and an optional int item id, serialized as a Thrift
 * struct. Each setter sets its matching __isset flag, and Write emits only the flagged fields:
 * type as field 1 and itemId as field 2, both I32. Read takes nothing from the protocol and only
 * logs an error.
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
	public class CSGetFreeLotteryCountMsg : TBase
	{
		private LotteryType _type;
		private int _itemId;

		[Serializable]
		public struct Isset {
			public bool type;
			public bool itemId;
		}

		public Isset __isset;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSGetFreeLotteryCountMsg ()
		{
		}
		
		
		public LotteryType Type
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _type;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Setting Type to the enum's default value still sets the flag, so that value is
                // written rather than left out.
                __isset.type = true;
                this._type = value;
            }
		}

		public int ItemId
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _itemId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                __isset.itemId = true;
                this._itemId = value;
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
			TStruct struc = new TStruct("CSGetFreeLotteryCountMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.type) {
				field.Name = "type";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The enum travels as its underlying int through an explicit cast, so the wire
				// carries the numeric values of the LotteryType members; renumbering them changes
				// what is sent.
				oprot.WriteI32((int)Type);
				oprot.WriteFieldEnd();
			}
			if (__isset.itemId) {
				field.Name = "itemId";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ItemId);
				oprot.WriteFieldEnd();
			}
			// Closes the field list after whichever optional fields were written.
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
