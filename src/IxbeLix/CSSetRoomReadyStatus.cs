/*
 * Serializes one optional boolean readiness value as Thrift field 1 of type Bool. It is written
 * only after IsReady has been assigned, so false can either be sent explicitly or be omitted.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSSetRoomReadyStatus : TBase
	{
		private bool _isReady;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool isReady;
		}

		public bool IsReady
		{
			get
			{
				return this._isReady;
			}
			set
			{
				this.__isset.isReady = true;
				this._isReady = value;
			}
		}

		public CSSetRoomReadyStatus()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSSetRoomReadyStatus");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// The flag, not the value, decides: a default false is left out, while an assigned
			// false is written.
			if (__isset.isReady)
			{
				field.Name = "isReady";
				field.Type = TType.Bool;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(IsReady);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
