/*
 * Serializes a Thrift request with a 64-bit character id (field 1, I64) and a byte level (field 2,
 * Byte). Each setter records presence in __isset, and Write emits each field on its own flag.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSGetCloseFriendGiftMsg : TBase
	{
		private long _charId;
		private byte _closeLvl;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool charId;
			public bool closeLvl;
		}

		public long CharId
		{
			get
			{
				return this._charId;
			}
			set
			{
				this.__isset.charId = true;
				this._charId = value;
			}
		}

		public byte CloseLvl
		{
			get
			{
				return this._closeLvl;
			}
			set
			{
				this.__isset.closeLvl = true;
				this._closeLvl = value;
			}
		}

		public CSGetCloseFriendGiftMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSGetCloseFriendGiftMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Field order on the wire follows the order of these checks, id 1 before id 2.
			if (__isset.charId)
			{
				field.Name = "charId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(CharId);
				oprot.WriteFieldEnd();
			}
			// If only CloseLvl is set, Write produces field 2 alone followed by the stop marker;
			// the two fields are independent.
			if (__isset.closeLvl)
			{
				field.Name = "closeLvl";
				field.Type = TType.Byte;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(CloseLvl);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
