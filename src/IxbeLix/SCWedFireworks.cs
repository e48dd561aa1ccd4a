/*
 * Decodes a Thrift struct with three fields: BlessVal (32-bit, field 1), CharName (string, field
 * 2) and FireworksId (32-bit, field 3). Read consumes fields until the Stop marker in whatever
 * order they arrive and matches each by ID and wire type. It assigns matches through setters that
 * set the __isset flags, and skips anything else. On a new instance a missing CharName stays null,
 * while missing integers stay 0.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCWedFireworks : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCWedFireworks()
		{
		}

		private int _blessVal;
		private string _charName;
		private int _fireworksId;
		public int BlessVal
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._blessVal;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.blessVal = true;
				this._blessVal = value;
			}
		}
		public string CharName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._charName;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.charName = true;
				this._charName = value;
			}
		}
		public int FireworksId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._fireworksId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.fireworksId = true;
				this._fireworksId = value;
			}
		}
		/// <summary>
		/// Read never resets these flags. Reusing one instance for a second message can leave
		/// values from the first message flagged as set.
		/// </summary>
		public SCWedFireworks.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool blessVal;
			public bool charName;
			public bool fireworksId;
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
						this.BlessVal = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						// Field 2 is accepted only with the String wire type. An empty string
						// still sets charName to true.
						this.CharName = iprot.ReadString();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// FireworksId is stored as sent, with no lookup or range check.
						this.FireworksId = iprot.ReadI32();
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
