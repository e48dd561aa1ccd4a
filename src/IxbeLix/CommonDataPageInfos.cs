/*
 * Carries one page of shared data as a Thrift struct: a total size, a list of CommonDataPageIds
 * entries, a 16-bit version, and ten lists of update records of various record types. Read
 * dispatches each incoming field on its numeric ID (1 to 13) and checks the wire type. For list
 * fields it builds a fresh list whose elements each read themselves from the same protocol. Write
 * does the reverse in ascending ID order. Each property setter flags its field in __isset, and
 * Write sends a field only when that flag is set and, for lists, the list is non-null.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CommonDataPageInfos : TBase
	{
		/// <summary>
		/// Sent as field 1 with type I32. It is read and written only through TotalSize, so the
		/// presence flag follows it.
		/// </summary>
		private int _totalSize;
		/// <summary>
		/// Field 2. Each element is a nested struct that carries its own start index and id list.
		/// </summary>
		private List<CommonDataPageIds> _pageIds;
		/// <summary>
		/// Field 3 uses the 16-bit I16 wire type. An incoming version sent as any other type is
		/// skipped and leaves Version untouched.
		/// </summary>
		private short _version;
		private List<MallItem> _updateMallItems;
		private List<GroundRoomInfo> _updateGroundRoomInfos;
		private List<DeposerDetail> _updatedetailList;
		private List<DanceRoomInfo> _updateDanceRoomInfos;
		private List<GuildBaseInfo> _updateGuildInfos;
		private List<WeddingNotice> _updateWeddingNotices;
		private List<WeddingRoomInfo> _updateWeddingRoomInfos;
		private List<GuildTaskContribRankInfo> _updateGuildTaskContribRanks;
		private List<RankInfo> _updateFBRankInfoList;
		private List<FBFriendBaseInfo> _updateFBFriendsList;
		/// <summary>
		/// Public, so callers can clear a flag directly to stop a field being written without
		/// changing its value.
		/// </summary>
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
			// Setting 0 still marks the field present, so Write sends it; only a never-assigned
			// TotalSize is left out.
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

		public List<MallItem> UpdateMallItems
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

		public List<GroundRoomInfo> UpdateGroundRoomInfos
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

		public List<DeposerDetail> UpdatedetailList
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

		public List<DanceRoomInfo> UpdateDanceRoomInfos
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

		public List<GuildBaseInfo> UpdateGuildInfos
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

		public List<WeddingNotice> UpdateWeddingNotices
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

		public List<WeddingRoomInfo> UpdateWeddingRoomInfos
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

		public List<GuildTaskContribRankInfo> UpdateGuildTaskContribRanks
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

		public List<FBFriendBaseInfo> UpdateFBFriendsList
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

		/// <summary>
		/// Fills this instance from the protocol. Fields absent from the input keep whatever value
		/// and flag they already had, so reusing an instance for a second Read can carry old data
		/// over.
		/// </summary>
		public void Read(TProtocol iprot)
		{
			TField field;
			iprot.ReadStructBegin();
			while (true)
			{
				// Every field header is followed by its value. The loop ends only on the Stop
				// type, which carries no ID or value.
				field = iprot.ReadFieldBegin();
				if (field.Type == TType.Stop)
				{
					break;
				}
				switch (field.ID)
				{
					case 1:
						// A type mismatch is tolerated: the value is skipped rather than cast, and
						// the field stays unset.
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
							// Assigning through the property sets the flag before any element is
							// read. If an element read throws, PageIds holds the elements read so
							// far.
							PageIds = new List<CommonDataPageIds>();
							TList _list0 = iprot.ReadListBegin();
							for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
							{
								CommonDataPageIds _elem0 = new CommonDataPageIds();
								// The nested Read consumes the element's fields up to its own Stop
								// marker, leaving the stream at the next list element or at
								// ReadListEnd.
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
					// Fields 4 through 13 follow the same pattern as field 2: confirm the List
					// type, replace the list, then let each element read itself. A repeated ID
					// keeps only the last occurrence.
					case 4:
						if (field.Type == TType.List)
						{
							UpdateMallItems = new List<MallItem>();
							TList _list1 = iprot.ReadListBegin();
							for (int _i1 = 0; _i1 < _list1.Count; ++_i1)
							{
								MallItem _elem1 = new MallItem();
								_elem1.Read(iprot);
								UpdateMallItems.Add(_elem1);
							}
							iprot.ReadListEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == TType.List)
						{
							UpdateGroundRoomInfos = new List<GroundRoomInfo>();
							TList _list2 = iprot.ReadListBegin();
							for (int _i2 = 0; _i2 < _list2.Count; ++_i2)
							{
								GroundRoomInfo _elem2 = new GroundRoomInfo();
								_elem2.Read(iprot);
								UpdateGroundRoomInfos.Add(_elem2);
							}
							iprot.ReadListEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 6:
						if (field.Type == TType.List)
						{
							UpdatedetailList = new List<DeposerDetail>();
							TList _list3 = iprot.ReadListBegin();
							for (int _i3 = 0; _i3 < _list3.Count; ++_i3)
							{
								DeposerDetail _elem3 = new DeposerDetail();
								_elem3.Read(iprot);
								UpdatedetailList.Add(_elem3);
							}
							iprot.ReadListEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 7:
						if (field.Type == TType.List)
						{
							UpdateDanceRoomInfos = new List<DanceRoomInfo>();
							TList _list4 = iprot.ReadListBegin();
							for (int _i4 = 0; _i4 < _list4.Count; ++_i4)
							{
								DanceRoomInfo _elem4 = new DanceRoomInfo();
								_elem4.Read(iprot);
								UpdateDanceRoomInfos.Add(_elem4);
							}
							iprot.ReadListEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 8:
						if (field.Type == TType.List)
						{
							UpdateGuildInfos = new List<GuildBaseInfo>();
							TList _list5 = iprot.ReadListBegin();
							for (int _i5 = 0; _i5 < _list5.Count; ++_i5)
							{
								GuildBaseInfo _elem5 = new GuildBaseInfo();
								_elem5.Read(iprot);
								UpdateGuildInfos.Add(_elem5);
							}
							iprot.ReadListEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 9:
						if (field.Type == TType.List)
						{
							UpdateWeddingNotices = new List<WeddingNotice>();
							TList _list6 = iprot.ReadListBegin();
							for (int _i6 = 0; _i6 < _list6.Count; ++_i6)
							{
								WeddingNotice _elem6 = new WeddingNotice();
								_elem6.Read(iprot);
								UpdateWeddingNotices.Add(_elem6);
							}
							iprot.ReadListEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 10:
						if (field.Type == TType.List)
						{
							UpdateWeddingRoomInfos = new List<WeddingRoomInfo>();
							TList _list7 = iprot.ReadListBegin();
							for (int _i7 = 0; _i7 < _list7.Count; ++_i7)
							{
								WeddingRoomInfo _elem7 = new WeddingRoomInfo();
								_elem7.Read(iprot);
								UpdateWeddingRoomInfos.Add(_elem7);
							}
							iprot.ReadListEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 11:
						if (field.Type == TType.List)
						{
							UpdateGuildTaskContribRanks = new List<GuildTaskContribRankInfo>();
							TList _list8 = iprot.ReadListBegin();
							for (int _i8 = 0; _i8 < _list8.Count; ++_i8)
							{
								GuildTaskContribRankInfo _elem8 = new GuildTaskContribRankInfo();
								_elem8.Read(iprot);
								UpdateGuildTaskContribRanks.Add(_elem8);
							}
							iprot.ReadListEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 12:
						if (field.Type == TType.List)
						{
							// Field 12's list holds RankInfo records. As with the others, a
							// non-List type for ID 12 is skipped, not converted.
							UpdateFBRankInfoList = new List<RankInfo>();
							TList _list9 = iprot.ReadListBegin();
							for (int _i9 = 0; _i9 < _list9.Count; ++_i9)
							{
								RankInfo _elem9 = new RankInfo();
								_elem9.Read(iprot);
								UpdateFBRankInfoList.Add(_elem9);
							}
							iprot.ReadListEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 13:
						if (field.Type == TType.List)
						{
							// The counter runs from 0 up to the header count, so a count of 0
							// gives an empty, non-null list with its flag set.
							UpdateFBFriendsList = new List<FBFriendBaseInfo>();
							TList _list10 = iprot.ReadListBegin();
							for (int _i10 = 0; _i10 < _list10.Count; ++_i10)
							{
								FBFriendBaseInfo _elem10 = new FBFriendBaseInfo();
								_elem10.Read(iprot);
								UpdateFBFriendsList.Add(_elem10);
							}
							iprot.ReadListEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					// IDs outside 1 to 13 are skipped, so input that carries extra fields can
					// still be read.
					default:
						TProtocolUtil.Skip(iprot, field.Type);
						break;
				}
				// Called on both the handled and the skipped paths, which keeps every
				// ReadFieldBegin paired with an end.
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		/// <summary>
		/// Writes the fields in ID order; the receiving Read accepts any order because it switches
		/// on ID.
		/// </summary>
		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CommonDataPageInfos");
			oprot.WriteStructBegin(struc);
			// One TField instance is reused; Name, Type and ID are overwritten before each
			// WriteFieldBegin.
			TField field = new TField();
			// Scalar fields have no null check, so a flagged TotalSize is written even if it is 0.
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
				// The list header declares element type Struct and the current count. For example,
				// two entries give a header of (Struct, 2), and then each entry writes its own
				// fields and stop marker.
				oprot.WriteListBegin(new TList(TType.Struct, PageIds.Count));
				foreach (CommonDataPageIds _iter0 in PageIds)
				{
					_iter0.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			// Version goes out as I16, matching the type Read checks for field 3.
			if (__isset.version)
			{
				field.Name = "version";
				field.Type = TType.I16;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(Version);
				oprot.WriteFieldEnd();
			}
			// Same rule as pageIds: an empty but non-null list is still written as a zero-length
			// list, while a null one is omitted even if flagged.
			if (UpdateMallItems != null && __isset.updateMallItems)
			{
				field.Name = "updateMallItems";
				field.Type = TType.List;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, UpdateMallItems.Count));
				foreach (MallItem _iter1 in UpdateMallItems)
				{
					_iter1.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (UpdateGroundRoomInfos != null && __isset.updateGroundRoomInfos)
			{
				field.Name = "updateGroundRoomInfos";
				field.Type = TType.List;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, UpdateGroundRoomInfos.Count));
				foreach (GroundRoomInfo _iter2 in UpdateGroundRoomInfos)
				{
					_iter2.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (UpdatedetailList != null && __isset.updatedetailList)
			{
				field.Name = "updatedetailList";
				field.Type = TType.List;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				// Count is taken when the header is written. If the list changed before the
				// foreach finished, the header would disagree with the elements, and List
				// enumeration throws on modification.
				oprot.WriteListBegin(new TList(TType.Struct, UpdatedetailList.Count));
				foreach (DeposerDetail _iter3 in UpdatedetailList)
				{
					_iter3.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (UpdateDanceRoomInfos != null && __isset.updateDanceRoomInfos)
			{
				field.Name = "updateDanceRoomInfos";
				field.Type = TType.List;
				field.ID = 7;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, UpdateDanceRoomInfos.Count));
				foreach (DanceRoomInfo _iter4 in UpdateDanceRoomInfos)
				{
					_iter4.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (UpdateGuildInfos != null && __isset.updateGuildInfos)
			{
				field.Name = "updateGuildInfos";
				field.Type = TType.List;
				field.ID = 8;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, UpdateGuildInfos.Count));
				foreach (GuildBaseInfo _iter5 in UpdateGuildInfos)
				{
					_iter5.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (UpdateWeddingNotices != null && __isset.updateWeddingNotices)
			{
				field.Name = "updateWeddingNotices";
				field.Type = TType.List;
				field.ID = 9;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, UpdateWeddingNotices.Count));
				foreach (WeddingNotice _iter6 in UpdateWeddingNotices)
				{
					_iter6.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (UpdateWeddingRoomInfos != null && __isset.updateWeddingRoomInfos)
			{
				field.Name = "updateWeddingRoomInfos";
				field.Type = TType.List;
				field.ID = 10;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, UpdateWeddingRoomInfos.Count));
				foreach (WeddingRoomInfo _iter7 in UpdateWeddingRoomInfos)
				{
					_iter7.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (UpdateGuildTaskContribRanks != null && __isset.updateGuildTaskContribRanks)
			{
				field.Name = "updateGuildTaskContribRanks";
				field.Type = TType.List;
				field.ID = 11;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, UpdateGuildTaskContribRanks.Count));
				foreach (GuildTaskContribRankInfo _iter8 in UpdateGuildTaskContribRanks)
				{
					_iter8.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (UpdateFBRankInfoList != null && __isset.updateFBRankInfoList)
			{
				field.Name = "updateFBRankInfoList";
				field.Type = TType.List;
				field.ID = 12;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, UpdateFBRankInfoList.Count));
				foreach (RankInfo _iter9 in UpdateFBRankInfoList)
				{
					_iter9.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			// Field 13 is the last one written, and its entries go out in the list's current
			// order.
			if (UpdateFBFriendsList != null && __isset.updateFBFriendsList)
			{
				field.Name = "updateFBFriendsList";
				field.Type = TType.List;
				field.ID = 13;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, UpdateFBFriendsList.Count));
				foreach (FBFriendBaseInfo _iter10 in UpdateFBFriendsList)
				{
					_iter10.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			// The stop marker ends the field sequence; Read relies on it to leave its loop.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
