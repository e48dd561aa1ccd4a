/*
 * Carries one optional limit-mall bool in a Thrift struct. The setter marks it present, and Write
 * emits it as field 1 only then, so an unassigned message serializes as an empty struct.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSQueryMallVersionMsg : TBase
	{
		private bool _isLimitMall;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool isLimitMall;
		}

		public bool IsLimitMall
		{
			get
			{
				return this._isLimitMall;
			}
			set
			{
				this.__isset.isLimitMall = true;
				this._isLimitMall = value;
			}
		}

		public CSQueryMallVersionMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSQueryMallVersionMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// IsLimitMall = false still sends a false field, because presence depends on the flag,
			// not the value.
			if (__isset.isLimitMall)
			{
				field.Name = "isLimitMall";
				field.Type = TType.Bool;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(IsLimitMall);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
