/*
 * Encodes a one-field Thrift struct whose 32-bit Status goes out as field 1 once it has been
 * assigned through its setter.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSBuyImprovisePlayCount : TBase
	{
		private int _status;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool status;
		}

		public int Status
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

		public CSBuyImprovisePlayCount()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSBuyImprovisePlayCount");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Because the flag is public, setting __isset.status = true directly also enables the
			// field; Status then sends whatever _status holds, which is 0 by default.
			if (__isset.status)
			{
				field.Name = "status";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Status);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
