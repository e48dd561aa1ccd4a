/*
 * Decodes a Thrift message with two optional fields: a text string and a VersionUpdateType value.
 * Read walks the fields by ID and assigns each one through its property, so the matching __isset
 * flag turns true. It skips fields whose ID or wire type it does not expect, which lets a caller
 * check __isset to tell a sent value from a default.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCCheckClientVersionMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCCheckClientVersionMsg()
		{
		}

		private string _tipInfo;
		private VersionUpdateType _versionType;
		public string TipInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._tipInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.tipInfo = true;
				this._tipInfo = value;
			}
		}
		public VersionUpdateType VersionType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._versionType;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.versionType = true;
				this._versionType = value;
			}
		}
		/// <summary>
		/// Both flags start false and only the property setters raise them, so a field absent from
		/// the stream leaves its flag false and its value at the type default.
		/// </summary>
		public SCCheckClientVersionMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool tipInfo;
			public bool versionType;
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
					// A field with ID 1 but a non-string wire type is skipped rather than read,
					// leaving TipInfo and its flag untouched.
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						this.TipInfo = iprot.ReadString();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// The raw I32 is cast to the enum without a range check, so a number with
						// no named member is still stored as that number.
						this.VersionType = (VersionUpdateType)iprot.ReadI32();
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
