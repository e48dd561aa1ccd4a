/*
 * Carries a numeric message ID and a list of string arguments over Thrift. Setters mark __isset,
 * and Read fills fields 1 and 2 through those setters while skipping anything else. Write sends
 * MessageId when it is flagged, and Argv when it is flagged and non-null.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class WorldNotice : TBase
	{
		private int _messageId;
		private List<string> _argv;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool messageId;
			public bool argv;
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

		public List<string> Argv
		{
			get
			{
				return this._argv;
			}
			set
			{
				this.__isset.argv = true;
				this._argv = value;
			}
		}

		public WorldNotice()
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
							MessageId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.List)
						{
							// Argv is replaced by a fresh list before reading, so elements from an
							// earlier read are not kept. With a header count of 3, the loop reads
							// exactly three strings.
							Argv = new List<string>();
							TList _list0 = iprot.ReadListBegin();
							for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
							{
								string _elem0 = iprot.ReadString();
								Argv.Add(_elem0);
							}
							iprot.ReadListEnd();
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
			TStruct struc = new TStruct("WorldNotice");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// An assigned MessageId of 0 is still written; only a value that was never assigned is
			// left out.
			if (__isset.messageId)
			{
				field.Name = "messageId";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(MessageId);
				oprot.WriteFieldEnd();
			}
			if (Argv != null && __isset.argv)
			{
				field.Name = "argv";
				field.Type = TType.List;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				// The header declares String elements and Argv.Count, and a reader loops exactly
				// that many times.
				oprot.WriteListBegin(new TList(TType.String, Argv.Count));
				foreach (string _iter0 in Argv)
				{
					oprot.WriteString(_iter0);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
