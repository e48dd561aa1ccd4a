/*
 * Reports progress on a guild task as a Thrift struct of three 32-bit integers under field IDs 1
 * to 3: a message ID, a current count and a maximum count. Setters flag each field in __isset,
 * Read assigns through them, and Write emits only flagged fields in ID order.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class GuildTaskProcess : TBase
	{
		private int _processMsgId;
		private int _curCount;
		private int _maxCount;
		/// <summary>
		/// Read does not reset these flags, so a reused instance keeps any field the new stream
		/// leaves out.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool processMsgId;
			public bool curCount;
			public bool maxCount;
		}

		public int ProcessMsgId
		{
			get
			{
				return this._processMsgId;
			}
			set
			{
				this.__isset.processMsgId = true;
				this._processMsgId = value;
			}
		}

		public int CurCount
		{
			get
			{
				return this._curCount;
			}
			set
			{
				this.__isset.curCount = true;
				this._curCount = value;
			}
		}

		public int MaxCount
		{
			get
			{
				return this._maxCount;
			}
			set
			{
				this.__isset.maxCount = true;
				this._maxCount = value;
			}
		}

		public GuildTaskProcess()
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
				// Each case accepts only I32. For example, a field 2 sent as I64 is skipped,
				// leaving CurCount unset unless an earlier assignment flagged it.
				switch (field.ID)
				{
					case 1:
						if (field.Type == TType.I32)
						{
							ProcessMsgId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							CurCount = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I32)
						{
							MaxCount = iprot.ReadI32();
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
				// The field end is read after every case, including skipped ones, so the stream
				// stays aligned for the next field header.
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("GuildTaskProcess");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// A count set to 0 is still written, because the flag decides, not the value. An
			// unflagged count is omitted, and a reader sees it as absent.
			if (__isset.processMsgId)
			{
				field.Name = "processMsgId";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ProcessMsgId);
				oprot.WriteFieldEnd();
			}
			if (__isset.curCount)
			{
				field.Name = "curCount";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(CurCount);
				oprot.WriteFieldEnd();
			}
			if (__isset.maxCount)
			{
				field.Name = "maxCount";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(MaxCount);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
