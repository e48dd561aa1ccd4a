/*
 * Deserializes a Thrift struct with a bool IsUseSkill (id 1) and three I32 values: SkillLevel (id
 * 2), SkillTriggerType (id 3) and SkillType (id 4). Read iterates over field headers until Stop
 * and matches each field on both id and wire type. Matching values go through property setters
 * that record presence in the public __isset flags. A field with an unknown id or an unexpected
 * type is passed to TProtocolUtil.Skip so the reader stays aligned.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCUpdateRoomSkillMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCUpdateRoomSkillMsg()
		{
		}

		private bool _isUseSkill;
		private int _skillLevel;
		private int _skillTriggerType;
		private int _skillType;
		public bool IsUseSkill
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._isUseSkill;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.isUseSkill = true;
				this._isUseSkill = value;
			}
		}
		public int SkillLevel
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._skillLevel;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.skillLevel = true;
				this._skillLevel = value;
			}
		}
		public int SkillTriggerType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._skillTriggerType;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.skillTriggerType = true;
				this._skillTriggerType = value;
			}
		}
		public int SkillType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._skillType;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.skillType = true;
				this._skillType = value;
			}
		}
		/// <summary>
		/// The shown code never clears these flags, so reusing one instance for a second Read keeps
		/// the first message's flags for any fields the second message omits.
		/// </summary>
		public SCUpdateRoomSkillMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool isUseSkill;
			public bool skillLevel;
			public bool skillTriggerType;
			public bool skillType;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read(Thrift.Protocol.TProtocol iprot)
		{
			iprot.ReadStructBegin();
			Thrift.Protocol.TField tField;
			while (true)
			{
				// Dispatch starts over at each header, so the four known ids may arrive in any
				// order.
				tField = iprot.ReadFieldBegin();
				if (tField.Type == Thrift.Protocol.TType.Stop)
				{
					break;
				}
				switch (tField.ID)
				{
				case 1:
					// A bool is expected; if id 1 arrives with another type, IsUseSkill stays
					// false and its flag stays unset.
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						this.IsUseSkill = iprot.ReadBool();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.SkillLevel = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.SkillTriggerType = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Follows the same pattern as ids 2 and 3: an I32 is read into the property, and
				// anything else is skipped.
				case 4:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.SkillType = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Ids outside 1 to 4 fall here and are discarded without touching __isset.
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
