/*
 * Serializes an optional list of 16-bit IDs as field 1 of a Thrift struct. The Ids setter marks
 * the field present. Write emits it only when it is both marked and non-null.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSQueryMusicLockInfoMsg : TBase
	{
		private List<short> _ids;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool ids;
		}

		public List<short> Ids
		{
			get
			{
				return this._ids;
			}
			set
			{
				this.__isset.ids = true;
				this._ids = value;
			}
		}

		public CSQueryMusicLockInfoMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSQueryMusicLockInfoMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (Ids != null && __isset.ids)
			{
				field.Name = "ids";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The count is taken from the list before the loop writes each element as I16, so
				// the list must stay unchanged while Write runs. An empty list sends a zero-length
				// list.
				oprot.WriteListBegin(new TList(TType.I16, Ids.Count));
				foreach (short _iter0 in Ids)
				{
					oprot.WriteI16(_iter0);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
