/*
 * Decodes a Thrift struct that holds two 64-bit character ids: the invited one in field 1 and the
 * inviter in field 2. Read reads field headers until Stop and routes each ID to its property only
 * when the wire type is I64; anything else is skipped. The setters record presence in __isset, so
 * callers can tell which of the two ids the sender included.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCStartFingerGuess : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCStartFingerGuess()
		{
		}

		private long _beInvitedCharId;
		private long _inviterCharId;
		public long BeInvitedCharId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._beInvitedCharId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.beInvitedCharId = true;
				this._beInvitedCharId = value;
			}
		}
		public long InviterCharId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._inviterCharId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.inviterCharId = true;
				this._inviterCharId = value;
			}
		}
		/// <summary>
		/// There is one flag per field. A field missing from the stream keeps its value at 0 and
		/// its flag false.
		/// </summary>
		public SCStartFingerGuess.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool beInvitedCharId;
			public bool inviterCharId;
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
				// If field 1 appears twice, the second value overwrites the first. A field 1 that
				// is not I64 is skipped, and both its value and its flag stay unchanged.
				case 1:
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.BeInvitedCharId = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.InviterCharId = iprot.ReadI64();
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
