/*
 * Decodes a Thrift message made of a 64-bit character id (field 1) and a name string (field 2).
 * Read loops through field headers until Stop, stores matching fields through setters that mark
 * them in __isset, and skips anything else.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCLoverProposal : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCLoverProposal()
		{
		}

		private long _loverCharId;
		private string _loverName;
		public long LoverCharId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._loverCharId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.loverCharId = true;
				this._loverCharId = value;
			}
		}
		public string LoverName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._loverName;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.loverName = true;
				this._loverName = value;
			}
		}
		/// <summary>
		/// The loverName flag becomes true whenever the setter runs, including a direct assignment
		/// of null. Test the flag, not the string, to learn whether field 2 was received.
		/// </summary>
		public SCLoverProposal.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool loverCharId;
			public bool loverName;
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
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.LoverCharId = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					// Field 2 must be typed String. A name sent under another type is skipped,
					// leaving LoverName null and loverName false.
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						this.LoverName = iprot.ReadString();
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
				// ReadFieldEnd closes every field, whether read or skipped, before the next header
				// is fetched.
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
