/*
 * Decodes a Thrift struct holding a list of SimpleBusinessCardInfo entries under field ID 1 and an
 * I64 under ID 2, stored in CharList and BindCharId. Read walks fields until Stop and builds the
 * list by letting each element read its own struct from the same protocol. It skips unknown IDs
 * and wrong wire types. The setters raise the __isset flags, and Write only logs an error.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCUserCharListMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCUserCharListMsg()
		{
		}

		/// <summary>
		/// This is null until a List-typed field 1 arrives. An announced count of 0 leaves it empty
		/// but non-null.
		/// </summary>
		private System.Collections.Generic.List<SimpleBusinessCardInfo> _charList;
		/// <summary>
		/// Read does not check that this id matches any entry in CharList; the two are stored
		/// independently.
		/// </summary>
		private long _bindCharId;
		public System.Collections.Generic.List<SimpleBusinessCardInfo> CharList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._charList;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.charList = true;
				this._charList = value;
			}
		}
		public long BindCharId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._bindCharId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.bindCharId = true;
				this._bindCharId = value;
			}
		}
		public SCUserCharListMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool charList;
			public bool bindCharId;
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
						// Each List-typed ID 1 builds a fresh list that replaces the previous one,
						// so only the last occurrence is kept.
						this.CharList = new System.Collections.Generic.List<SimpleBusinessCardInfo>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							SimpleBusinessCardInfo _elem0;
							_elem0 = new SimpleBusinessCardInfo();
							_elem0.Read(iprot);
							this.CharList.Add(_elem0);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.BindCharId = iprot.ReadI64();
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
