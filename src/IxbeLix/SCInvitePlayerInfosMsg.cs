/*
 * Decodes a list of InvitePlayerInfo entries and a 32-bit Relation value from a Thrift protocol.
 * Read consumes field headers until the stop marker. It fills ID 1 as a list of nested structs and
 * ID 2 as an I32, and skips any other ID or any value whose wire type differs from the expected
 * one. Property setters record each assignment in __isset, so callers can tell an omitted field
 * from one sent as zero or empty.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCInvitePlayerInfosMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCInvitePlayerInfosMsg()
		{
		}

		private System.Collections.Generic.List<InvitePlayerInfo> _playerInfos;
		private int _relation;
		public System.Collections.Generic.List<InvitePlayerInfo> PlayerInfos
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._playerInfos;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.playerInfos = true;
				this._playerInfos = value;
			}
		}
		public int Relation
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._relation;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.relation = true;
				this._relation = value;
			}
		}
		public SCInvitePlayerInfosMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool playerInfos;
			public bool relation;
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
						// A fresh list replaces any earlier one, so a repeated field ID keeps only
						// the last list. A list header with count 0 still leaves an empty,
						// non-null list with playerInfos flagged.
						this.PlayerInfos = new System.Collections.Generic.List<InvitePlayerInfo>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						// The loop runs exactly the count given in the list header. Each element's
						// own Read consumes that element's bytes, and ReadListEnd must follow the
						// last element.
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							InvitePlayerInfo _elem0;
							_elem0 = new InvitePlayerInfo();
							_elem0.Read(iprot);
							this.PlayerInfos.Add(_elem0);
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
						this.Relation = iprot.ReadI32();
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
