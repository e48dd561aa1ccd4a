/*
 * Decodes a message that pairs two player appearance records with a pose id, a friend type, two
 * relation-effect ids and a 16-bit Tid. Read takes the struct one field header at a time. For IDs
 * 1 through 7 it reads the value only when the wire type matches, storing it through the property
 * setter so the matching __isset flag becomes true. Both appearance fields are nested
 * PlayerAppearanceInfo structs that decode themselves from the same protocol before the loop
 * continues. Anything unmatched is skipped, leaving that property at its default and its flag
 * false.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCShowPlayerAppearanceInfo : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCShowPlayerAppearanceInfo()
		{
		}

		private PlayerAppearanceInfo _firstAppearInfo;
		private PlayerAppearanceInfo _secAppearInfo;
		private int _poseId;
		private EFrinedType _friendType;
		private int _relationEffectId;
		private int _relationEffectTemplateId;
		private short _tid;
		public PlayerAppearanceInfo FirstAppearInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._firstAppearInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.firstAppearInfo = true;
				this._firstAppearInfo = value;
			}
		}
		public PlayerAppearanceInfo SecAppearInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._secAppearInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.secAppearInfo = true;
				this._secAppearInfo = value;
			}
		}
		public int PoseId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._poseId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.poseId = true;
				this._poseId = value;
			}
		}
		public EFrinedType FriendType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._friendType;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.friendType = true;
				this._friendType = value;
			}
		}
		public int RelationEffectId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._relationEffectId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.relationEffectId = true;
				this._relationEffectId = value;
			}
		}
		public int RelationEffectTemplateId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._relationEffectTemplateId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.relationEffectTemplateId = true;
				this._relationEffectTemplateId = value;
			}
		}
		public short Tid
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._tid;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.tid = true;
				this._tid = value;
			}
		}
		/// <summary>
		/// The flags tell which of the seven properties were actually received. A PoseId of 0 with
		/// poseId false means field 3 never arrived or came with a wrong type.
		/// </summary>
		public SCShowPlayerAppearanceInfo.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool firstAppearInfo;
			public bool secAppearInfo;
			public bool poseId;
			public bool friendType;
			public bool relationEffectId;
			public bool relationEffectTemplateId;
			public bool tid;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read(Thrift.Protocol.TProtocol iprot)
		{
			iprot.ReadStructBegin();
			Thrift.Protocol.TField tField;
			// The loop stops only at the Stop marker. A field ID that repeats overwrites the
			// earlier value.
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
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						// A new object is allocated for each occurrence. If field 1 appears twice,
						// the second decode replaces the first object rather than merging into it.
						this.FirstAppearInfo = new PlayerAppearanceInfo();
						this.FirstAppearInfo.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						// This works the same way as field 1 but fills SecAppearInfo. The two
						// records are told apart only by field ID, not by content.
						this.SecAppearInfo = new PlayerAppearanceInfo();
						this.SecAppearInfo.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.PoseId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// The cast does not check the value against the enum's named members, so
						// any 32-bit integer the sender writes, say 99, is stored as is.
						this.FriendType = (EFrinedType)iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 5:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.RelationEffectId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 6:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.RelationEffectTemplateId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 7:
					if (tField.Type == Thrift.Protocol.TType.I16)
					{
						// Field 7 must be I16. A Tid sent as I32 is skipped rather than narrowed,
						// so a value such as 40000 never reaches the short field.
						this.Tid = iprot.ReadI16();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Unknown IDs are read past by type and dropped.
				default:
					Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					break;
				}
				// This is called after every field, matched or skipped, so each ReadFieldBegin has
				// a matching end before the next header is read.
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
