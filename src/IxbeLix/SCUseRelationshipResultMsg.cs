/*
 * Decodes a Thrift struct with three typed fields: ID 1 (I32) into RelationshipLvl, ID 2 (Bool)
 * into IsSelf and ID 3 (I64) into ToCharId. Read loops over field headers until the Stop type and
 * reads a value only when its wire type matches, skipping it otherwise so the stream stays
 * aligned. Each setter raises its __isset flag. Write only logs an error and emits nothing.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCUseRelationshipResultMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCUseRelationshipResultMsg()
		{
		}

		private int _relationshipLvl;
		private bool _isSelf;
		/// <summary>
		/// This is held as a 64-bit long to match the I64 wire type. An I32 sent under ID 3 is
		/// skipped, not widened, leaving 0 and the flag false.
		/// </summary>
		private long _toCharId;
		public int RelationshipLvl
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._relationshipLvl;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.relationshipLvl = true;
				this._relationshipLvl = value;
			}
		}
		public bool IsSelf
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._isSelf;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.isSelf = true;
				this._isSelf = value;
			}
		}
		public long ToCharId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._toCharId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.toCharId = true;
				this._toCharId = value;
			}
		}
		/// <summary>
		/// Read never resets these flags. Reusing an instance for a second message therefore keeps
		/// the values and flags from the first for any field the second omits.
		/// </summary>
		public SCUseRelationshipResultMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool relationshipLvl;
			public bool isSelf;
			public bool toCharId;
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
						this.RelationshipLvl = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						this.IsSelf = iprot.ReadBool();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.ToCharId = iprot.ReadI64();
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
