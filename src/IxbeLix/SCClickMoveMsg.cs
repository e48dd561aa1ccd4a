/*
 * Decodes a Thrift message holding a character id and a start point and an end point in three
 * coordinates. Read loops over the incoming fields until the Stop marker and matches each by its
 * numeric ID and wire type. It stores the value through a property setter that also raises the
 * matching __isset flag. Fields with an unknown ID or an unexpected type are skipped, so the
 * struct still reads to its end and the remaining fields keep their defaults.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCClickMoveMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCClickMoveMsg()
		{
		}

		/// <summary>
		/// Field IDs do not follow axis order: ID 2 is StartY, IDs 3 to 5 are EndX, EndY and EndZ,
		/// and IDs 6 and 7 are StartX and StartZ. Changing a case number therefore remaps a
		/// coordinate on the wire.
		/// </summary>
		private long _charId;
		private double _startY;
		private double _endX;
		private double _endY;
		private double _endZ;
		private double _startX;
		private double _startZ;
		public long CharId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._charId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.charId = true;
				this._charId = value;
			}
		}
		public double StartY
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._startY;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.startY = true;
				this._startY = value;
			}
		}
		public double EndX
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._endX;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.endX = true;
				this._endX = value;
			}
		}
		public double EndY
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._endY;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.endY = true;
				this._endY = value;
			}
		}
		public double EndZ
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._endZ;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.endZ = true;
				this._endZ = value;
			}
		}
		public double StartX
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._startX;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.startX = true;
				this._startX = value;
			}
		}
		public double StartZ
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._startZ;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.startZ = true;
				this._startZ = value;
			}
		}
		/// <summary>
		/// Each flag is false until its setter runs. After reading a message that sent only IDs 1
		/// and 3, charId and endX are true, while the other five flags are false and those doubles
		/// stay 0.0.
		/// </summary>
		public SCClickMoveMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool charId;
			public bool startY;
			public bool endX;
			public bool endY;
			public bool endZ;
			public bool startX;
			public bool startZ;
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
					// Only an I64 is accepted for the character id; an I32 sent under ID 1 is
					// skipped, not widened, so CharId stays 0 and __isset.charId stays false.
					if (tField.Type == Thrift.Protocol.TType.I64)
					{
						this.CharId = iprot.ReadI64();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					// Each coordinate case accepts only a Double. Any other wire type is skipped,
					// so its bytes are consumed and the next field header lines up.
					if (tField.Type == Thrift.Protocol.TType.Double)
					{
						this.StartY = iprot.ReadDouble();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.Double)
					{
						this.EndX = iprot.ReadDouble();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.Double)
					{
						this.EndY = iprot.ReadDouble();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 5:
					if (tField.Type == Thrift.Protocol.TType.Double)
					{
						this.EndZ = iprot.ReadDouble();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 6:
					if (tField.Type == Thrift.Protocol.TType.Double)
					{
						this.StartX = iprot.ReadDouble();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 7:
					if (tField.Type == Thrift.Protocol.TType.Double)
					{
						this.StartZ = iprot.ReadDouble();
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
				// ReadFieldEnd runs after every field, whether read or skipped, to keep the
				// protocol's field framing balanced before the next ReadFieldBegin.
				iprot.ReadFieldEnd();
			}
			// Closes the struct begun at the top, leaving the caller's stream just past this
			// message.
			iprot.ReadStructEnd();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(Thrift.Protocol.TProtocol oprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}
	}
}
