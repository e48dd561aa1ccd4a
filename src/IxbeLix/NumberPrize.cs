/*
 * Holds three 32-bit values, an enum-typed kind, a count and a message id, and converts them to
 * and from the Thrift wire format. Each property setter records in __isset that its value was
 * assigned. Write emits only flagged fields, in ascending field-id order, and Read assigns through
 * the same setters, so a read-then-write round trip keeps the same set of fields. Read does not
 * reset flags or values first, so fields missing from the input keep what the object held before.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class NumberPrize : TBase
	{
		private NumberType _numbertype;
		private int _count;
		private int _messageId;
		/// <summary>
		/// Public, so callers can clear a flag to leave a field out of Write while keeping its
		/// stored value.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool numbertype;
			public bool count;
			public bool messageId;
		}

		public NumberType Numbertype
		{
			get
			{
				return this._numbertype;
			}
			set
			{
				this.__isset.numbertype = true;
				this._numbertype = value;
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

		public int MessageId
		{
			get
			{
				return this._messageId;
			}
			set
			{
				this.__isset.messageId = true;
				this._messageId = value;
			}
		}

		public NumberPrize()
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
							// The int is cast to NumberType without checking that it names a
							// declared member, so any value, e.g. 99, is stored and written back
							// unchanged.
							Numbertype = (NumberType)iprot.ReadI32();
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
							MessageId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					default:
						// Ids not listed above are skipped whole, so input carrying extra fields
						// still parses and the stream stays aligned on the next field header.
						TProtocolUtil.Skip(iprot, field.Type);
						break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("NumberPrize");
			oprot.WriteStructBegin(struc);
			// One TField instance is reused; Name, Type and ID are overwritten before each
			// WriteFieldBegin.
			TField field = new TField();
			if (__isset.numbertype)
			{
				field.Name = "numbertype";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32((int)Numbertype);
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
			if (__isset.messageId)
			{
				field.Name = "messageId";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(MessageId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
