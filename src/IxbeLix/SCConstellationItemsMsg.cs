/*
 * Decodes a Thrift struct holding a byte-sized constellation id and a list of ConstellationData
 * records. Read walks the field headers until the Stop marker and sends field 1 to ConstellationId
 * and field 2 to DataList. Each list element is read by ConstellationData.Read from the same
 * stream. Values are assigned through the property setters, so the __isset flags show which fields
 * arrived.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCConstellationItemsMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCConstellationItemsMsg()
		{
		}

		private byte _constellationId;
		private System.Collections.Generic.List<ConstellationData> _dataList;
		public byte ConstellationId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._constellationId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.constellationId = true;
				this._constellationId = value;
			}
		}
		public System.Collections.Generic.List<ConstellationData> DataList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._dataList;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.dataList = true;
				this._dataList = value;
			}
		}
		/// <summary>
		/// These flags start false and are set only by the property setters, so writing the private
		/// fields directly leaves them false. Because __isset is a field and not a property, the
		/// setters can change its members in place.
		/// </summary>
		public SCConstellationItemsMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool constellationId;
			public bool dataList;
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
					// A field 1 with the wrong wire type is skipped, so the flag stays false and
					// the old value stays.
					if (tField.Type == Thrift.Protocol.TType.Byte)
					{
						this.ConstellationId = iprot.ReadByte();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// A new list is made on each occurrence. A count of 0 gives an empty,
						// non-null list with the flag set, and a repeated field 2 replaces the
						// earlier list.
						this.DataList = new System.Collections.Generic.List<ConstellationData>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							ConstellationData _elem0;
							_elem0 = new ConstellationData();
							_elem0.Read(iprot);
							this.DataList.Add(_elem0);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				default:
					// Unknown IDs are consumed by Skip, which keeps the stream aligned for the
					// next header.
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
