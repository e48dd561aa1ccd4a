/*
 * Decodes a Thrift struct from fields 1 to 5: three strings, a 16-bit Version and a bool
 * IsLimitMall. Read consumes field headers until the stop marker and stores a field only when its
 * ID and wire type match. Anything else is skipped so that the next header is read from the right
 * position. Each property setter also marks __isset, which separates a received false or 0 from
 * one never sent. FreeIbBuyRefreshTime is kept as the string received, and nothing here parses it.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCMallVersionMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCMallVersionMsg()
		{
		}

		private string _freeIbBuyRefreshTime;
		private short _version;
		/// <summary>
		/// A bool defaults to false, so without __isset.isLimitMall an absent field 3 looks the
		/// same as an explicit false.
		/// </summary>
		private bool _isLimitMall;
		private string _limitMallContent;
		private string _limitMalltimeDesc;
		public string FreeIbBuyRefreshTime
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._freeIbBuyRefreshTime;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.freeIbBuyRefreshTime = true;
				this._freeIbBuyRefreshTime = value;
			}
		}
		public short Version
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._version;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.version = true;
				this._version = value;
			}
		}
		public bool IsLimitMall
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._isLimitMall;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.isLimitMall = true;
				this._isLimitMall = value;
			}
		}
		public string LimitMallContent
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._limitMallContent;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.limitMallContent = true;
				this._limitMallContent = value;
			}
		}
		public string LimitMalltimeDesc
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._limitMalltimeDesc;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.limitMalltimeDesc = true;
				this._limitMalltimeDesc = value;
			}
		}
		/// <summary>
		/// Presence flags for the five fields. All are false on a new instance, and Read never
		/// clears them.
		/// </summary>
		public SCMallVersionMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool freeIbBuyRefreshTime;
			public bool version;
			public bool isLimitMall;
			public bool limitMallContent;
			public bool limitMalltimeDesc;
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
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						this.FreeIbBuyRefreshTime = iprot.ReadString();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I16)
					{
						// Version is a 16-bit short read from an I16 field. A 32-bit value under
						// ID 2 is skipped, not narrowed.
						this.Version = iprot.ReadI16();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					// Only a Bool wire type is accepted. An int 1 sent as field 3 is skipped, and
					// IsLimitMall stays unchanged.
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						this.IsLimitMall = iprot.ReadBool();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Only the field ID picks the target property, so fields 4 and 5, which are both
				// strings, are told apart by ID alone.
				case 4:
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						this.LimitMallContent = iprot.ReadString();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 5:
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						this.LimitMalltimeDesc = iprot.ReadString();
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
				// Every field, matched or skipped, is closed here before the loop reads the next
				// header.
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
