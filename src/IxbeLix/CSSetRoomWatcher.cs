/*
 * Serializes one optional 64-bit member character id as Thrift field 1. Write sends it only once
 * MemberCharId has been assigned, and always finishes with the field-stop marker.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSSetRoomWatcher : TBase
	{
		private long _memberCharId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool memberCharId;
		}

		public long MemberCharId
		{
			get
			{
				return this._memberCharId;
			}
			set
			{
				this.__isset.memberCharId = true;
				this._memberCharId = value;
			}
		}

		public CSSetRoomWatcher()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSSetRoomWatcher");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// A negative or zero id is sent as it is: there is no range check, only the presence
			// flag.
			if (__isset.memberCharId)
			{
				field.Name = "memberCharId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(MemberCharId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
