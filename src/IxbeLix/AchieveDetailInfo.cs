/*
 * Carries three integer fields and one boolean through a Thrift protocol, with field IDs 1 to 4.
 * Setters mark flags in __isset, and Read assigns through the setters as fields arrive. Write
 * emits only flagged fields, so a bool left unset is absent from the output rather than written as
 * false.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class AchieveDetailInfo : TBase
	{
		private int _achieveId;
		private int _maxNum;
		private int _curNum;
		private bool _hasGetPrized;
		/// <summary>
		/// Presence flags, one per field, set by the setters and therefore by Read; nothing here
		/// clears them.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool achieveId;
			public bool maxNum;
			public bool curNum;
			public bool hasGetPrized;
		}

		public int AchieveId
		{
			get
			{
				return this._achieveId;
			}
			set
			{
				this.__isset.achieveId = true;
				this._achieveId = value;
			}
		}

		public int MaxNum
		{
			get
			{
				return this._maxNum;
			}
			set
			{
				this.__isset.maxNum = true;
				this._maxNum = value;
			}
		}

		public int CurNum
		{
			get
			{
				return this._curNum;
			}
			set
			{
				this.__isset.curNum = true;
				this._curNum = value;
			}
		}

		public bool HasGetPrized
		{
			get
			{
				return this._hasGetPrized;
			}
			set
			{
				this.__isset.hasGetPrized = true;
				this._hasGetPrized = value;
			}
		}

		public AchieveDetailInfo()
		{
		}

		public void Read(TProtocol iprot)
		{
			TField field;
			iprot.ReadStructBegin();
			while (true)
			{
				field = iprot.ReadFieldBegin();
				if (field.Type == TType.Stop)
				{
					break;
				}
				// Fields are matched by ID. An ID the struct lacks, or a known ID with the wrong
				// type, is skipped so that the next header is read from the right place.
				switch (field.ID)
				{
					case 1:
						if (field.Type == TType.I32)
						{
							AchieveId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							MaxNum = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I32)
						{
							CurNum = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					// HasGetPrized must arrive as Bool; an I32 of 0 or 1 under ID 4 is skipped,
					// not converted.
					case 4:
						if (field.Type == TType.Bool)
						{
							HasGetPrized = iprot.ReadBool();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					default:
						TProtocolUtil.Skip(iprot, field.Type);
						break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		/// <summary>
		/// Writes fields in ID order 1 to 4. Each is guarded only by its flag, since all four are
		/// value types.
		/// </summary>
		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("AchieveDetailInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.achieveId)
			{
				field.Name = "achieveId";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(AchieveId);
				oprot.WriteFieldEnd();
			}
			if (__isset.maxNum)
			{
				field.Name = "maxNum";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(MaxNum);
				oprot.WriteFieldEnd();
			}
			if (__isset.curNum)
			{
				field.Name = "curNum";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(CurNum);
				oprot.WriteFieldEnd();
			}
			// If HasGetPrized was explicitly set to false, it is still written, because the flag,
			// not the value, decides.
			if (__isset.hasGetPrized)
			{
				field.Name = "hasGetPrized";
				field.Type = TType.Bool;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(HasGetPrized);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
