namespace IxbeLix
{
	[System.Serializable]
	public class SCGetConstellationIdsMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCGetConstellationIdsMsg()
		{
		}

		/// <summary>
		/// Stays null until a list-typed field 1 is read; an empty list on the wire still yields a
		/// non-null, empty List.
		/// </summary>
		private System.Collections.Generic.List<byte> _constellationIds;
		private int _currentConstellationId;
		public System.Collections.Generic.List<byte> ConstellationIds
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._constellationIds;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.constellationIds = true;
				this._constellationIds = value;
			}
		}
		public int CurrentConstellationId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._currentConstellationId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.currentConstellationId = true;
				this._currentConstellationId = value;
			}
		}
		public SCGetConstellationIdsMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool constellationIds;
			public bool currentConstellationId;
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
						// A fresh list is assigned before any elements are read, so a second field
						// 1 in the same stream discards the first list's contents instead of
						// appending to them.
						this.ConstellationIds = new System.Collections.Generic.List<byte>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						// The count comes from the list header. A header with count 3 reads
						// exactly three bytes with ReadByte, and a count of 0 skips the loop and
						// leaves the list empty.
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							byte _elem0;
							_elem0 = iprot.ReadByte();
							this.ConstellationIds.Add(_elem0);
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
						this.CurrentConstellationId = iprot.ReadI32();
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
