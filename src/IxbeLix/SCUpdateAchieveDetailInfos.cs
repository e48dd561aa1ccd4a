/*
 * Decodes an achievement update: one nested SCAchieveProcessInfo and a map from int ids to
 * AchieveDetailInfo structs. Read loops until the Stop field and dispatches field 1 (Struct) and
 * field 2 (Map) to their setters. Unknown ids and wrong wire types are skipped. Each property's
 * __isset flag ends up true only for the fields that were actually decoded.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCUpdateAchieveDetailInfos : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCUpdateAchieveDetailInfos()
		{
		}

		private SCAchieveProcessInfo _achieveProcessInfo;
		private System.Collections.Generic.Dictionary<int, AchieveDetailInfo> _updateInfos;
		public SCAchieveProcessInfo AchieveProcessInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._achieveProcessInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.achieveProcessInfo = true;
				this._achieveProcessInfo = value;
			}
		}
		public System.Collections.Generic.Dictionary<int, AchieveDetailInfo> UpdateInfos
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._updateInfos;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.updateInfos = true;
				this._updateInfos = value;
			}
		}
		public SCUpdateAchieveDetailInfos.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool achieveProcessInfo;
			public bool updateInfos;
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
						// A fresh instance is made for each occurrence. The nested Read consumes
						// that struct up to its own Stop marker, which leaves the stream at this
						// field's end for ReadFieldEnd.
						this.AchieveProcessInfo = new SCAchieveProcessInfo();
						this.AchieveProcessInfo.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.Map)
					{
						// Created before the header is read, so an empty map still produces an
						// empty, non-null dictionary with the flag set.
						this.UpdateInfos = new System.Collections.Generic.Dictionary<int, AchieveDetailInfo>();
						Thrift.Protocol.TMap _map0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _map0.Count; ++_i0)
						{
							int _key0;
							AchieveDetailInfo _val0;
							// Each entry is an i32 key followed by a complete AchieveDetailInfo
							// struct. The value must be fully read before the next key; otherwise
							// the stream loses its place.
							_key0 = iprot.ReadI32();
							_val0 = new AchieveDetailInfo();
							_val0.Read(iprot);
							// A repeated key replaces the earlier value rather than throwing; keys
							// 2 then 2 keep only the second struct.
							this.UpdateInfos[_key0] = _val0;
						}
						iprot.ReadMapEnd();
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
