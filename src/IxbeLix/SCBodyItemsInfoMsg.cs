/*
 * Decodes a Thrift struct that holds two lists: avatar items in field 1 and avatar info entries in
 * field 2. For each list field, Read takes the element count from the list header and builds a new
 * element object per entry, which reads its own struct from the stream. It then assigns the
 * finished list through the property setter so the matching __isset flag is raised.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCBodyItemsInfoMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCBodyItemsInfoMsg()
		{
		}

		private System.Collections.Generic.List<AvatarItemInfo> _avatarItems;
		private System.Collections.Generic.List<AvatarInfo> _vipAvatarInfoList;
		public System.Collections.Generic.List<AvatarItemInfo> AvatarItems
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._avatarItems;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// The flag is set when the list reference is assigned. Read assigns an empty list
				// before filling it, so the flag is already true while elements are being added.
				this.__isset.avatarItems = true;
				this._avatarItems = value;
			}
		}
		public System.Collections.Generic.List<AvatarInfo> VipAvatarInfoList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._vipAvatarInfoList;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.vipAvatarInfoList = true;
				this._vipAvatarInfoList = value;
			}
		}
		public SCBodyItemsInfoMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool avatarItems;
			public bool vipAvatarInfoList;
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
						// Each arrival of field 1 builds a new list, so if the field appears twice
						// only the elements of the last one are kept.
						this.AvatarItems = new System.Collections.Generic.List<AvatarItemInfo>();
						// If the header count is 0, the loop does not run, and the result is an
						// empty, non-null list with its flag true. This differs from an absent
						// field, which leaves the list null and the flag false.
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							AvatarItemInfo _elem0;
							_elem0 = new AvatarItemInfo();
							// Elements are read one after another from the same stream, so each
							// element's Read must consume exactly its own struct before the next
							// one starts.
							_elem0.Read(iprot);
							this.AvatarItems.Add(_elem0);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// Field 2 follows the same steps with AvatarInfo elements, and it is
						// replaced in the same way if it appears again.
						this.VipAvatarInfoList = new System.Collections.Generic.List<AvatarInfo>();
						Thrift.Protocol.TList _list1 = iprot.ReadListBegin();
						for (int _i1 = 0; _i1 < _list1.Count; ++_i1)
						{
							AvatarInfo _elem1;
							_elem1 = new AvatarInfo();
							_elem1.Read(iprot);
							this.VipAvatarInfoList.Add(_elem1);
						}
						// ReadListEnd closes the list opened by ReadListBegin and must come after
						// every element has been read.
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
