/*
 * Represents an order record with an ID, a creation time, a status and a point cost, all
 * value-typed, and converts it to and from a Thrift struct. Setters mark fields present in
 * __isset; Write emits only the marked ones in ID order 1 to 4, and Read assigns through the
 * setters so decoded fields are marked too. Fields whose ID is unknown or whose wire type differs
 * from the expected one are skipped.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class PointOrderInfo : TBase
	{
		private int _orderId;
		/// <summary>
		/// The only 64-bit field here; the other three travel as 32-bit integers.
		/// </summary>
		private long _createTime;
		private int _status;
		private int _costPoint;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool orderId;
			public bool createTime;
			public bool status;
			public bool costPoint;
		}

		public int OrderId
		{
			get
			{
				return this._orderId;
			}
			set
			{
				this.__isset.orderId = true;
				this._orderId = value;
			}
		}

		public long CreateTime
		{
			get
			{
				return this._createTime;
			}
			set
			{
				this.__isset.createTime = true;
				this._createTime = value;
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

		public int CostPoint
		{
			get
			{
				return this._costPoint;
			}
			set
			{
				this.__isset.costPoint = true;
				this._costPoint = value;
			}
		}

		public PointOrderInfo()
		{
		}

		/// <summary>
		/// Stops at the Stop field; a field missing from the stream keeps its prior value and flag,
		/// so on a fresh instance it stays 0 and unflagged.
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
							OrderId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I64)
						{
							CreateTime = iprot.ReadI64();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I32)
						{
							Status = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.I32)
						{
							CostPoint = iprot.ReadI32();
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
			TStruct struc = new TStruct("PointOrderInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Value-typed fields have no null check, so an assigned 0 is still written; only the
			// flag decides.
			if (__isset.orderId)
			{
				field.Name = "orderId";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(OrderId);
				oprot.WriteFieldEnd();
			}
			if (__isset.createTime)
			{
				field.Name = "createTime";
				field.Type = TType.I64;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(CreateTime);
				oprot.WriteFieldEnd();
			}
			if (__isset.status)
			{
				field.Name = "status";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Status);
				oprot.WriteFieldEnd();
			}
			if (__isset.costPoint)
			{
				field.Name = "costPoint";
				field.Type = TType.I32;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(CostPoint);
				oprot.WriteFieldEnd();
			}
			// Ends the struct so the reader's field loop can stop here.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
