/*
 * Encodes a Thrift struct with one list of 64-bit ids as field 1. Write frames the list with its
 * element type and count, writes each id with WriteI64 in list order, and closes the list before
 * closing the field.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSChangeAvatarMsg : TBase
	{
		private List<long> _changedAvatarIds;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool changedAvatarIds;
		}

		public List<long> ChangedAvatarIds
		{
			get
			{
				return this._changedAvatarIds;
			}
			set
			{
				this.__isset.changedAvatarIds = true;
				this._changedAvatarIds = value;
			}
		}

		public CSChangeAvatarMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSChangeAvatarMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (ChangedAvatarIds != null && __isset.changedAvatarIds)
			{
				field.Name = "changedAvatarIds";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// Duplicates are written as they appear: for ids [7, 7, 9] the header count is 3
				// and three I64 values follow.
				oprot.WriteListBegin(new TList(TType.I64, ChangedAvatarIds.Count));
				foreach (long _iter0 in ChangedAvatarIds)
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
