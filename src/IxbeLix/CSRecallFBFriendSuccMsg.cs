/*
 * Serializes an optional list of strings as field 1 of a Thrift struct. The setter marks the list
 * present, and Write sends it only when it is marked and non-null.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSRecallFBFriendSuccMsg : TBase
	{
		private List<string> _recallFBFriendList;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool recallFBFriendList;
		}

		public List<string> RecallFBFriendList
		{
			get
			{
				return this._recallFBFriendList;
			}
			set
			{
				this.__isset.recallFBFriendList = true;
				this._recallFBFriendList = value;
			}
		}

		public CSRecallFBFriendSuccMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSRecallFBFriendSuccMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (RecallFBFriendList != null && __isset.recallFBFriendList)
			{
				field.Name = "recallFBFriendList";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The header records String as the element type and the current count, then each
				// entry is written in list order. For example, three entries give a count of 3
				// followed by three strings. The list must not change during the loop, or the
				// enumeration throws.
				oprot.WriteListBegin(new TList(TType.String, RecallFBFriendList.Count));
				foreach (string _iter0 in RecallFBFriendList)
				{
					oprot.WriteString(_iter0);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
