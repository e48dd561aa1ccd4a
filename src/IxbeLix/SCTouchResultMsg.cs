/*
 * Decodes a Thrift struct with four fields into properties: an I32 in field 1 (IncTargetPop), a
 * Bool in field 2 (CanAddLoverVal), an I32 in field 3 (IncRelationVal) and a Byte in field 4
 * (RelationType). Read dispatches on field ID, so the fields may arrive in any order or not at
 * all. Each accepted value goes through its setter, which turns on the matching Isset flag.
 * Mismatched types and unknown IDs are skipped. Write emits nothing and only logs an error.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCTouchResultMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCTouchResultMsg()
		{
		}

		/// <summary>
		/// These fields keep their defaults, 0 and false, for anything the message omits. Only the
		/// Isset flags show whether a default was actually received.
		/// </summary>
		private int _incTargetPop;
		private bool _canAddLoverVal;
		private int _incRelationVal;
		private byte _relationType;
		public int IncTargetPop
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._incTargetPop;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// Setting the flag before storing the value matches the other setters. Every
				// setter marks its field present on any assignment.
				this.__isset.incTargetPop = true;
				this._incTargetPop = value;
			}
		}
		public bool CanAddLoverVal
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._canAddLoverVal;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.canAddLoverVal = true;
				this._canAddLoverVal = value;
			}
		}
		public int IncRelationVal
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._incRelationVal;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.incRelationVal = true;
				this._incRelationVal = value;
			}
		}
		public byte RelationType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._relationType;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.relationType = true;
				this._relationType = value;
			}
		}
		public SCTouchResultMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			/// <summary>
			/// One flag exists per property, and a flag is set only by that property's setter.
			/// </summary>
			public bool incTargetPop;
			public bool canAddLoverVal;
			public bool incRelationVal;
			public bool relationType;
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
					// Fields 1 and 3 are both I32, so the ID alone decides which property receives
					// the value. A stream with only field 3 fills IncRelationVal and leaves
					// IncTargetPop at 0 with its flag false.
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.IncTargetPop = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					// Field 2 must be Bool typed. If it is sent as another type, it is skipped and
					// CanAddLoverVal stays false.
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						this.CanAddLoverVal = iprot.ReadBool();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.IncRelationVal = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					// Field 4 is accepted only as Byte. An integer-typed field 4 is skipped, not
					// narrowed, so RelationType keeps its previous value.
					if (tField.Type == Thrift.Protocol.TType.Byte)
					{
						this.RelationType = iprot.ReadByte();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				default:
					// IDs above 4 or below 1 land here and are read past, which lets a newer
					// sender add fields without breaking this reader.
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
