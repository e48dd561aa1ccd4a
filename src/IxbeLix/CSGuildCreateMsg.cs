/*
 * Serializes a Thrift request with two strings, GuildName as field 1 and NoticeBoard as field 2.
 * Each setter raises its __isset flag, and Write emits a string only when its flag is set and the
 * value is non-null; the two checks are independent.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSGuildCreateMsg : TBase
	{
		private string _guildName;
		private string _noticeBoard;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool guildName;
			public bool noticeBoard;
		}

		public string GuildName
		{
			get
			{
				return this._guildName;
			}
			set
			{
				this.__isset.guildName = true;
				this._guildName = value;
			}
		}

		public string NoticeBoard
		{
			get
			{
				return this._noticeBoard;
			}
			set
			{
				this.__isset.noticeBoard = true;
				this._noticeBoard = value;
			}
		}

		public CSGuildCreateMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSGuildCreateMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (GuildName != null && __isset.guildName)
			{
				field.Name = "guildName";
				field.Type = TType.String;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(GuildName);
				oprot.WriteFieldEnd();
			}
			// Example: GuildName = "A" with NoticeBoard set to null writes field 1 only, then the
			// stop marker, even though both flags are raised.
			if (NoticeBoard != null && __isset.noticeBoard)
			{
				field.Name = "noticeBoard";
				field.Type = TType.String;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(NoticeBoard);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
