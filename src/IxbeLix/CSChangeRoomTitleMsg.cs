/*
 * Encodes a one-field Thrift struct whose RoomTitle string goes out as field 1 when it was
 * assigned and is not null.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSChangeRoomTitleMsg : TBase
	{
		private string _roomTitle;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool roomTitle;
		}

		public string RoomTitle
		{
			get
			{
				return this._roomTitle;
			}
			set
			{
				this.__isset.roomTitle = true;
				this._roomTitle = value;
			}
		}

		public CSChangeRoomTitleMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSChangeRoomTitleMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Only the flag and null are tested, so the title is sent at whatever length it has,
			// and an empty title is written as a zero-length string.
			if (RoomTitle != null && __isset.roomTitle)
			{
				field.Name = "roomTitle";
				field.Type = TType.String;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(RoomTitle);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
