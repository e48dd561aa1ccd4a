/*
 * Sends two 64-bit identifiers, a character id and a wish id, as Thrift fields 1 and 2, each
 * present only if it was assigned through its property.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSOverWishMsg : TBase
	{
		private long _charId;
		private long _wishId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool charId;
			public bool wishId;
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

		public long WishId
		{
			get
			{
				return this._wishId;
			}
			set
			{
				this.__isset.wishId = true;
				this._wishId = value;
			}
		}

		public CSOverWishMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSOverWishMsg");
			oprot.WriteStructBegin(struc);
			// Example under TBinaryProtocol with both ids set: each field costs 3 header bytes
			// plus 8 value bytes, giving 22, and the stop byte makes 23. With only WishId set, the
			// total is 12.
			TField field = new TField();
			if (__isset.charId)
			{
				field.Name = "charId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(CharId);
				oprot.WriteFieldEnd();
			}
			if (__isset.wishId)
			{
				field.Name = "wishId";
				field.Type = TType.I64;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(WishId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
