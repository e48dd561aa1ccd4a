/*
 * Carries the 64-bit id of a target character and writes it to Thrift as field 1 of type I64 when
 * TargetCharId has been assigned.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSPlayerReleaseSkillMsg : TBase
	{
		private long _targetCharId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool targetCharId;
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

		public CSPlayerReleaseSkillMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSPlayerReleaseSkillMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// If TargetCharId was never set, the output is an empty struct rather than one holding
			// 0, so a reader sees the field as absent.
			if (__isset.targetCharId)
			{
				field.Name = "targetCharId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(TargetCharId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
