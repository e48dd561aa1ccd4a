/*
 * Serializes two optional values: a 64-bit target character id as field 1 and a 32-bit pose id as
 * field 2. Each is written only if its setter has run. Fields go out in ascending id order, and
 * the struct ends with a stop marker.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSSavePoseMsg : TBase
	{
		private long _toCharId;
		private int _poseId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool toCharId;
			public bool poseId;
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

		public int PoseId
		{
			get
			{
				return this._poseId;
			}
			set
			{
				this.__isset.poseId = true;
				this._poseId = value;
			}
		}

		public CSSavePoseMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSSavePoseMsg");
			oprot.WriteStructBegin(struc);
			// One TField is reused, and each branch overwrites its Name, Type and ID before
			// WriteFieldBegin reads them.
			TField field = new TField();
			if (__isset.toCharId)
			{
				field.Name = "toCharId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(ToCharId);
				oprot.WriteFieldEnd();
			}
			// This field does not depend on the first one: setting only PoseId produces a struct
			// that contains field 2 alone.
			if (__isset.poseId)
			{
				field.Name = "poseId";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(PoseId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
