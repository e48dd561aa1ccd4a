/*
 * Describes a chapter as an integer id plus a list of nested raid records, each serialized as its
 * own Thrift struct. `Read` assigns a new list and then, for each element, creates a
 * `TourChapterRaidInfo` and lets it read itself from the same protocol. `Write` sends the list
 * header with element type `Struct` and then has each element write itself, so the nested class's
 * field layout is part of this struct's wire format.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class TourChapterInfo : TBase
	{
		private int _chapterId;
		private List<TourChapterRaidInfo> _activeRaidInfos;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool chapterId;
			public bool activeRaidInfos;
		}

		public int ChapterId
		{
			get
			{
				return this._chapterId;
			}
			set
			{
				this.__isset.chapterId = true;
				this._chapterId = value;
			}
		}

		public List<TourChapterRaidInfo> ActiveRaidInfos
		{
			get
			{
				return this._activeRaidInfos;
			}
			set
			{
				this.__isset.activeRaidInfos = true;
				this._activeRaidInfos = value;
			}
		}

		public TourChapterInfo()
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
							ChapterId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.List)
						{
							// The list is assigned and flagged before its elements are read, so a
							// failed nested read leaves a partial list in place.
							ActiveRaidInfos = new List<TourChapterRaidInfo>();
							TList _list0 = iprot.ReadListBegin();
							for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
							{
								TourChapterRaidInfo _elem0 = new TourChapterRaidInfo();
								// Each nested `Read` consumes bytes up to that element's own stop
								// marker. The next loop pass then starts at the next element.
								_elem0.Read(iprot);
								ActiveRaidInfos.Add(_elem0);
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
			TStruct struc = new TStruct("TourChapterInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.chapterId)
			{
				field.Name = "chapterId";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ChapterId);
				oprot.WriteFieldEnd();
			}
			if (ActiveRaidInfos != null && __isset.activeRaidInfos)
			{
				field.Name = "activeRaidInfos";
				field.Type = TType.List;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				// A null element in the list would fail at `_iter0.Write`. Only the list reference
				// itself is null-checked.
				oprot.WriteListBegin(new TList(TType.Struct, ActiveRaidInfos.Count));
				foreach (TourChapterRaidInfo _iter0 in ActiveRaidInfos)
				{
					_iter0.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
