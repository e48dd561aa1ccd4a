/*
 * Holds a 64-bit instance ID, a count, a valid-time integer, a boolean and an extra tip ID, and
 * serializes them with Thrift. Each setter marks its field in __isset. Read assigns fields 1 to 5
 * through the setters when the wire type matches and skips everything else. Write emits each
 * marked field in ID order. None of the members are reference types, so Write checks only the
 * flags.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class UpdateItemInfo : TBase
	{
		private long _instanceId;
		private int _count;
		/// <summary>
		/// ValidTime is a plain 32-bit integer. This class fixes no unit for it, and it is stored
		/// and sent unchanged.
		/// </summary>
		private int _validTime;
		private bool _isBagItemUsing;
		private int _extraTipId;
		/// <summary>
		/// All flags start false, so a partial object can be built by setting only the properties
		/// to send. Unset properties are left out of Write entirely rather than being sent as 0.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool instanceId;
			public bool count;
			public bool validTime;
			public bool isBagItemUsing;
			public bool extraTipId;
		}

		public long InstanceId
		{
			get
			{
				return this._instanceId;
			}
			set
			{
				this.__isset.instanceId = true;
				this._instanceId = value;
			}
		}

		public int Count
		{
			get
			{
				return this._count;
			}
			set
			{
				this.__isset.count = true;
				this._count = value;
			}
		}

		public int ValidTime
		{
			get
			{
				return this._validTime;
			}
			set
			{
				this.__isset.validTime = true;
				this._validTime = value;
			}
		}

		public bool IsBagItemUsing
		{
			get
			{
				return this._isBagItemUsing;
			}
			set
			{
				this.__isset.isBagItemUsing = true;
				this._isBagItemUsing = value;
			}
		}

		public int ExtraTipId
		{
			get
			{
				return this._extraTipId;
			}
			set
			{
				this.__isset.extraTipId = true;
				this._extraTipId = value;
			}
		}

		public UpdateItemInfo()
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
				// A repeated ID in the input overwrites the earlier value, because each match
				// simply calls the setter again.
				switch (field.ID)
				{
					case 1:
						if (field.Type == TType.I64)
						{
							InstanceId = iprot.ReadI64();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							Count = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I32)
						{
							ValidTime = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.Bool)
						{
							IsBagItemUsing = iprot.ReadBool();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == TType.I32)
						{
							ExtraTipId = iprot.ReadI32();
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
			TStruct struc = new TStruct("UpdateItemInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.instanceId)
			{
				field.Name = "instanceId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(InstanceId);
				oprot.WriteFieldEnd();
			}
			if (__isset.count)
			{
				field.Name = "count";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Count);
				oprot.WriteFieldEnd();
			}
			if (__isset.validTime)
			{
				field.Name = "validTime";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ValidTime);
				oprot.WriteFieldEnd();
			}
			// IsBagItemUsing is written even when false once it is marked. A receiving Read then
			// marks it present, which tells an explicit false apart from a missing field.
			if (__isset.isBagItemUsing)
			{
				field.Name = "isBagItemUsing";
				field.Type = TType.Bool;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(IsBagItemUsing);
				oprot.WriteFieldEnd();
			}
			if (__isset.extraTipId)
			{
				field.Name = "extraTipId";
				field.Type = TType.I32;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ExtraTipId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
