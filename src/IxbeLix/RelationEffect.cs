/*
 * Pairs two 64-bit character ids with a template id and a special id and moves them over a Thrift
 * protocol as fields 1 to 4. Each property setter records presence in __isset. Because all four
 * values are numeric and cannot be null, Write consults only those flags. Read sets the flag of
 * each field it decodes. Read and Write each open and close the struct around their fields.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class RelationEffect : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public RelationEffect()
		{
		}

		private long _playerACharId;
		private long _playerBCharId;
		private int _templateId;
		private int _specialId;
		/// <summary>
		/// Assigning zero still raises the flag, so PlayerACharId = 0 is written. An instance whose
		/// setter was never called omits field 1 entirely.
		/// </summary>
		public long PlayerACharId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._playerACharId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.playerACharId = true;
				this._playerACharId = value;
			}
		}
		public long PlayerBCharId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._playerBCharId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.playerBCharId = true;
				this._playerBCharId = value;
			}
		}
		public int TemplateId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._templateId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.templateId = true;
				this._templateId = value;
			}
		}
		public int SpecialId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._specialId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.specialId = true;
				this._specialId = value;
			}
		}
		/// <summary>
		/// Each flag stays false until its setter runs or a caller sets it directly; Write looks at
		/// nothing else to decide whether a field is present.
		/// </summary>
		public RelationEffect.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool playerACharId;
			public bool playerBCharId;
			public bool templateId;
			public bool specialId;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read(Thrift.Protocol.TProtocol iprot)
		{
			iprot.ReadStructBegin();
			Thrift.Protocol.TField tField;
			// Loops until a Stop-typed field header arrives. Every other header, whether handled
			// or skipped, is closed by ReadFieldEnd before the next one is read.
			while (true)
			{
				tField = iprot.ReadFieldBegin();
				if (tField.Type == Thrift.Protocol.TType.Stop)
				{
					break;
				}
				// A known ID with the wrong wire type, such as field 3 arriving as I64, is skipped
				// rather than converted, leaving TemplateId and its flag unchanged.
				switch (tField.ID)
				{
				case 1:
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.PlayerACharId = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.PlayerBCharId = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.TemplateId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.SpecialId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Unknown IDs are skipped whole, so a peer that sends extra fields does not break
				// decoding of the known ones.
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
			Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("RelationEffect");
			oprot.WriteStructBegin(struc);
			// default(TField) gives an empty struct; each block below fills Name, Type and ID
			// before writing its header.
			Thrift.Protocol.TField field = default(Thrift.Protocol.TField);
			if (this.__isset.playerACharId)
			{
				field.Name = "playerACharId";
				field.Type = Thrift.Protocol.TType.I64;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(this.PlayerACharId);
				oprot.WriteFieldEnd();
			}
			if (this.__isset.playerBCharId)
			{
				field.Name = "playerBCharId";
				field.Type = Thrift.Protocol.TType.I64;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(this.PlayerBCharId);
				oprot.WriteFieldEnd();
			}
			if (this.__isset.templateId)
			{
				field.Name = "templateId";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(this.TemplateId);
				oprot.WriteFieldEnd();
			}
			if (this.__isset.specialId)
			{
				field.Name = "specialId";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(this.SpecialId);
				oprot.WriteFieldEnd();
			}
			// The stop marker is written even when no flag is set, giving an empty struct that the
			// reader loop can still end on.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
