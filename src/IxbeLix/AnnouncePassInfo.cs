/*
 * Holds one announcement's pass result and converts it to and from a Thrift stream, nesting
 * condition results, two prize structs and a list of cheer value results. Each property setter
 * records a flag in __isset. Write emits a field only when its flag is set, and also skips
 * reference fields that are null, so a hand-built object sends just what was assigned. Read walks
 * the incoming fields until the Stop marker and hands nested structs and list elements to their
 * own Read methods. The field IDs and wire types here must therefore agree with the peer's
 * definition.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class AnnouncePassInfo : TBase
	{
		private int _announceId;
		private List<PassCheerCondResult> _condResultList;
		private byte _passRank;
		private PrizeInfo _prizeInfos;
		private PrizeInfo _extraPrizeInfos;
		private List<DanceCheerValResult> _cheerValResults;
		/// <summary>
		/// One flag per field, all false on a new object; setters and Read turn them on, and
		/// nothing here turns them off. Assigning a default such as 0 still sets the flag, so that
		/// value is written.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool announceId;
			public bool condResultList;
			public bool passRank;
			public bool prizeInfos;
			public bool extraPrizeInfos;
			public bool cheerValResults;
		}

		public int AnnounceId
		{
			get
			{
				return this._announceId;
			}
			set
			{
				this.__isset.announceId = true;
				this._announceId = value;
			}
		}

		public List<PassCheerCondResult> CondResultList
		{
			get
			{
				return this._condResultList;
			}
			set
			{
				this.__isset.condResultList = true;
				this._condResultList = value;
			}
		}

		public byte PassRank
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

		public AnnouncePassInfo()
		{
		}

		/// <summary>
		/// Fields may arrive in any order, and each is matched by ID and wire type. A type mismatch
		/// or an unknown ID is skipped rather than failing, so extra fields from a peer do not stop
		/// the read. Nothing is cleared first, so reading into a reused object keeps any field the
		/// stream leaves out.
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
						if (field.Type == TType.I32)
						{
							AnnounceId = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.List)
						{
							// A fresh list replaces any earlier one. The element count comes from
							// the list header, so a count of 0 gives an empty, non-null list with
							// its flag set.
							CondResultList = new List<PassCheerCondResult>();
							TList _list0 = iprot.ReadListBegin();
							for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
							{
								PassCheerCondResult _elem0 = new PassCheerCondResult();
								_elem0.Read(iprot);
								CondResultList.Add(_elem0);
							}
							iprot.ReadListEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.Byte)
						{
							PassRank = iprot.ReadByte();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.Struct)
						{
							PrizeInfos = new PrizeInfo();
							PrizeInfos.Read(iprot);
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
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
					case 6:
						if (field.Type == TType.List)
						{
							CheerValResults = new List<DanceCheerValResult>();
							TList _list1 = iprot.ReadListBegin();
							for (int _i1 = 0; _i1 < _list1.Count; ++_i1)
							{
								DanceCheerValResult _elem1 = new DanceCheerValResult();
								_elem1.Read(iprot);
								CheerValResults.Add(_elem1);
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

		/// <summary>
		/// Fields go out in ascending ID order, each guarded by its flag. A list set to null has
		/// its flag on but is dropped by the null check. Example: with only AnnounceId = 5 set,
		/// this writes field 1 as I32 5, then Stop.
		/// </summary>
		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("AnnouncePassInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.announceId)
			{
				field.Name = "announceId";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(AnnounceId);
				oprot.WriteFieldEnd();
			}
			if (CondResultList != null && __isset.condResultList)
			{
				field.Name = "condResultList";
				field.Type = TType.List;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				// The header carries element type Struct and the Count, which the reading side
				// uses as its loop bound.
				oprot.WriteListBegin(new TList(TType.Struct, CondResultList.Count));
				foreach (PassCheerCondResult _iter0 in CondResultList)
				{
					_iter0.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (__isset.passRank)
			{
				field.Name = "passRank";
				field.Type = TType.Byte;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(PassRank);
				oprot.WriteFieldEnd();
			}
			if (PrizeInfos != null && __isset.prizeInfos)
			{
				field.Name = "prizeInfos";
				field.Type = TType.Struct;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				PrizeInfos.Write(oprot);
				oprot.WriteFieldEnd();
			}
			if (ExtraPrizeInfos != null && __isset.extraPrizeInfos)
			{
				field.Name = "extraPrizeInfos";
				field.Type = TType.Struct;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				ExtraPrizeInfos.Write(oprot);
				oprot.WriteFieldEnd();
			}
			if (CheerValResults != null && __isset.cheerValResults)
			{
				field.Name = "cheerValResults";
				field.Type = TType.List;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, CheerValResults.Count));
				foreach (DanceCheerValResult _iter1 in CheerValResults)
				{
					_iter1.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			// The Stop marker is what ends Read's field loop on the receiving side.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
