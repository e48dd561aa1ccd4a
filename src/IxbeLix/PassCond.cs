/*
 * Holds a message id and an integer count, read from and written to Thrift field ids 1 and 2 as
 * 32-bit values. Each value is written only after its setter, or Read, has assigned it.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class PassCond : TBase
	{
		private int _messageId;
		private int _intCount;
		/// <summary>
		/// Per-field presence flags. All are false on construction, so a new PassCond writes an
		/// empty struct.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool messageId;
			public bool intCount;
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

		public int IntCount
		{
			get
			{
				return this._intCount;
			}
			set
			{
				this.__isset.intCount = true;
				this._intCount = value;
			}
		}

		public PassCond()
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
				// Ids other than 1 and 2 are skipped whole, including nested containers, so
				// reading resumes at the next field header.
				switch (field.ID)
				{
					case 1:
						if (field.Type == TType.I32)
						{
							MessageId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							IntCount = iprot.ReadI32();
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
			TStruct struc = new TStruct("PassCond");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.messageId)
			{
				field.Name = "messageId";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(MessageId);
				oprot.WriteFieldEnd();
			}
			// For example, MessageId = 5 alone writes only field 1; IntCount, never assigned, is
			// omitted rather than written as 0.
			if (__isset.intCount)
			{
				field.Name = "intCount";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(IntCount);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
