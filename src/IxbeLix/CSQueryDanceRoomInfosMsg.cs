/*
 * Assembles a room query from a nested paging parameter, a query type, a RoomChannel, two one-byte
 * selectors and a filter id, and writes them as Thrift fields 1 to 6. Setters record each
 * assignment in __isset. Write emits the fields in id order, calls PageInfoQueryParam.Write for
 * the nested struct and casts Channel to int for I32. A caller fills only the criteria it needs,
 * and the rest are absent from the output.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSQueryDanceRoomInfosMsg : TBase
	{
		private CommonDataPageInfoQueryParam _pageInfoQueryParam;
		private int _queryType;
		private RoomChannel _channel;
		private byte _mode;
		private byte _queryStyle;
		private int _queryFilterId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool pageInfoQueryParam;
			public bool queryType;
			public bool channel;
			public bool mode;
			public bool queryStyle;
			public bool queryFilterId;
		}

		public CommonDataPageInfoQueryParam PageInfoQueryParam
		{
			get
			{
				return this._pageInfoQueryParam;
			}
			set
			{
				this.__isset.pageInfoQueryParam = true;
				this._pageInfoQueryParam = value;
			}
		}

		public int QueryType
		{
			get
			{
				return this._queryType;
			}
			set
			{
				this.__isset.queryType = true;
				this._queryType = value;
			}
		}

		public RoomChannel Channel
		{
			get
			{
				return this._channel;
			}
			set
			{
				this.__isset.channel = true;
				this._channel = value;
			}
		}

		public byte Mode
		{
			get
			{
				return this._mode;
			}
			set
			{
				this.__isset.mode = true;
				this._mode = value;
			}
		}

		public byte QueryStyle
		{
			get
			{
				return this._queryStyle;
			}
			set
			{
				this.__isset.queryStyle = true;
				this._queryStyle = value;
			}
		}

		public int QueryFilterId
		{
			get
			{
				return this._queryFilterId;
			}
			set
			{
				this.__isset.queryFilterId = true;
				this._queryFilterId = value;
			}
		}

		public CSQueryDanceRoomInfosMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSQueryDanceRoomInfosMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// The nested struct goes out only when it is both non-null and flagged. A null set
			// through the property is dropped without error.
			if (PageInfoQueryParam != null && __isset.pageInfoQueryParam)
			{
				field.Name = "pageInfoQueryParam";
				field.Type = TType.Struct;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				PageInfoQueryParam.Write(oprot);
				oprot.WriteFieldEnd();
			}
			if (__isset.queryType)
			{
				field.Name = "queryType";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(QueryType);
				oprot.WriteFieldEnd();
			}
			// Channel is written as (int)Channel under I32, so the wire carries RoomChannel's
			// numeric value. Renumbering its members would change what the peer reads.
			if (__isset.channel)
			{
				field.Name = "channel";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32((int)Channel);
				oprot.WriteFieldEnd();
			}
			// Mode and QueryStyle share the Byte type but are distinct fields 4 and 5. Swapping
			// their ids would swap their meaning for any reader.
			if (__isset.mode)
			{
				field.Name = "mode";
				field.Type = TType.Byte;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Mode);
				oprot.WriteFieldEnd();
			}
			if (__isset.queryStyle)
			{
				field.Name = "queryStyle";
				field.Type = TType.Byte;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(QueryStyle);
				oprot.WriteFieldEnd();
			}
			if (__isset.queryFilterId)
			{
				field.Name = "queryFilterId";
				field.Type = TType.I32;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(QueryFilterId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
