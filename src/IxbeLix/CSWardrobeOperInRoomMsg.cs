/*
 * Serializes a single byte status as field 1 of a Thrift struct, written only after the Status
 * setter has raised __isset.status.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSWardrobeOperInRoomMsg : TBase
	{
		private byte _status;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool status;
		}

		public byte Status
		{
			get
			{
				return this._status;
			}
			set
			{
				this.__isset.status = true;
				this._status = value;
			}
		}

		public CSWardrobeOperInRoomMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSWardrobeOperInRoomMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Without the flag, the struct carries only its field stop. An assigned 0 is still
			// written, and any value from 0 to 255 goes out as a Thrift Byte.
			if (__isset.status)
			{
				field.Name = "status";
				field.Type = TType.Byte;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Status);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
