/*
 * Wraps one optional list of 32-bit start indexes as a Thrift struct, read from and written to a
 * TProtocol under field ID 1.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CommonDataPageInfoQueryParam : TBase
	{
		private List<int> _startIndexes;
		/// <summary>
		/// Presence flag set by the StartIndexes setter, even when null is assigned; Write still
		/// omits a null list.
		/// </summary>
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool startIndexes;
		}

		public List<int> StartIndexes
		{
			get
			{
				return this._startIndexes;
			}
			set
			{
				this.__isset.startIndexes = true;
				this._startIndexes = value;
			}
		}

		public CommonDataPageInfoQueryParam()
		{
		}

		public void Read(TProtocol iprot)
		{
			TField field;
			iprot.ReadStructBegin();
			while (true)
			{
				field = iprot.ReadFieldBegin();
				// Fields other than ID 1, or field 1 with a non-list type, are read and discarded
				// by Skip so the stream stays aligned at the next field header.
				if (field.Type == TType.Stop)
				{
					break;
				}
				switch (field.ID)
				{
					case 1:
						if (field.Type == TType.List)
						{
							StartIndexes = new List<int>();
							TList _list0 = iprot.ReadListBegin();
							for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
							{
								int _elem0 = iprot.ReadI32();
								StartIndexes.Add(_elem0);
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
			TStruct struc = new TStruct("CommonDataPageInfoQueryParam");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Both checks are needed: the flag says the field was assigned, and the null check
			// keeps Count and foreach from failing.
			if (StartIndexes != null && __isset.startIndexes)
			{
				field.Name = "startIndexes";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.I32, StartIndexes.Count));
				foreach (int _iter0 in StartIndexes)
				{
					oprot.WriteI32(_iter0);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
