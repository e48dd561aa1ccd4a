/*
 * Holds a start index and a list of 64-bit ids as a Thrift struct, and moves it to and from a
 * TProtocol. Read walks the incoming fields by numeric ID until the stop marker and fills the
 * properties. Write emits only the fields whose isset flag is true, so those flags decide what
 * goes on the wire, and only the property setters raise them.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CommonDataPageIds : TBase
	{
		private int _startIndex;
		private List<long> _cacheIds;
		/// <summary>
		/// Per-field presence flags. They start false, which lets Write tell an unset StartIndex
		/// apart from one set to 0.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool startIndex;
			public bool cacheIds;
		}

		public int StartIndex
		{
			get
			{
				return this._startIndex;
			}
			// Assigning any value, even 0, marks the field present.
			set
			{
				this.__isset.startIndex = true;
				this._startIndex = value;
			}
		}

		public List<long> CacheIds
		{
			get
			{
				return this._cacheIds;
			}
			set
			{
				this.__isset.cacheIds = true;
				this._cacheIds = value;
			}
		}

		public CommonDataPageIds()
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
							StartIndex = iprot.ReadI32();
						}
						else
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.List)
						{
							// A fresh list replaces any earlier one, so a repeated field 2 keeps
							// only its last occurrence. A count of 0 leaves an empty, non-null
							// list.
							CacheIds = new List<long>();
							TList _list0 = iprot.ReadListBegin();
							for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
							{
								long _elem0 = iprot.ReadI64();
								CacheIds.Add(_elem0);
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
			TStruct struc = new TStruct("CommonDataPageIds");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (__isset.startIndex)
			{
				field.Name = "startIndex";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(StartIndex);
				oprot.WriteFieldEnd();
			}
			// A null list is left out even when flagged. For example, CacheIds = {5, 9} is written
			// as a list header of two I64 values, followed by 5 and 9.
			if (CacheIds != null && __isset.cacheIds)
			{
				field.Name = "cacheIds";
				field.Type = TType.List;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.I64, CacheIds.Count));
				foreach (long _iter0 in CacheIds)
				{
					oprot.WriteI64(_iter0);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
