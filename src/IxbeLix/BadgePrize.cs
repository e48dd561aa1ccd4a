/*
 * Holds a badge id and a validity-type code and moves them through a Thrift protocol as fields 1
 * and 2. Setters raise presence flags in __isset, Read assigns through those setters, and Write
 * emits only flagged fields followed by a stop marker.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	/// <summary>
	/// Both fields are 32-bit and default to 0. An unset field and one set to 0 differ only in
	/// __isset.
	/// </summary>
	[Serializable]
	public class BadgePrize : TBase
	{
		private int _badgeId;
		private int _validTimeType;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool badgeId;
			public bool validTimeType;
		}

		public int BadgeId
		{
			get
			{
				return this._badgeId;
			}
			set
			{
				this.__isset.badgeId = true;
				this._badgeId = value;
			}
		}

		public int ValidTimeType
		{
			get
			{
				return this._validTimeType;
			}
			set
			{
				this.__isset.validTimeType = true;
				this._validTimeType = value;
			}
		}

		public BadgePrize()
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
				// Fields 1 and 2 both expect I32. Any other type, or any other ID, is skipped so
				// the stream stays aligned for the next field.
				switch (field.ID)
				{
					case 1:
						if (field.Type == TType.I32)
						{
							BadgeId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							ValidTimeType = iprot.ReadI32();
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

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("BadgePrize");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// A flag raised by the setter causes this field to be written, even when the value is
			// 0.
			if (__isset.badgeId)
			{
				field.Name = "badgeId";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(BadgeId);
				oprot.WriteFieldEnd();
			}
			if (__isset.validTimeType)
			{
				field.Name = "validTimeType";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ValidTimeType);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
