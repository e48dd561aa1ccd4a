/*
 * Decodes a Thrift message holding two 64-bit character ids, TargetCharId (field 1) and
 * SourceCharId (field 2). Read loops over field headers until Stop, assigns each id through its
 * property setter so its __isset flag is raised, and skips any field with another ID or with a
 * type other than I64.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCGuildTransferLeaderMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCGuildTransferLeaderMsg()
		{
		}

		/// <summary>
		/// Zero both when unset and when sent as 0; __isset.targetCharId tells the two apart.
		/// </summary>
		private long _targetCharId;
		private long _sourceCharId;
		public long TargetCharId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._targetCharId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.targetCharId = true;
				this._targetCharId = value;
			}
		}
		public long SourceCharId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._sourceCharId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.sourceCharId = true;
				this._sourceCharId = value;
			}
		}
		public SCGuildTransferLeaderMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool targetCharId;
			public bool sourceCharId;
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
					// An id sent as I32 does not match here and is skipped, leaving TargetCharId
					// at its prior value instead of being widened.
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.TargetCharId = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.SourceCharId = iprot.ReadI64();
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
				// Closes the field just handled; the loop then reads the next header until the
				// Stop marker ends it.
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
