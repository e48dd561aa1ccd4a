/*
 * Decodes a map from 64-bit keys to byte values. Read fills UpdateAssistStatuss only from field 1
 * when it is sent as a Map and skips other fields until Stop. The property therefore stays null
 * and unflagged when the map is absent or sent under another type.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCUpdateAssistTourStatusMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCUpdateAssistTourStatusMsg()
		{
		}

		private System.Collections.Generic.Dictionary<long, byte> _updateAssistStatuss;
		public System.Collections.Generic.Dictionary<long, byte> UpdateAssistStatuss
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._updateAssistStatuss;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.updateAssistStatuss = true;
				this._updateAssistStatuss = value;
			}
		}
		public SCUpdateAssistTourStatusMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool updateAssistStatuss;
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
					if (tField.Type == Thrift.Protocol.TType.Map)
					{
						// Built before the header is read, so an empty map still yields an empty
						// dictionary and sets the flag.
						this.UpdateAssistStatuss = new System.Collections.Generic.Dictionary<long, byte>();
						Thrift.Protocol.TMap _map0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _map0.Count; ++_i0)
						{
							long _key0;
							byte _val0;
							// Key-then-value order matches the wire layout: each entry is an i64
							// followed by one byte.
							_key0 = iprot.ReadI64();
							_val0 = iprot.ReadByte();
							// Indexer assignment lets a later duplicate key win; (10,0) then
							// (10,1) leaves 1 under key 10.
							this.UpdateAssistStatuss[_key0] = _val0;
						}
						// Closes the container before ReadFieldEnd.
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
