/*
 * Decodes a Thrift struct holding a list of 64-bit character IDs in field 1 and an
 * FBAwardActionType in field 2, sent as a 32-bit integer. Read loops until Stop, builds or
 * converts each value, and stores it through a setter that raises the matching __isset flag;
 * unknown IDs and wrong wire types are skipped.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCFBFriendGiftListMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCFBFriendGiftListMsg()
		{
		}

		/// <summary>
		/// Null until field 1 arrives as a List; an empty list on the wire yields an empty,
		/// non-null list.
		/// </summary>
		private System.Collections.Generic.List<long> _charIdList;
		private FBAwardActionType _actionType;
		public System.Collections.Generic.List<long> CharIdList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._charIdList;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.charIdList = true;
				this._charIdList = value;
			}
		}
		public FBAwardActionType ActionType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._actionType;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.actionType = true;
				this._actionType = value;
			}
		}
		public SCFBFriendGiftListMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool charIdList;
			public bool actionType;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read(Thrift.Protocol.TProtocol iprot)
		{
			iprot.ReadStructBegin();
			Thrift.Protocol.TField tField;
			while (true)
			{
				tField = iprot.ReadFieldBegin();
				if (tField.Type == Thrift.Protocol.TType.Stop)
				{
					break;
				}
				switch (tField.ID)
				{
				case 1:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						this.CharIdList = new System.Collections.Generic.List<long>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						// The list header's Count fixes how many I64 values are read: for a count
						// of 2 the loop reads exactly two longs, then ReadListEnd closes the list.
						// Duplicates are kept, since a List allows them.
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							long _elem0;
							_elem0 = iprot.ReadI64();
							this.CharIdList.Add(_elem0);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// The cast does no range check, so any 32-bit value is stored, including
						// numbers that match no named FBAwardActionType member.
						this.ActionType = (FBAwardActionType)iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				default:
					Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(Thrift.Protocol.TProtocol oprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}
	}
}
