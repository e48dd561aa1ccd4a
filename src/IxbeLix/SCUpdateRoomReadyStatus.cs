/*
 * Deserializes a two-field Thrift struct holding a bool IsReady (id 1) and an I64 MemberCharId (id
 * 2). Read consumes field headers until Stop and stores matching fields through setters that
 * record presence in __isset. Anything else is skipped by its wire type.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCUpdateRoomReadyStatus : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCUpdateRoomReadyStatus()
		{
		}

		private bool _isReady;
		private long _memberCharId;
		public bool IsReady
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._isReady;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.isReady = true;
				this._isReady = value;
			}
		}
		public long MemberCharId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._memberCharId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.memberCharId = true;
				this._memberCharId = value;
			}
		}
		/// <summary>
		/// IsReady defaults to false, so only __isset.isReady can tell a false that was sent apart
		/// from a missing field.
		/// </summary>
		public SCUpdateRoomReadyStatus.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool isReady;
			public bool memberCharId;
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
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						this.IsReady = iprot.ReadBool();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					// Only I64 is accepted here; an I32 with the same id is skipped, leaving
					// MemberCharId at 0 and its flag false.
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.MemberCharId = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Unrecognised ids are skipped so the loop can move on to the next header.
				default:
					Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					break;
				}
				// Paired with ReadFieldBegin on every pass of the loop, including passes where the
				// field was skipped.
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
