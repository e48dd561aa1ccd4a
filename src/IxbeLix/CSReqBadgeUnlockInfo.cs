/*
 * Encodes one optional 16-bit value as a Thrift struct. Assigning Position also raises its __isset
 * flag. Write emits field 1 only when that flag is set, then closes the struct with a stop marker.
 * Read leaves the object unchanged and only logs an error.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSReqBadgeUnlockInfo : TBase
	{
		private short _position;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool position;
		}

		public short Position
		{
			get
			{
				return this._position;
			}
			set
			{
				// Every assignment raises the flag, including 0. An explicit zero is written,
				// while a fresh instance omits the field.
				this.__isset.position = true;
				this._position = value;
			}
		}

		public CSReqBadgeUnlockInfo()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSReqBadgeUnlockInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.position)
			{
				field.Name = "position";
				field.Type = TType.I16;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(Position);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
