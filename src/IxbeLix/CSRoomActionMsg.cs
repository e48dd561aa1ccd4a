/*
 * Serializes one optional 32-bit action id as Thrift field 1, written only after the ActionId
 * setter has flagged it. The struct ends with a field-stop marker in every case.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSRoomActionMsg : TBase
	{
		private int _actionId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool actionId;
		}

		public int ActionId
		{
			get
			{
				return this._actionId;
			}
			set
			{
				this.__isset.actionId = true;
				this._actionId = value;
			}
		}

		public CSRoomActionMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSRoomActionMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// The setter changes the flag and the value together, so whatever was last assigned,
			// including 0, is what gets written.
			if (__isset.actionId)
			{
				field.Name = "actionId";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ActionId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
