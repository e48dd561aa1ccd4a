/*
 * Carries a single 32-bit value, CondMsgId, to and from a Thrift protocol stream as field 1.
 * Setting the property, whether from caller code or from Read, raises __isset.condMsgId, and Write
 * emits field 1 only when that flag is up. An object whose property was never assigned therefore
 * serializes as an empty struct followed by the Stop marker. Read consumes fields until Stop and
 * skips anything that is not field 1 of type I32.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class ComposeCondInfo : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ComposeCondInfo()
		{
		}

		private int _condMsgId;
		public int CondMsgId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._condMsgId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.condMsgId = true;
				this._condMsgId = value;
			}
		}
		/// <summary>
		/// Presence flags for the struct. Read never clears them, so reading into an object that
		/// already had CondMsgId set keeps the flag raised even if the new stream omits field 1.
		/// </summary>
		public ComposeCondInfo.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool condMsgId;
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
						this.CondMsgId = iprot.ReadI32();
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
			Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("ComposeCondInfo");
			oprot.WriteStructBegin(struc);
			Thrift.Protocol.TField field = default(Thrift.Protocol.TField);
			if (this.__isset.condMsgId)
			{
				field.Name = "condMsgId";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(this.CondMsgId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
