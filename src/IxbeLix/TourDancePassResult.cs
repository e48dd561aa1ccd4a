/*
 * Gathers the outcome of one dance attempt: whether it passes, the raid and chapter ids, two
 * condition results, a rank, two prize blocks and a list of per-value results. These are mapped to
 * Thrift field ids 1 to 9. The nested struct fields and list elements are built here and then read
 * or written by their own classes on the same protocol. The setters mark presence in `__isset`,
 * and `Write` sends scalar fields when flagged and reference fields only when they are also
 * non-null. All fields are written in id order, each followed by its value.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class TourDancePassResult : TBase
	{
		private bool _canPassTour;
		private int _raidId;
		private int _chapterId;
		/// <summary>
		/// The basic and extra condition results share one type and are told apart only by field
		/// id, 4 or 5.
		/// </summary>
		private PassCheerCondResult _basicPassCondResult;
		private PassCheerCondResult _extraPassCondResult;
		/// <summary>
		/// Held as a 32-bit integer, unlike the byte-sized rank in `TourChapterRaidInfo`.
		/// </summary>
		private int _passRank;
		/// <summary>
		/// The regular and extra prizes share the `PrizeInfo` type and are told apart only by field
		/// id, 7 or 8.
		/// </summary>
		private PrizeInfo _prizeInfos;
		private PrizeInfo _extraPrizeInfos;
		private List<DanceCheerValResult> _cheerValResults;
		/// <summary>
		/// Nine flags, one per field. Reference fields need both a raised flag and a non-null value
		/// to be written.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool canPassTour;
			public bool raidId;
			public bool chapterId;
			public bool basicPassCondResult;
			public bool extraPassCondResult;
			public bool passRank;
			public bool prizeInfos;
			public bool extraPrizeInfos;
			public bool cheerValResults;
		}

		public bool CanPassTour
		{
			get
			{
				return this._canPassTour;
			}
			set
			{
				this.__isset.canPassTour = true;
				this._canPassTour = value;
			}
		}

		public int RaidId
		{
			get
			{
				return this._raidId;
			}
			set
			{
				this.__isset.raidId = true;
				this._raidId = value;
			}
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

		public PassCheerCondResult BasicPassCondResult
		{
			get
			{
				return this._basicPassCondResult;
			}
			set
			{
				this.__isset.basicPassCondResult = true;
				this._basicPassCondResult = value;
			}
		}

		public PassCheerCondResult ExtraPassCondResult
		{
			get
			{
				return this._extraPassCondResult;
			}
			set
			{
				this.__isset.extraPassCondResult = true;
				this._extraPassCondResult = value;
			}
		}

		public int PassRank
		{
			get
			{
				return this._passRank;
			}
			set
			{
				this.__isset.passRank = true;
				this._passRank = value;
			}
		}

		public PrizeInfo PrizeInfos
		{
			get
			{
				return this._prizeInfos;
			}
			set
			{
				this.__isset.prizeInfos = true;
				this._prizeInfos = value;
			}
		}

		public PrizeInfo ExtraPrizeInfos
		{
			get
			{
				return this._extraPrizeInfos;
			}
			set
			{
				this.__isset.extraPrizeInfos = true;
				this._extraPrizeInfos = value;
			}
		}

		public List<DanceCheerValResult> CheerValResults
		{
			get
			{
				return this._cheerValResults;
			}
			set
			{
				this.__isset.cheerValResults = true;
				this._cheerValResults = value;
			}
		}

		public TourDancePassResult()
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
				// Any id above 9 falls to the default branch and is skipped. For struct or list
				// types, `Skip` consumes the whole nested value.
				switch (field.ID)
				{
					case 1:
						if (field.Type == TType.Bool)
						{
							CanPassTour = iprot.ReadBool();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							RaidId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I32)
						{
							ChapterId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.Struct)
						{
							// The property is set first, which raises its flag, and the nested
							// object then reads itself. If that read throws, the object stays
							// half-filled and still flagged.
							BasicPassCondResult = new PassCheerCondResult();
							BasicPassCondResult.Read(iprot);
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == TType.Struct)
						{
							ExtraPassCondResult = new PassCheerCondResult();
							ExtraPassCondResult.Read(iprot);
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 6:
						if (field.Type == TType.I32)
						{
							PassRank = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 7:
						if (field.Type == TType.Struct)
						{
							// A new `PrizeInfo` replaces any earlier one. Data from a previous
							// read is not merged into it.
							PrizeInfos = new PrizeInfo();
							PrizeInfos.Read(iprot);
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 8:
						if (field.Type == TType.Struct)
						{
							ExtraPrizeInfos = new PrizeInfo();
							ExtraPrizeInfos.Read(iprot);
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 9:
						if (field.Type == TType.List)
						{
							// Each element is a new `DanceCheerValResult` read in turn. The loop
							// count comes from the list header, so 0 gives an empty but flagged
							// list.
							CheerValResults = new List<DanceCheerValResult>();
							TList _list0 = iprot.ReadListBegin();
							for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
							{
								DanceCheerValResult _elem0 = new DanceCheerValResult();
								_elem0.Read(iprot);
								CheerValResults.Add(_elem0);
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
			TStruct struc = new TStruct("TourDancePassResult");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Fields are written in id order. The reader matches by id, so the order is for
			// readability only.
			if (__isset.canPassTour)
			{
				field.Name = "canPassTour";
				field.Type = TType.Bool;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(CanPassTour);
				oprot.WriteFieldEnd();
			}
			if (__isset.raidId)
			{
				field.Name = "raidId";
				field.Type = TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(RaidId);
				oprot.WriteFieldEnd();
			}
			if (__isset.chapterId)
			{
				field.Name = "chapterId";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ChapterId);
				oprot.WriteFieldEnd();
			}
			// Without the null check, a flagged but null nested result would throw in `Write`.
			if (BasicPassCondResult != null && __isset.basicPassCondResult)
			{
				field.Name = "basicPassCondResult";
				field.Type = TType.Struct;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				BasicPassCondResult.Write(oprot);
				oprot.WriteFieldEnd();
			}
			if (ExtraPassCondResult != null && __isset.extraPassCondResult)
			{
				field.Name = "extraPassCondResult";
				field.Type = TType.Struct;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				ExtraPassCondResult.Write(oprot);
				oprot.WriteFieldEnd();
			}
			if (__isset.passRank)
			{
				field.Name = "passRank";
				field.Type = TType.I32;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(PassRank);
				oprot.WriteFieldEnd();
			}
			if (PrizeInfos != null && __isset.prizeInfos)
			{
				field.Name = "prizeInfos";
				field.Type = TType.Struct;
				field.ID = 7;
				oprot.WriteFieldBegin(field);
				PrizeInfos.Write(oprot);
				oprot.WriteFieldEnd();
			}
			if (ExtraPrizeInfos != null && __isset.extraPrizeInfos)
			{
				field.Name = "extraPrizeInfos";
				field.Type = TType.Struct;
				field.ID = 8;
				oprot.WriteFieldBegin(field);
				ExtraPrizeInfos.Write(oprot);
				oprot.WriteFieldEnd();
			}
			if (CheerValResults != null && __isset.cheerValResults)
			{
				field.Name = "cheerValResults";
				field.Type = TType.List;
				field.ID = 9;
				oprot.WriteFieldBegin(field);
				// The header's element count comes from `CheerValResults.Count` before the
				// elements are written. Each element then writes its own struct and stop marker.
				oprot.WriteListBegin(new TList(TType.Struct, CheerValResults.Count));
				foreach (DanceCheerValResult _iter0 in CheerValResults)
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
