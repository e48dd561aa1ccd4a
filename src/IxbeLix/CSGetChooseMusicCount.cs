/*
 * Serializes a Thrift request carrying one 64-bit target character id as field 1. Assigning
 * ToCharId raises __isset.toCharId, and Write checks only that flag.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSGetChooseMusicCount : TBase
	{
		private long _toCharId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool toCharId;
		}

		public long ToCharId
		{
			get
			{
				return this._toCharId;
			}
			set
			{
				this.__isset.toCharId = true;
				this._toCharId = value;
			}
		}

		public CSGetChooseMusicCount()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSGetChooseMusicCount");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// A fresh instance has this flag false, so Write then emits just the field-stop marker
			// and the struct end.
			if (__isset.toCharId)
			{
				field.Name = "toCharId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(ToCharId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
