/*
 * Decodes a Thrift struct into a list of Wish structs (field 1, Datas) and a 64-bit CharId (field
 * 2). Read processes field headers in stream order until the stop marker, so the two fields may
 * arrive in either order, and each property setter sets its __isset flag as the value is stored.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCMyGiftsMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCMyGiftsMsg()
		{
		}

		private System.Collections.Generic.List<Wish> _datas;
		private long _charId;
		public System.Collections.Generic.List<Wish> Datas
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._datas;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.datas = true;
				this._datas = value;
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
		/// CharId defaults to 0 and its flag to false; checking __isset.charId is the way to tell a
		/// missing field from a sent 0.
		/// </summary>
		public SCMyGiftsMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool datas;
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
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// Each Wish is built empty and filled by its own Read from the shared
						// protocol, so elements are consumed back to back from the list body.
						this.Datas = new System.Collections.Generic.List<Wish>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							Wish _elem0;
							_elem0 = new Wish();
							_elem0.Read(iprot);
							this.Datas.Add(_elem0);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					// Only an I64 header is accepted; a field 2 sent as I32, for example, is
					// skipped and CharId keeps its prior value.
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
