/*
 * Records one pass through a tutorial as a Thrift struct of eight fields: a string ID, name and
 * details; starting and ending role levels; a step type; and two 64-bit values for start time and
 * time used. Each setter raises a flag in __isset. Read walks the incoming fields and assigns
 * through those setters, and Write emits flagged fields in ID order from 1 to 8. Strings are sent
 * only when flagged and non-null, numbers whenever flagged. Read neither resets nor validates
 * values.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class GuildeLog : TBase
	{
		private string _tutorialId;
		private string _tutorialName;
		private int _beginRoleLevel;
		private long _beginTime;
		private string _details;
		private int _endRoleLevel;
		private int _stepType;
		private long _useTime;
		/// <summary>
		/// All flags start false for a new instance, and only the setters raise them. Nothing in
		/// this class lowers a flag.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool tutorialId;
			public bool tutorialName;
			public bool beginRoleLevel;
			public bool beginTime;
			public bool details;
			public bool endRoleLevel;
			public bool stepType;
			public bool useTime;
		}

		public string TutorialId
		{
			get
			{
				return this._tutorialId;
			}
			set
			{
				this.__isset.tutorialId = true;
				this._tutorialId = value;
			}
		}

		public string TutorialName
		{
			get
			{
				return this._tutorialName;
			}
			set
			{
				this.__isset.tutorialName = true;
				this._tutorialName = value;
			}
		}

		public int BeginRoleLevel
		{
			get
			{
				return this._beginRoleLevel;
			}
			set
			{
				this.__isset.beginRoleLevel = true;
				this._beginRoleLevel = value;
			}
		}

		public long BeginTime
		{
			get
			{
				return this._beginTime;
			}
			set
			{
				this.__isset.beginTime = true;
				this._beginTime = value;
			}
		}

		public string Details
		{
			get
			{
				return this._details;
			}
			set
			{
				this.__isset.details = true;
				this._details = value;
			}
		}

		public int EndRoleLevel
		{
			get
			{
				return this._endRoleLevel;
			}
			set
			{
				this.__isset.endRoleLevel = true;
				this._endRoleLevel = value;
			}
		}

		public int StepType
		{
			get
			{
				return this._stepType;
			}
			set
			{
				this.__isset.stepType = true;
				this._stepType = value;
			}
		}

		public long UseTime
		{
			get
			{
				return this._useTime;
			}
			set
			{
				this.__isset.useTime = true;
				this._useTime = value;
			}
		}

		public GuildeLog()
		{
		}

		public void Read(TProtocol iprot)
		{
			TField field;
			iprot.ReadStructBegin();
			// The loop ends only on a Stop field. Every other field is consumed, either by a
			// matching read or by a Skip, so the stream stays aligned for the next field.
			while (true)
			{
				field = iprot.ReadFieldBegin();
				if (field.Type == TType.Stop)
				{
					break;
				}
				switch (field.ID)
				{
					case 1:
						if (field.Type == TType.String)
						{
							TutorialId = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.String)
						{
							TutorialName = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I32)
						{
							BeginRoleLevel = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					// Field 4 must be I64. A time sent as I32 is skipped rather than widened,
					// leaving BeginTime unset.
					case 4:
						if (field.Type == TType.I64)
						{
							BeginTime = iprot.ReadI64();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == TType.String)
						{
							Details = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 6:
						if (field.Type == TType.I32)
						{
							EndRoleLevel = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 7:
						if (field.Type == TType.I32)
						{
							StepType = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 8:
						if (field.Type == TType.I64)
						{
							UseTime = iprot.ReadI64();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					// Unrecognised IDs, such as a field 9, are skipped and not stored, so a later
					// Write will not pass them on.
					default:
						TProtocolUtil.Skip(iprot, field.Type);
						break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("GuildeLog");
			oprot.WriteStructBegin(struc);
			// The same TField serves all eight fields, and each block overwrites its name, type
			// and ID before use.
			TField field = new TField();
			// A tutorial ID that is flagged but null is dropped instead of being written as an
			// empty string.
			if (TutorialId != null && __isset.tutorialId)
			{
				field.Name = "tutorialId";
				field.Type = TType.String;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(TutorialId);
				oprot.WriteFieldEnd();
			}
			if (TutorialName != null && __isset.tutorialName)
			{
				field.Name = "tutorialName";
				field.Type = TType.String;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(TutorialName);
				oprot.WriteFieldEnd();
			}
			// A level of 0 that was assigned is still written, and only an unassigned level is
			// omitted.
			if (__isset.beginRoleLevel)
			{
				field.Name = "beginRoleLevel";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(BeginRoleLevel);
				oprot.WriteFieldEnd();
			}
			if (__isset.beginTime)
			{
				field.Name = "beginTime";
				field.Type = TType.I64;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(BeginTime);
				oprot.WriteFieldEnd();
			}
			if (Details != null && __isset.details)
			{
				field.Name = "details";
				field.Type = TType.String;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Details);
				oprot.WriteFieldEnd();
			}
			if (__isset.endRoleLevel)
			{
				field.Name = "endRoleLevel";
				field.Type = TType.I32;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(EndRoleLevel);
				oprot.WriteFieldEnd();
			}
			if (__isset.stepType)
			{
				field.Name = "stepType";
				field.Type = TType.I32;
				field.ID = 7;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(StepType);
				oprot.WriteFieldEnd();
			}
			if (__isset.useTime)
			{
				field.Name = "useTime";
				field.Type = TType.I64;
				field.ID = 8;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(UseTime);
				oprot.WriteFieldEnd();
			}
			// WriteFieldStop marks the end of the field list, so a reader's loop, like the one in
			// Read, can stop.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
