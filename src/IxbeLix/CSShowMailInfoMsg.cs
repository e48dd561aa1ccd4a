/*
 * Serializes a request carrying one 64-bit mail id as a Thrift struct. The MailId setter records
 * presence in __isset, and Write reads that flag to decide whether field 1 goes on the wire.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSShowMailInfoMsg : TBase
	{
		private long _mailId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool mailId;
		}

		public long MailId
		{
			get
			{
				return this._mailId;
			}
			set
			{
				this.__isset.mailId = true;
				this._mailId = value;
			}
		}

		public CSShowMailInfoMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSShowMailInfoMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// An unset id is left out entirely rather than sent as 0. Assigning 0 still raises the
			// flag, so that 0 is written.
			if (__isset.mailId)
			{
				field.Name = "mailId";
				field.Type = TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(MailId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
