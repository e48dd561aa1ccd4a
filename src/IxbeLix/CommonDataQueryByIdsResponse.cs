/*
 * Carries lists of mall items, ground rooms, deposer details, dance rooms and guilds as a Thrift
 * struct, plus a 16-bit version and source type as fields 2 and 3. Read switches on field IDs 1 to
 * 7 and lets each list element read its own fields from the same protocol, skipping anything
 * unknown or mistyped. Write sends flagged fields in ID order, and lists only when non-null. The
 * property setters raise the __isset flags that Write consults.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CommonDataQueryByIdsResponse : TBase
	{
		/// <summary>
		/// This list is field 1, unlike CommonDataQueryByIdsParam where version is field 1. Field
		/// IDs, not declaration order, fix the wire layout.
		/// </summary>
		private List<MallItem> _mallItems;
		private short _version;
		private short _fromType;
		private List<GroundRoomInfo> _groundRoomInfos;
		/// <summary>
		/// Field 5 here, whereas CommonDataPageInfos sends the same-named list as field 6, so the
		/// two structs' IDs are not interchangeable.
		/// </summary>
		private List<DeposerDetail> _updatedetailList;
		private List<DanceRoomInfo> _danceRoomInfos;
		private List<GuildBaseInfo> _guildInfos;
		/// <summary>
		/// Public, mutable flags: clearing one suppresses that field in Write while its value stays
		/// in place.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool mallItems;
			public bool version;
			public bool fromType;
			public bool groundRoomInfos;
			public bool updatedetailList;
			public bool danceRoomInfos;
			public bool guildInfos;
		}

		public List<MallItem> MallItems
		{
			get
			{
				return this._mallItems;
			}
			// The setter stores the caller's list reference, so later changes to that list are
			// what Write sends.
			set
			{
				this.__isset.mallItems = true;
				this._mallItems = value;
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

		public short FromType
		{
			get
			{
				return this._fromType;
			}
			set
			{
				this.__isset.fromType = true;
				this._fromType = value;
			}
		}

		public List<GroundRoomInfo> GroundRoomInfos
		{
			get
			{
				return this._groundRoomInfos;
			}
			set
			{
				this.__isset.groundRoomInfos = true;
				this._groundRoomInfos = value;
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

		public List<DanceRoomInfo> DanceRoomInfos
		{
			get
			{
				return this._danceRoomInfos;
			}
			set
			{
				this.__isset.danceRoomInfos = true;
				this._danceRoomInfos = value;
			}
		}

		public List<GuildBaseInfo> GuildInfos
		{
			get
			{
				return this._guildInfos;
			}
			set
			{
				this.__isset.guildInfos = true;
				this._guildInfos = value;
			}
		}

		public CommonDataQueryByIdsResponse()
		{
		}

		/// <summary>
		/// Reads into this instance without clearing it first, so fields missing from the input
		/// keep their prior contents and flags.
		/// </summary>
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
						if (field.Type == TType.List)
						{
							// Property assignment sets the mallItems flag before any element is
							// read.
							MallItems = new List<MallItem>();
							TList _list0 = iprot.ReadListBegin();
							for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
							{
								MallItem _elem0 = new MallItem();
								// Each MallItem reads up to its own stop marker, leaving the
								// stream at the next element.
								_elem0.Read(iprot);
								MallItems.Add(_elem0);
							}
							iprot.ReadListEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						// Field 2 must be I16; otherwise it is skipped and Version keeps its
						// previous value.
						if (field.Type == TType.I16)
						{
							Version = iprot.ReadI16();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I16)
						{
							FromType = iprot.ReadI16();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.List)
						{
							GroundRoomInfos = new List<GroundRoomInfo>();
							TList _list1 = iprot.ReadListBegin();
							for (int _i1 = 0; _i1 < _list1.Count; ++_i1)
							{
								GroundRoomInfo _elem1 = new GroundRoomInfo();
								_elem1.Read(iprot);
								GroundRoomInfos.Add(_elem1);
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
							UpdatedetailList = new List<DeposerDetail>();
							TList _list2 = iprot.ReadListBegin();
							for (int _i2 = 0; _i2 < _list2.Count; ++_i2)
							{
								DeposerDetail _elem2 = new DeposerDetail();
								_elem2.Read(iprot);
								UpdatedetailList.Add(_elem2);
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
							DanceRoomInfos = new List<DanceRoomInfo>();
							TList _list3 = iprot.ReadListBegin();
							for (int _i3 = 0; _i3 < _list3.Count; ++_i3)
							{
								DanceRoomInfo _elem3 = new DanceRoomInfo();
								_elem3.Read(iprot);
								DanceRoomInfos.Add(_elem3);
							}
							iprot.ReadListEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					// Last handled ID. GuildBaseInfo elements read themselves as in the lists
					// above.
					case 7:
						if (field.Type == TType.List)
						{
							GuildInfos = new List<GuildBaseInfo>();
							TList _list4 = iprot.ReadListBegin();
							for (int _i4 = 0; _i4 < _list4.Count; ++_i4)
							{
								GuildBaseInfo _elem4 = new GuildBaseInfo();
								_elem4.Read(iprot);
								GuildInfos.Add(_elem4);
							}
							iprot.ReadListEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					// IDs other than 1 to 7 are skipped, including ones another struct uses, such
					// as 8 to 13 in CommonDataPageInfos.
					default:
						TProtocolUtil.Skip(iprot, field.Type);
						break;
				}
				// Called on both the handled and the skipped paths, so each ReadFieldBegin has a
				// matching end.
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		/// <summary>
		/// Emits fields in ID order, so MallItems comes first; a receiving Read does not depend on
		/// that order.
		/// </summary>
		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CommonDataQueryByIdsResponse");
			oprot.WriteStructBegin(struc);
			// A single TField is reused, and each block sets all three of Name, Type and ID before
			// writing.
			TField field = new TField();
			if (MallItems != null && __isset.mallItems)
			{
				field.Name = "mallItems";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The header carries element type Struct and the count. For example, three items
				// give (Struct, 3) followed by three nested structs.
				oprot.WriteListBegin(new TList(TType.Struct, MallItems.Count));
				foreach (MallItem _iter0 in MallItems)
				{
					_iter0.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			// There is no null check for the shorts, so a flagged Version of 0 is written.
			if (__isset.version)
			{
				field.Name = "version";
				field.Type = TType.I16;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(Version);
				oprot.WriteFieldEnd();
			}
			if (__isset.fromType)
			{
				field.Name = "fromType";
				field.Type = TType.I16;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(FromType);
				oprot.WriteFieldEnd();
			}
			if (GroundRoomInfos != null && __isset.groundRoomInfos)
			{
				field.Name = "groundRoomInfos";
				field.Type = TType.List;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, GroundRoomInfos.Count));
				foreach (GroundRoomInfo _iter1 in GroundRoomInfos)
				{
					_iter1.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (UpdatedetailList != null && __isset.updatedetailList)
			{
				field.Name = "updatedetailList";
				field.Type = TType.List;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, UpdatedetailList.Count));
				foreach (DeposerDetail _iter2 in UpdatedetailList)
				{
					_iter2.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (DanceRoomInfos != null && __isset.danceRoomInfos)
			{
				field.Name = "danceRoomInfos";
				field.Type = TType.List;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, DanceRoomInfos.Count));
				foreach (DanceRoomInfo _iter3 in DanceRoomInfos)
				{
					_iter3.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			// A non-null, flagged but empty list is written as a zero-length list rather than
			// omitted.
			if (GuildInfos != null && __isset.guildInfos)
			{
				field.Name = "guildInfos";
				field.Type = TType.List;
				field.ID = 7;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, GuildInfos.Count));
				foreach (GuildBaseInfo _iter4 in GuildInfos)
				{
					_iter4.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			// The stop marker is what ends the field loop in Read.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
