/*
 * Holds a list of byte keys and a single byte decoded from a Thrift struct. Read walks the
 * incoming fields until the stop marker, routes field 1 into KeyIndex and field 2 into SelfKey,
 * and each property setter raises the matching flag in __isset, so the flags record which fields
 * actually arrived.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCMessageKeyMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCMessageKeyMsg()
		{
		}

		private System.Collections.Generic.List<byte> _keyIndex;
		private byte _selfKey;
		public System.Collections.Generic.List<byte> KeyIndex
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._keyIndex;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.keyIndex = true;
				this._keyIndex = value;
			}
		}
		public byte SelfKey
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._selfKey;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.selfKey = true;
				this._selfKey = value;
			}
		}
		/// <summary>
		/// Flags stay false until a setter runs; because Read never clears them, calling Read twice
		/// on one instance keeps values and flags from the first pass when the second stream omits
		/// a field.
		/// </summary>
		public SCMessageKeyMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool keyIndex;
			public bool selfKey;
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
						// The list is created and flagged before any element is read, so a list
						// header with count 0 still yields an empty, set KeyIndex rather than
						// null.
						this.KeyIndex = new System.Collections.Generic.List<byte>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							byte _elem0;
							_elem0 = iprot.ReadByte();
							this.KeyIndex.Add(_elem0);
						}
						iprot.ReadListEnd();
					}
					else
					{
						// A field 1 with a type other than list is consumed and dropped, leaving
						// KeyIndex and its flag untouched.
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.Byte)
					{
						this.SelfKey = iprot.ReadByte();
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
