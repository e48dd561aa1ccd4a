/*
 * Carries two 32-bit integers, a level and an experience count, across a Thrift protocol. Setting
 * either property marks it in __isset. Read assigns through those setters as matching I32 fields
 * arrive and skips anything else. Write emits only the marked fields, in ID order, before the stop
 * marker.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class TrainOccupationData : TBase
	{
		private int _level;
		private int _exp;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool level;
			public bool exp;
		}

		public int Level
		{
			get
			{
				return this._level;
			}
			set
			{
				this.__isset.level = true;
				this._level = value;
			}
		}

		public int Exp
		{
			get
			{
				return this._exp;
			}
			set
			{
				this.__isset.exp = true;
				this._exp = value;
			}
		}

		public TrainOccupationData()
		{
		}

		/// <summary>
		/// Read does not clear existing values or flags first. On a reused object, a field absent
		/// from the input keeps its earlier value and stays marked for Write.
		/// </summary>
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
						if (field.Type == TType.I32)
						{
							Level = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							Exp = iprot.ReadI32();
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
			TStruct struc = new TStruct("TrainOccupationData");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Level is written whenever its flag is set, even when it is 0. Clearing __isset.level
			// directly is the only way to leave it out.
			if (__isset.level)
			{
				field.Name = "level";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Level);
				oprot.WriteFieldEnd();
			}
			if (__isset.exp)
			{
				field.Name = "exp";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Exp);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
