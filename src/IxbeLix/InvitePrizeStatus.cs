/*
 * Packs an int id, an int status and a 64-bit target value into Thrift fields 1, 2 and 3, and
 * unpacks them again. Setters flag each field in __isset, Read assigns through those setters, and
 * Write sends a field only when its flag is set. Instances appear as list elements in InviteInfo's
 * prize statuses, where InviteInfo's Read and Write call these methods once per element.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class InvitePrizeStatus : TBase
	{
		private int _id;
		private int _status;
		private long _targetVal;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool id;
			public bool status;
			public bool targetVal;
		}

		public int Id
		{
			get
			{
				return this._id;
			}
			set
			{
				this.__isset.id = true;
				this._id = value;
			}
		}

		public int Status
		{
			get
			{
				return this._status;
			}
			set
			{
				this.__isset.status = true;
				this._status = value;
			}
		}

		public long TargetVal
		{
			get
			{
				return this._targetVal;
			}
			set
			{
				this.__isset.targetVal = true;
				this._targetVal = value;
			}
		}

		public InvitePrizeStatus()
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
						if (field.Type == TType.I32)
						{
							Id = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							Status = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I64)
						{
							// TargetVal is 64-bit on the wire. A value sent as I32 fails this type
							// check and is skipped, not narrowed.
							TargetVal = iprot.ReadI64();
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
			TStruct struc = new TStruct("InvitePrizeStatus");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Only flagged fields are written, so a fresh instance with just Status = 0 assigned
			// emits field 2 alone.
			if (__isset.id)
			{
				field.Name = "id";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Id);
				oprot.WriteFieldEnd();
			}
			if (__isset.status)
			{
				field.Name = "status";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Status);
				oprot.WriteFieldEnd();
			}
			if (__isset.targetVal)
			{
				field.Name = "targetVal";
				field.Type = TType.I64;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(TargetVal);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
