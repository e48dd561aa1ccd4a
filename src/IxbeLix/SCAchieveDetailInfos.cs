/*
 * Decodes a Thrift struct with a list of AchieveDetailInfo records plus two 32-bit integers,
 * AchieveDetailVersion and AchieveType. Read takes field headers until Stop and checks each known
 * ID against its expected wire type. It assigns values through the properties, so __isset marks
 * exactly which fields arrived. Each list element decodes itself by its own Read on the same
 * protocol, so elements are consumed in order before ReadListEnd.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCAchieveDetailInfos : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCAchieveDetailInfos()
		{
		}

		private System.Collections.Generic.List<AchieveDetailInfo> _achieveDetailInfos;
		private int _achieveDetailVersion;
		private int _achieveType;
		public System.Collections.Generic.List<AchieveDetailInfo> AchieveDetailInfos
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._achieveDetailInfos;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.achieveDetailInfos = true;
				this._achieveDetailInfos = value;
			}
		}
		public int AchieveDetailVersion
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._achieveDetailVersion;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.achieveDetailVersion = true;
				this._achieveDetailVersion = value;
			}
		}
		public int AchieveType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._achieveType;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.achieveType = true;
				this._achieveType = value;
			}
		}
		/// <summary>
		/// There is one flag per field; a field the sender left out keeps its default value (null
		/// or 0) with its flag false.
		/// </summary>
		public SCAchieveDetailInfos.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool achieveDetailInfos;
			public bool achieveDetailVersion;
			public bool achieveType;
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
						// A fresh list is made each time field 1 appears, so a repeated field
						// replaces the earlier list. A count of 0 leaves an empty list rather than
						// null, with the flag set.
						this.AchieveDetailInfos = new System.Collections.Generic.List<AchieveDetailInfo>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						// The loop runs for the count in the list header; a header of 3 reads
						// three records back to back.
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							AchieveDetailInfo _elem0;
							_elem0 = new AchieveDetailInfo();
							_elem0.Read(iprot);
							this.AchieveDetailInfos.Add(_elem0);
						}
						iprot.ReadListEnd();
					}
					else
					{
						// A field whose wire type does not match is skipped whole, so the stream
						// stays aligned on the next header.
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.AchieveDetailVersion = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.AchieveType = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				default:
					// Unknown IDs are skipped too, so extra fields on the wire do not break
					// decoding.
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
