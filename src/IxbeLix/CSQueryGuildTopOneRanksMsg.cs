/*
 * Encodes a request holding an optional list of 16-bit rank types and an optional panel byte as a
 * Thrift struct. The setters mark each field present. Write emits rankTypes as field 1 and panelId
 * as field 2, each only when marked.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSQueryGuildTopOneRanksMsg : TBase
	{
		private List<short> _rankTypes;
		private byte _panelId;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool rankTypes;
			public bool panelId;
		}

		public List<short> RankTypes
		{
			get
			{
				return this._rankTypes;
			}
			set
			{
				this.__isset.rankTypes = true;
				this._rankTypes = value;
			}
		}

		public byte PanelId
		{
			get
			{
				return this._panelId;
			}
			set
			{
				this.__isset.panelId = true;
				this._panelId = value;
			}
		}

		public CSQueryGuildTopOneRanksMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSQueryGuildTopOneRanksMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// The list header carries the element type and the count read before iterating, so the
			// list must not change while Write runs. An empty list still goes out as a header with
			// zero elements. For example, [3, 7] writes a count of 2 followed by two I16 values.
			if (RankTypes != null && __isset.rankTypes)
			{
				field.Name = "rankTypes";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.I16, RankTypes.Count));
				foreach (short _iter0 in RankTypes)
				{
					oprot.WriteI16(_iter0);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			// A PanelId of 0 is still written, because only the flag is checked.
			if (__isset.panelId)
			{
				field.Name = "panelId";
				field.Type = TType.Byte;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(PanelId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
