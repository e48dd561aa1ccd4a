/*
 * Carries a byte, a boolean and a float through a Thrift protocol as fields 1 to 3. Setters mark
 * __isset flags, Read assigns through them, and Write emits only flagged fields. The float travels
 * as a Thrift Double: Read narrows it and Write widens it back.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class AchieveProcessInfo : TBase
	{
		private byte _achieveType;
		private bool _hasFinishAchieve;
		private float _processRate;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool achieveType;
			public bool hasFinishAchieve;
			public bool processRate;
		}

		public byte AchieveType
		{
			get
			{
				return this._achieveType;
			}
			set
			{
				this.__isset.achieveType = true;
				this._achieveType = value;
			}
		}

		public bool HasFinishAchieve
		{
			get
			{
				return this._hasFinishAchieve;
			}
			set
			{
				this.__isset.hasFinishAchieve = true;
				this._hasFinishAchieve = value;
			}
		}

		public float ProcessRate
		{
			get
			{
				return this._processRate;
			}
			set
			{
				this.__isset.processRate = true;
				this._processRate = value;
			}
		}

		public AchieveProcessInfo()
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
				switch (field.ID)
				{
					case 1:
						// Field 1 is accepted only with the Byte wire type; any other type under
						// ID 1 is skipped.
						if (field.Type == TType.Byte)
						{
							AchieveType = iprot.ReadByte();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.Bool)
						{
							HasFinishAchieve = iprot.ReadBool();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.Double)
						{
							// The cast drops double precision. A sent 0.1 is stored as the float
							// nearest 0.1 and later written back as 0.10000000149011612.
							ProcessRate = (float)iprot.ReadDouble();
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
			TStruct struc = new TStruct("AchieveProcessInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.achieveType)
			{
				field.Name = "achieveType";
				field.Type = TType.Byte;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(AchieveType);
				oprot.WriteFieldEnd();
			}
			if (__isset.hasFinishAchieve)
			{
				field.Name = "hasFinishAchieve";
				field.Type = TType.Bool;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(HasFinishAchieve);
				oprot.WriteFieldEnd();
			}
			if (__isset.processRate)
			{
				field.Name = "processRate";
				// WriteDouble receives the float widened exactly, so no further loss occurs on
				// output beyond the narrowing done in Read.
				field.Type = TType.Double;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteDouble(ProcessRate);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
