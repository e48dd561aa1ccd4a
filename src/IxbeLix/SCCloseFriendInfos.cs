/*
 * Decodes a Thrift message carrying a CloseFriendInfo struct, a list of PlayerBaseInfo entries and
 * a character id. Read dispatches on field ID: ID 1 builds and fills the nested struct, ID 2 reads
 * a length-prefixed list whose elements each read themselves in stream order, and ID 3 reads a
 * 64-bit id. Every value goes through its property setter, which raises the matching __isset flag.
 * Unknown or mistyped fields are skipped.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCCloseFriendInfos : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCCloseFriendInfos()
		{
		}

		private CloseFriendInfo _firstCloseFriendInfo;
		private System.Collections.Generic.List<PlayerBaseInfo> _closeFriendBaseInfos;
		private long _charId;
		public CloseFriendInfo FirstCloseFriendInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._firstCloseFriendInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.firstCloseFriendInfo = true;
				this._firstCloseFriendInfo = value;
			}
		}
		public System.Collections.Generic.List<PlayerBaseInfo> CloseFriendBaseInfos
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._closeFriendBaseInfos;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.closeFriendBaseInfos = true;
				this._closeFriendBaseInfos = value;
			}
		}
		public long CharId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._charId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.charId = true;
				this._charId = value;
			}
		}
		/// <summary>
		/// Flags start false and only setters flip them, so a reader can tell a CharId of 0 that
		/// was sent from one that was absent.
		/// </summary>
		public SCCloseFriendInfos.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool firstCloseFriendInfo;
			public bool closeFriendBaseInfos;
			public bool charId;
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
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						// The nested struct is read from the same protocol, so it must consume its
						// own fields up to its own Stop marker before the outer loop resumes.
						this.FirstCloseFriendInfo = new CloseFriendInfo();
						this.FirstCloseFriendInfo.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// A new list replaces any earlier one. With a list header count of 3, the
						// loop creates, reads and appends three PlayerBaseInfo objects in wire
						// order.
						this.CloseFriendBaseInfos = new System.Collections.Generic.List<PlayerBaseInfo>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							PlayerBaseInfo _elem0;
							_elem0 = new PlayerBaseInfo();
							_elem0.Read(iprot);
							this.CloseFriendBaseInfos.Add(_elem0);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					// Only an I64 fills CharId; other wire types under ID 3 are skipped and leave
					// it at 0.
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.CharId = iprot.ReadI64();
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
