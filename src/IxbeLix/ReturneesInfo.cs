/*
 * Bundles a BriefCardInfo and a list of RecallerPrizeInfo entries into one Thrift struct with
 * fields 1 and 2. Setters mark __isset flags, and Write emits each field only when it is both
 * flagged and non-null. Read rebuilds the nested objects by delegating to their own Read methods
 * on the same protocol.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class ReturneesInfo : TBase
	{
		private BriefCardInfo _charInfo;
		private List<RecallerPrizeInfo> _prizes;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool charInfo;
			public bool prizes;
		}

		public BriefCardInfo CharInfo
		{
			get
			{
				return this._charInfo;
			}
			set
			{
				this.__isset.charInfo = true;
				this._charInfo = value;
			}
		}

		public List<RecallerPrizeInfo> Prizes
		{
			get
			{
				return this._prizes;
			}
			set
			{
				this.__isset.prizes = true;
				this._prizes = value;
			}
		}

		public ReturneesInfo()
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
						if (field.Type == TType.Struct)
						{
							// A fresh BriefCardInfo replaces any earlier one before its Read fills
							// it, so a repeated field 1 keeps only the last copy.
							CharInfo = new BriefCardInfo();
							CharInfo.Read(iprot);
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.List)
						{
							Prizes = new List<RecallerPrizeInfo>();
							TList _list0 = iprot.ReadListBegin();
							// The loop count comes from the list header; a count of 0 yields an
							// empty, non-null list whose flag is set.
							for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
							{
								RecallerPrizeInfo _elem0 = new RecallerPrizeInfo();
								_elem0.Read(iprot);
								Prizes.Add(_elem0);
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
			TStruct struc = new TStruct("ReturneesInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// An empty but non-null CharInfo or Prizes passes these checks, and an empty Prizes is
			// written with a count of 0.
			if (CharInfo != null && __isset.charInfo)
			{
				field.Name = "charInfo";
				field.Type = TType.Struct;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				CharInfo.Write(oprot);
				oprot.WriteFieldEnd();
			}
			if (Prizes != null && __isset.prizes)
			{
				field.Name = "prizes";
				field.Type = TType.List;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				// The header count is taken from Prizes.Count before iterating, and List
				// enumeration throws if the list changes while Write runs.
				oprot.WriteListBegin(new TList(TType.Struct, Prizes.Count));
				foreach (RecallerPrizeInfo _iter0 in Prizes)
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
