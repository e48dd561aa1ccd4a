/*
 * Decodes a Thrift struct with a 64-bit character id (field 1) and three doubles, LastX, LastY and
 * LastZ (fields 2 to 4). Read steps through field headers until the Stop marker. It assigns each
 * known field through its setter when the wire type matches, I64 for the id and Double for the
 * coordinates, and skips everything else. The setters raise a separate __isset flag for each
 * field, so a caller can check whether all three coordinates arrived; Read itself does not require
 * any of them.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCStopMoveMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCStopMoveMsg()
		{
		}

		private long _charId;
		private double _lastX;
		private double _lastY;
		private double _lastZ;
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
		public double LastX
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._lastX;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.lastX = true;
				this._lastX = value;
			}
		}
		public double LastY
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._lastY;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.lastY = true;
				this._lastY = value;
			}
		}
		public double LastZ
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._lastZ;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.lastZ = true;
				this._lastZ = value;
			}
		}
		/// <summary>
		/// The coordinates are independent fields. A stream with only fields 1 and 2 yields CharId
		/// and LastX set, LastY and LastZ at 0.0, and flags true, true, false, false.
		/// </summary>
		public SCStopMoveMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool charId;
			public bool lastX;
			public bool lastY;
			public bool lastZ;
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
					// Coordinates must arrive as TType.Double. One sent as I32 or I64 is skipped,
					// and the coordinate keeps its prior value instead of being converted.
					if (tField.Type == Thrift.Protocol.TType.Double)
					{
						// Any double the stream holds, including NaN or infinity, is stored
						// unchanged.
						this.LastX = iprot.ReadDouble();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.Double)
					{
						this.LastY = iprot.ReadDouble();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.Double)
					{
						this.LastZ = iprot.ReadDouble();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Skipping by declared type keeps the reader aligned, even for unknown fields that
				// hold nested structs or lists.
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
