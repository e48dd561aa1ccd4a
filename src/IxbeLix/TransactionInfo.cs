/*
 * Describes one transaction record and serializes it with Thrift. The record holds an identifier
 * string, a 64-bit account ID, a time kept as text, a quantity, a status code and a second
 * identifier string. Setters mark presence in __isset. Read walks the fields until the stop marker
 * and assigns IDs 1 to 6 only when the wire type matches. Write emits the marked fields in ID
 * order. String fields need both the flag and a non-null value to be written, while numeric fields
 * need only the flag.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class TransactionInfo : TBase
	{
		private string _transactionIdentfier;
		private long _accountID;
		/// <summary>
		/// Time is a plain string. No parsing or format check happens here, so whatever text is
		/// read is stored and later written back unchanged.
		/// </summary>
		private string _time;
		private int _quantity;
		/// <summary>
		/// Status is a raw int with no enum mapping in this class, so any 32-bit value that is read
		/// is kept as is.
		/// </summary>
		private int _status;
		private string _identifier;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool transactionIdentfier;
			public bool accountID;
			public bool time;
			public bool quantity;
			public bool status;
			public bool identifier;
		}

		public string TransactionIdentfier
		{
			get
			{
				return this._transactionIdentfier;
			}
			set
			{
				this.__isset.transactionIdentfier = true;
				this._transactionIdentfier = value;
			}
		}

		public long AccountID
		{
			get
			{
				return this._accountID;
			}
			set
			{
				this.__isset.accountID = true;
				this._accountID = value;
			}
		}

		public string Time
		{
			get
			{
				return this._time;
			}
			set
			{
				this.__isset.time = true;
				this._time = value;
			}
		}

		public int Quantity
		{
			get
			{
				return this._quantity;
			}
			set
			{
				this.__isset.quantity = true;
				this._quantity = value;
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

		public string Identifier
		{
			get
			{
				return this._identifier;
			}
			set
			{
				this.__isset.identifier = true;
				this._identifier = value;
			}
		}

		public TransactionInfo()
		{
		}

		public void Read(TProtocol iprot)
		{
			TField field;
			iprot.ReadStructBegin();
			while (true)
			{
				field = iprot.ReadFieldBegin();
				// The loop ends only on a Stop-typed field. An unrecognised ID, such as 7, goes
				// through Skip so the stream stays aligned for the fields that follow.
				if (field.Type == TType.Stop)
				{
					break;
				}
				switch (field.ID)
				{
					case 1:
						if (field.Type == TType.String)
						{
							TransactionIdentfier = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						// AccountID is matched only as I64. If the field arrives as I32 it is
						// skipped, leaving AccountID at its prior value and its flag unchanged.
						if (field.Type == TType.I64)
						{
							AccountID = iprot.ReadI64();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.String)
						{
							Time = iprot.ReadString();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.I32)
						{
							Quantity = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == TType.I32)
						{
							Status = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 6:
						if (field.Type == TType.String)
						{
							Identifier = iprot.ReadString();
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
			TStruct struc = new TStruct("TransactionInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Setting TransactionIdentfier to null still sets its flag. This null check is what
			// keeps WriteString from receiving null; the field is simply omitted instead.
			if (TransactionIdentfier != null && __isset.transactionIdentfier)
			{
				field.Name = "transactionIdentfier";
				field.Type = TType.String;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(TransactionIdentfier);
				oprot.WriteFieldEnd();
			}
			// Numeric fields such as AccountID have no null check. Once marked, they are written
			// even when the value is 0.
			if (__isset.accountID)
			{
				field.Name = "accountID";
				field.Type = TType.I64;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(AccountID);
				oprot.WriteFieldEnd();
			}
			if (Time != null && __isset.time)
			{
				field.Name = "time";
				field.Type = TType.String;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Time);
				oprot.WriteFieldEnd();
			}
			if (__isset.quantity)
			{
				field.Name = "quantity";
				field.Type = TType.I32;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Quantity);
				oprot.WriteFieldEnd();
			}
			if (__isset.status)
			{
				field.Name = "status";
				field.Type = TType.I32;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Status);
				oprot.WriteFieldEnd();
			}
			if (Identifier != null && __isset.identifier)
			{
				field.Name = "identifier";
				field.Type = TType.String;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Identifier);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
