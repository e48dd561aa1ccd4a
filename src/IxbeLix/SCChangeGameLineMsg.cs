/*
 * Decodes a Thrift struct with one string GameServerId in field 1. Read stores field 1 through the
 * setter only when its wire type is String, which raises __isset.gameServerId, and skips every
 * other field until the Stop marker.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCChangeGameLineMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCChangeGameLineMsg()
		{
		}

		private string _gameServerId;
		public string GameServerId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._gameServerId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// Null or empty strings still set the flag, so the flag records that the field was
				// received, not that it holds a usable value.
				this.__isset.gameServerId = true;
				this._gameServerId = value;
			}
		}
		public SCChangeGameLineMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool gameServerId;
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
					// A field 1 that arrives with another type is skipped, and GameServerId stays
					// null.
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						this.GameServerId = iprot.ReadString();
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
				// Every header read is closed here, whether its field was stored or skipped.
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
