using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CommonDataPageInfos : TBase
	{
		private int _totalSize;
		private List<CommonDataPageIds> _pageIds;
		private short _version;
		private int _updateMallItems;
		private int _updateGroundRoomInfos;
		private int _updatedetailList;
		private int _updateDanceRoomInfos;
		private int _updateGuildInfos;
		private int _updateWeddingNotices;
		private int _updateWeddingRoomInfos;
		private int _updateGuildTaskContribRanks;
		private List<RankInfo> _updateFBRankInfoList;
		private int _updateFBFriendsList;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool totalSize;
			public bool pageIds;
			public bool version;
			public bool updateMallItems;
			public bool updateGroundRoomInfos;
			public bool updatedetailList;
			public bool updateDanceRoomInfos;
			public bool updateGuildInfos;
			public bool updateWeddingNotices;
			public bool updateWeddingRoomInfos;
			public bool updateGuildTaskContribRanks;
			public bool updateFBRankInfoList;
			public bool updateFBFriendsList;
		}

		public int TotalSize
		{
			get
			{
				return this._totalSize;
			}
			set
			{
				this.__isset.totalSize = true;
				this._totalSize = value;
			}
		}

		public List<CommonDataPageIds> PageIds
		{
			get
			{
				return this._pageIds;
			}
			set
			{
				this.__isset.pageIds = true;
				this._pageIds = value;
			}
		}

		public short Version
		{
			get
			{
				return this._version;
			}
			set
			{
				this.__isset.version = true;
				this._version = value;
			}
		}

		public int UpdateMallItems
		{
			get
			{
				return this._updateMallItems;
			}
			set
			{
				this.__isset.updateMallItems = true;
				this._updateMallItems = value;
			}
		}

		public int UpdateGroundRoomInfos
		{
			get
			{
				return this._updateGroundRoomInfos;
			}
			set
			{
				this.__isset.updateGroundRoomInfos = true;
				this._updateGroundRoomInfos = value;
			}
		}

		public int UpdatedetailList
		{
			get
			{
				return this._updatedetailList;
			}
			set
			{
				this.__isset.updatedetailList = true;
				this._updatedetailList = value;
			}
		}

		public int UpdateDanceRoomInfos
		{
			get
			{
				return this._updateDanceRoomInfos;
			}
			set
			{
				this.__isset.updateDanceRoomInfos = true;
				this._updateDanceRoomInfos = value;
			}
		}

		public int UpdateGuildInfos
		{
			get
			{
				return this._updateGuildInfos;
			}
			set
			{
				this.__isset.updateGuildInfos = true;
				this._updateGuildInfos = value;
			}
		}

		public int UpdateWeddingNotices
		{
			get
			{
				return this._updateWeddingNotices;
			}
			set
			{
				this.__isset.updateWeddingNotices = true;
				this._updateWeddingNotices = value;
			}
		}

		public int UpdateWeddingRoomInfos
		{
			get
			{
				return this._updateWeddingRoomInfos;
			}
			set
			{
				this.__isset.updateWeddingRoomInfos = true;
				this._updateWeddingRoomInfos = value;
			}
		}

		public int UpdateGuildTaskContribRanks
		{
			get
			{
				return this._updateGuildTaskContribRanks;
			}
			set
			{
				this.__isset.updateGuildTaskContribRanks = true;
				this._updateGuildTaskContribRanks = value;
			}
		}

		public List<RankInfo> UpdateFBRankInfoList
		{
			get
			{
				return this._updateFBRankInfoList;
			}
			set
			{
				this.__isset.updateFBRankInfoList = true;
				this._updateFBRankInfoList = value;
			}
		}

		public int UpdateFBFriendsList
		{
			get
			{
				return this._updateFBFriendsList;
			}
			set
			{
				this.__isset.updateFBFriendsList = true;
				this._updateFBFriendsList = value;
			}
		}

		public CommonDataPageInfos()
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
							TotalSize = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.List)
						{
							PageIds = new List<CommonDataPageIds>();
							TList _list0 = iprot.ReadListBegin();
							for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
							{
								CommonDataPageIds _elem0 = new CommonDataPageIds();
								_elem0.Read(iprot);
								PageIds.Add(_elem0);
							}
							iprot.ReadListEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I16)
						{
							Version = iprot.ReadI16();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.I32)
						{
							UpdateMallItems = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == TType.I32)
						{
							UpdateGroundRoomInfos = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 6:
						if (field.Type == TType.I32)
						{
							UpdatedetailList = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 7:
						if (field.Type == TType.I32)
						{
							UpdateDanceRoomInfos = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 8:
						if (field.Type == TType.I32)
						{
							UpdateGuildInfos = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 9:
						if (field.Type == TType.I32)
						{
							UpdateWeddingNotices = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 10:
						if (field.Type == TType.I32)
						{
							UpdateWeddingRoomInfos = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 11:
						if (field.Type == TType.I32)
						{
							UpdateGuildTaskContribRanks = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 12:
						if (field.Type == TType.List)
						{
							UpdateFBRankInfoList = new List<RankInfo>();
							TList _list1 = iprot.ReadListBegin();
							for (int _i1 = 0; _i1 < _list1.Count; ++_i1)
							{
								RankInfo _elem1 = new RankInfo();
								_elem1.Read(iprot);
								UpdateFBRankInfoList.Add(_elem1);
							}
							iprot.ReadListEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 13:
						if (field.Type == TType.I32)
						{
							UpdateFBFriendsList = iprot.ReadI32();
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
			TStruct struc = new TStruct("CommonDataPageInfos");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.totalSize)
			{
				field.Name = "totalSize";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(TotalSize);
				oprot.WriteFieldEnd();
			}
			if (PageIds != null && __isset.pageIds)
			{
				field.Name = "pageIds";
				field.Type = TType.List;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, PageIds.Count));
				foreach (CommonDataPageIds _iter0 in PageIds)
				{
					_iter0.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (__isset.version)
			{
				field.Name = "version";
				field.Type = TType.I16;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(Version);
				oprot.WriteFieldEnd();
			}
			if (__isset.updateMallItems)
			{
				field.Name = "updateMallItems";
				field.Type = TType.I32;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(UpdateMallItems);
				oprot.WriteFieldEnd();
			}
			if (__isset.updateGroundRoomInfos)
			{
				field.Name = "updateGroundRoomInfos";
				field.Type = TType.I32;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(UpdateGroundRoomInfos);
				oprot.WriteFieldEnd();
			}
			if (__isset.updatedetailList)
			{
				field.Name = "updatedetailList";
				field.Type = TType.I32;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(UpdatedetailList);
				oprot.WriteFieldEnd();
			}
			if (__isset.updateDanceRoomInfos)
			{
				field.Name = "updateDanceRoomInfos";
				field.Type = TType.I32;
				field.ID = 7;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(UpdateDanceRoomInfos);
				oprot.WriteFieldEnd();
			}
			if (__isset.updateGuildInfos)
			{
				field.Name = "updateGuildInfos";
				field.Type = TType.I32;
				field.ID = 8;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(UpdateGuildInfos);
				oprot.WriteFieldEnd();
			}
			if (__isset.updateWeddingNotices)
			{
				field.Name = "updateWeddingNotices";
				field.Type = TType.I32;
				field.ID = 9;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(UpdateWeddingNotices);
				oprot.WriteFieldEnd();
			}
			if (__isset.updateWeddingRoomInfos)
			{
				field.Name = "updateWeddingRoomInfos";
				field.Type = TType.I32;
				field.ID = 10;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(UpdateWeddingRoomInfos);
				oprot.WriteFieldEnd();
			}
			if (__isset.updateGuildTaskContribRanks)
			{
				field.Name = "updateGuildTaskContribRanks";
				field.Type = TType.I32;
				field.ID = 11;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(UpdateGuildTaskContribRanks);
				oprot.WriteFieldEnd();
			}
			if (UpdateFBRankInfoList != null && __isset.updateFBRankInfoList)
			{
				field.Name = "updateFBRankInfoList";
				field.Type = TType.List;
				field.ID = 12;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, UpdateFBRankInfoList.Count));
				foreach (RankInfo _iter1 in UpdateFBRankInfoList)
				{
					_iter1.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (__isset.updateFBFriendsList)
			{
				field.Name = "updateFBFriendsList";
				field.Type = TType.I32;
				field.ID = 13;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(UpdateFBFriendsList);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
