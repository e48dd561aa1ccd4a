/*
 * Writes a Thrift struct with one optional Bool field, IsFirst, as ID 1. Presence is tracked by
 * the __isset flag that the setter sets, and Write checks it before emitting anything.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSReqReturnessPannelMsg : TBase
	{
		private bool _isFirst;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool isFirst;
		}

		public bool IsFirst
		{
			get
			{
				return this._isFirst;
			}
			set
			{
				this.__isset.isFirst = true;
				this._isFirst = value;
			}
		}

		public CSReqReturnessPannelMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSReqReturnessPannelMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.isFirst)
			{
				field.Name = "isFirst";
				field.Type = TType.Bool;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(IsFirst);
				// Each field is closed with WriteFieldEnd before the next field or the stop marker
				// is written.
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
