/*
 * Decodes a Thrift struct holding a list of FriendInfo structs as field 1 and a 16-bit total as
 * field 2. Read loops over field headers until Stop. For the list it creates each FriendInfo and
 * lets that element's own Read consume its bytes. Both values are stored through setters that mark
 * __isset, and any other ID is skipped by its type.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCFriendListMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCFriendListMsg()
		{
		}

		private System.Collections.Generic.List<FriendInfo> _friendInfoList;
		/// <summary>
		/// Arrives as a field independent of the list, and Read does not check that it matches
		/// FriendInfoList.Count.
		/// </summary>
		private short _totalCount;
		public System.Collections.Generic.List<FriendInfo> FriendInfoList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._friendInfoList;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.friendInfoList = true;
				this._friendInfoList = value;
			}
		}
		public short TotalCount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._totalCount;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.totalCount = true;
				this._totalCount = value;
			}
		}
		public SCFriendListMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool friendInfoList;
			public bool totalCount;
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
						// A new list replaces any earlier one, so a repeated field 1 keeps only
						// the last list's elements.
						this.FriendInfoList = new System.Collections.Generic.List<FriendInfo>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							FriendInfo _elem0;
							_elem0 = new FriendInfo();
							// Each element's Read must consume its struct through its own Stop
							// marker, or the next element and ReadListEnd would start in the
							// middle of a struct.
							_elem0.Read(iprot);
							this.FriendInfoList.Add(_elem0);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I16)
					{
						// Read as I16, so the value lies in -32768 to 32767; a field 2 sent under
						// a wider integer type is skipped and TotalCount stays 0.
						this.TotalCount = iprot.ReadI16();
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
