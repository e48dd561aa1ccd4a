/*
 * Carries a version, a source type and two lists of 64-bit ids as a Thrift struct. Read accepts
 * fields 1 to 4 in any order and skips unknown IDs or mismatched types. Write emits each field
 * only if its setter flagged it, and writes lists only when they are also non-null.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CommonDataQueryByIdsParam : TBase
	{
		private short _version;
		private short _fromType;
		private List<long> _noCachedIds;
		private List<long> _cachedIds;
		/// <summary>
		/// The flags start false, so a new instance with nothing assigned writes only the stop
		/// marker, an empty struct.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool version;
			public bool fromType;
			public bool noCachedIds;
			public bool cachedIds;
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

		public List<long> NoCachedIds
		{
			get
			{
				return this._noCachedIds;
			}
			set
			{
				this.__isset.noCachedIds = true;
				this._noCachedIds = value;
			}
		}

		public List<long> CachedIds
		{
			get
			{
				return this._cachedIds;
			}
			set
			{
				this.__isset.cachedIds = true;
				this._cachedIds = value;
			}
		}

		public CommonDataQueryByIdsParam()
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
						// Both shorts travel as I16. A peer sending them as I32 would have them
						// skipped and left unset.
						if (field.Type == TType.I16)
						{
							Version = iprot.ReadI16();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I16)
						{
							FromType = iprot.ReadI16();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.List)
						{
							// The list is replaced wholesale, not merged: a second field 3 in the
							// same input discards the ids read from the first.
							NoCachedIds = new List<long>();
							TList _list0 = iprot.ReadListBegin();
							for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
							{
								long _elem0 = iprot.ReadI64();
								NoCachedIds.Add(_elem0);
							}
							iprot.ReadListEnd();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.List)
						{
							CachedIds = new List<long>();
							TList _list1 = iprot.ReadListBegin();
							for (int _i1 = 0; _i1 < _list1.Count; ++_i1)
							{
								long _elem1 = iprot.ReadI64();
								CachedIds.Add(_elem1);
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
			TStruct struc = new TStruct("CommonDataQueryByIdsParam");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Version and FromType have no null case, so their flags alone decide; for example,
			// FromType = 0 is still sent.
			if (__isset.version)
			{
				field.Name = "version";
				field.Type = TType.I16;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(Version);
				oprot.WriteFieldEnd();
			}
			if (__isset.fromType)
			{
				field.Name = "fromType";
				field.Type = TType.I16;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(FromType);
				oprot.WriteFieldEnd();
			}
			// Both id lists use element type I64. For example, NoCachedIds = {7} writes the header
			// (I64, 1) and then 7.
			if (NoCachedIds != null && __isset.noCachedIds)
			{
				field.Name = "noCachedIds";
				field.Type = TType.List;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.I64, NoCachedIds.Count));
				foreach (long _iter0 in NoCachedIds)
				{
					oprot.WriteI64(_iter0);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			// CachedIds is independent of NoCachedIds; either may be sent without the other.
			if (CachedIds != null && __isset.cachedIds)
			{
				field.Name = "cachedIds";
				field.Type = TType.List;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.I64, CachedIds.Count));
				foreach (long _iter1 in CachedIds)
				{
					oprot.WriteI64(_iter1);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			// The stop marker is always written, even when no field was flagged.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
