/*
 * Decodes two nested SCEnterGroundActionStatus structs from a Thrift protocol: Kicked as field 1
 * and Kick as field 2. Read walks field headers to the stop marker. For each matching Struct field
 * it builds a fresh nested object and lets that object's Read consume the bytes; everything else
 * is skipped. Setters mark __isset, so a caller can tell which of the two arrived.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCKickOutChair : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCKickOutChair()
		{
		}

		/// <summary>
		/// Both fields share one type but hold distinct objects; each stays null until its field is
		/// decoded or assigned.
		/// </summary>
		private SCEnterGroundActionStatus _kicked;
		private SCEnterGroundActionStatus _kick;
		public SCEnterGroundActionStatus Kicked
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._kicked;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.kicked = true;
				this._kicked = value;
			}
		}
		public SCEnterGroundActionStatus Kick
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._kick;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.kick = true;
				this._kick = value;
			}
		}
		public SCKickOutChair.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool kicked;
			public bool kick;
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
					// Only the Struct wire type is accepted. A field 1 of any other type is
					// skipped, so Kicked stays null on a fresh instance.
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						this.Kicked = new SCEnterGroundActionStatus();
						this.Kicked.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						this.Kick = new SCEnterGroundActionStatus();
						this.Kick.Read(iprot);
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
				// Pairs with ReadFieldBegin for every field, including skipped ones.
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
