/*
 * Encodes a single optional 64-bit CharId as Thrift field 1 of type I64. The setter records
 * presence in __isset, and Write checks that flag before emitting anything.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSReqCloseFriendGiftInfos : TBase
	{
		private long _charId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool charId;
		}

		public long CharId
		{
			get
			{
				return this._charId;
			}
			set
			{
				// Because the flag is raised on every assignment, CharId = 0 is still sent;
				// without the setter the field is absent.
				this.__isset.charId = true;
				this._charId = value;
			}
		}

		public CSReqCloseFriendGiftInfos()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSReqCloseFriendGiftInfos");
			oprot.WriteStructBegin(struc);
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
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
