/*
 * Carries a target character id and an ELoversChooseType choice in a Thrift struct. The setters
 * mark presence in __isset. Write emits field 1 as i64 and field 2 as i32, each only when flagged.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSDanceLoverChoose : TBase
	{
		private long _targetCharId;
		private ELoversChooseType _chooseType;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool targetCharId;
			public bool chooseType;
		}

		public long TargetCharId
		{
			get
			{
				return this._targetCharId;
			}
			set
			{
				this.__isset.targetCharId = true;
				this._targetCharId = value;
			}
		}

		public ELoversChooseType ChooseType
		{
			get
			{
				return this._chooseType;
			}
			set
			{
				this.__isset.chooseType = true;
				this._chooseType = value;
			}
		}

		public CSDanceLoverChoose()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSDanceLoverChoose");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// If TargetCharId was never assigned, no field 1 is written at all, not even a zero.
			if (__isset.targetCharId)
			{
				field.Name = "targetCharId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(TargetCharId);
				oprot.WriteFieldEnd();
			}
			if (__isset.chooseType)
			{
				field.Name = "chooseType";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				// The enum goes out as its underlying int, so the receiver sees the numeric member
				// value, and renumbering ELoversChooseType members changes what is sent.
				oprot.WriteI32((int)ChooseType);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
