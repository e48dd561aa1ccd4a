/*
 * Serializes four optional values as Thrift fields 1 to 4: a boolean followed by three one-byte
 * values. The property setters raise per-field flags in __isset. Write emits only the flagged
 * fields, in ascending id order and reusing a single TField, before writing the stop marker.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSSetRoomSkillMsg : TBase
	{
		private bool _isUseSkill;
		private byte _skillType;
		private byte _skillLevel;
		private byte _skillTriggerType;
		/// <summary>
		/// These flags sit beside the values so that Write can tell an assigned false or 0 from a
		/// value that was never set.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool isUseSkill;
			public bool skillType;
			public bool skillLevel;
			public bool skillTriggerType;
		}

		public bool IsUseSkill
		{
			get
			{
				return this._isUseSkill;
			}
			set
			{
				this.__isset.isUseSkill = true;
				this._isUseSkill = value;
			}
		}

		public byte SkillType
		{
			get
			{
				return this._skillType;
			}
			set
			{
				this.__isset.skillType = true;
				this._skillType = value;
			}
		}

		public byte SkillLevel
		{
			get
			{
				return this._skillLevel;
			}
			set
			{
				this.__isset.skillLevel = true;
				this._skillLevel = value;
			}
		}

		public byte SkillTriggerType
		{
			get
			{
				return this._skillTriggerType;
			}
			set
			{
				this.__isset.skillTriggerType = true;
				this._skillTriggerType = value;
			}
		}

		public CSSetRoomSkillMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSSetRoomSkillMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Once assigned, an IsUseSkill of false still produces field 1 carrying false.
			if (__isset.isUseSkill)
			{
				field.Name = "isUseSkill";
				field.Type = TType.Bool;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(IsUseSkill);
				oprot.WriteFieldEnd();
			}
			// The three byte fields share the Byte wire type and differ only in name and id (2, 3,
			// 4), so the id is what tells them apart on the wire.
			if (__isset.skillType)
			{
				field.Name = "skillType";
				field.Type = TType.Byte;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(SkillType);
				oprot.WriteFieldEnd();
			}
			if (__isset.skillLevel)
			{
				field.Name = "skillLevel";
				field.Type = TType.Byte;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(SkillLevel);
				oprot.WriteFieldEnd();
			}
			if (__isset.skillTriggerType)
			{
				field.Name = "skillTriggerType";
				field.Type = TType.Byte;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(SkillTriggerType);
				oprot.WriteFieldEnd();
			}
			// The stop marker is written unconditionally, even when none of the four flags is set.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
