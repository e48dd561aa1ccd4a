/*
 * Carries three values decoded from a Thrift struct: a 32-bit FireworkItemId (field 1), a 64-bit
 * Sender (field 2) and a 32-bit Location (field 3). Read consumes fields until the stop marker and
 * stores each one whose ID and wire type both match through its property. Anything else goes to
 * TProtocolUtil.Skip, which leaves the stream at the next field header. Each setter marks its
 * entry in __isset, which is how callers learn which of the three values were present.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCLightFireWorksSucc : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCLightFireWorksSucc()
		{
		}

		private int _fireworkItemId;
		private long _sender;
		private int _location;
		public int FireworkItemId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._fireworkItemId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.fireworkItemId = true;
				this._fireworkItemId = value;
			}
		}
		public long Sender
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._sender;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.sender = true;
				this._sender = value;
			}
		}
		public int Location
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._location;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.location = true;
				this._location = value;
			}
		}
		/// <summary>
		/// Per-field presence flags. They all start false and stay true once set, since neither
		/// Read nor the constructor resets them.
		/// </summary>
		public SCLightFireWorksSucc.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool fireworkItemId;
			public bool sender;
			public bool location;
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
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.FireworkItemId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					// Sender is only accepted as I64. An I32 value under this ID is skipped whole,
					// so Sender keeps its previous value, which is 0 on a fresh instance.
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.Sender = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.Location = iprot.ReadI32();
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
				// Runs after every field, read or skipped, so each ReadFieldBegin is paired with
				// an end call before the next header.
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
