/*
 * Holds a count and a list of RecommendPrizeStatus entries and converts them to and from a Thrift
 * struct with fields 1 and 2. Each property setter raises a matching flag in __isset. Write emits
 * a field only when its flag is set, and for the list only when it is also non-null. Read walks
 * the incoming fields by ID until the Stop marker and fills the properties, which raises their
 * flags.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class RecommendInfo : TBase
	{
		private int _count;
		private List<RecommendPrizeStatus> _prizeStatus;
		/// <summary>
		/// Public, so callers can clear a flag directly: setting __isset.count to false keeps
		/// _count but drops field 1 from the next Write.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool count;
			public bool prizeStatus;
		}

		public int Count
		{
			get
			{
				return this._count;
			}
			set
			{
				this.__isset.count = true;
				this._count = value;
			}
		}

		public List<RecommendPrizeStatus> PrizeStatus
		{
			get
			{
				return this._prizeStatus;
			}
			set
			{
				this.__isset.prizeStatus = true;
				this._prizeStatus = value;
			}
		}

		public RecommendInfo()
		{
		}

		public void Read(TProtocol iprot)
		{
			TField field;
			iprot.ReadStructBegin();
			// Read does not reset existing values or flags, so a reused instance keeps any field
			// that is absent from the stream.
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
							Count = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.List)
						{
							// The new list is assigned before its elements are read, so a second
							// field 2 in the stream replaces the first rather than appending to
							// it.
							PrizeStatus = new List<RecommendPrizeStatus>();
							TList _list0 = iprot.ReadListBegin();
							for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
							{
								RecommendPrizeStatus _elem0 = new RecommendPrizeStatus();
								_elem0.Read(iprot);
								PrizeStatus.Add(_elem0);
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
			TStruct struc = new TStruct("RecommendInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.count)
			{
				field.Name = "count";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Count);
				oprot.WriteFieldEnd();
			}
			if (PrizeStatus != null && __isset.prizeStatus)
			{
				field.Name = "prizeStatus";
				field.Type = TType.List;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, PrizeStatus.Count));
				foreach (RecommendPrizeStatus _iter0 in PrizeStatus)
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
