/*
 * Decodes a Thrift struct whose only field, ID 1, is a list of 64-bit character ids. Read builds a
 * new List<long> sized by the list header's element count and stores it through a setter that
 * marks __isset, so a null list with a false flag means the field never arrived.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCFriendCharIdListMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCFriendCharIdListMsg()
		{
		}

		private System.Collections.Generic.List<long> _friendCharIdList;
		public System.Collections.Generic.List<long> FriendCharIdList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._friendCharIdList;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.friendCharIdList = true;
				this._friendCharIdList = value;
			}
		}
		public SCFriendCharIdListMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool friendCharIdList;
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
						// The list is assigned before its elements are read, so the flag is set
						// even for an empty list; a repeated field 1 replaces the earlier list.
						this.FriendCharIdList = new System.Collections.Generic.List<long>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						// The loop reads exactly the header's Count values; a count of 3 gives
						// three ReadI64 calls and a three-element list, while a count of 0 gives
						// an empty, non-null list.
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							long _elem0;
							_elem0 = iprot.ReadI64();
							this.FriendCharIdList.Add(_elem0);
						}
						iprot.ReadListEnd();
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
