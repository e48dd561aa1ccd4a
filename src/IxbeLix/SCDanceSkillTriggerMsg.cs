/*
 * Decodes a Thrift struct with two 64-bit character IDs and a 32-bit skill ID. Field 1 fills
 * TargetCharId and field 2 fills ReleaserCharId, each only when its wire type is I64. Field 3
 * fills SkillId only when sent as I32. Each setter raises its own __isset flag, and anything else
 * is skipped.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCDanceSkillTriggerMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCDanceSkillTriggerMsg()
		{
		}

		/// <summary>
		/// The fields are reached through their properties so that each value and its flag stay in
		/// step.
		/// </summary>
		private long _targetCharId;
		private long _releaserCharId;
		private int _skillId;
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
		public long ReleaserCharId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._releaserCharId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.releaserCharId = true;
				this._releaserCharId = value;
			}
		}
		public int SkillId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._skillId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.skillId = true;
				this._skillId = value;
			}
		}
		/// <summary>
		/// The three flags are independent. A message carrying only fields 1 and 3 leaves
		/// releaserCharId false and, on a new instance, ReleaserCharId at 0.
		/// </summary>
		public SCDanceSkillTriggerMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool targetCharId;
			public bool releaserCharId;
			public bool skillId;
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
					// If field 1 arrives with some other wire type, it is skipped by that type
					// instead of being read as 64 bits, and TargetCharId keeps its previous value.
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
						this.ReleaserCharId = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					// SkillId needs exactly I32. An I64 or I16 field 3 is skipped, not narrowed or
					// widened.
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.SkillId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Field IDs other than 1 to 3 are consumed and dropped, which keeps decoding
				// aligned when the sender includes extra fields.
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
