/*
 * Decodes a Thrift struct of five fields: mode (field 1, byte), song id (2, I16), song level (3,
 * byte), light id (4, I32) and stage id (5, byte). Read walks the field headers until Stop. For
 * each known ID it reads the value only when the wire type matches the type expected for that
 * field. Any other type, and any unknown ID, is skipped according to its declared type. Every
 * property setter also raises its __isset flag, so on a fresh instance the flags show which of the
 * five fields were read.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCStartPrepareDanceMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCStartPrepareDanceMsg()
		{
		}

		private byte _mode;
		private short _songId;
		private byte _songLevel;
		private int _lightId;
		private byte _stageId;
		public byte Mode
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._mode;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.mode = true;
				this._mode = value;
			}
		}
		public short SongId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._songId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.songId = true;
				this._songId = value;
			}
		}
		public byte SongLevel
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._songLevel;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.songLevel = true;
				this._songLevel = value;
			}
		}
		public int LightId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._lightId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.lightId = true;
				this._lightId = value;
			}
		}
		public byte StageId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._stageId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.stageId = true;
				this._stageId = value;
			}
		}
		/// <summary>
		/// Flags only ever go from false to true. If an instance is reused for a second Read, any
		/// field the second message omits keeps the flag and value from the first message.
		/// </summary>
		public SCStartPrepareDanceMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool mode;
			public bool songId;
			public bool songLevel;
			public bool lightId;
			public bool stageId;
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
					// Fields 1, 3 and 5 accept only TType.Byte. If a sender encodes one of them as
					// I16 or I32, the field is skipped, not converted.
					if (tField.Type == Thrift.Protocol.TType.Byte)
					{
						this.Mode = iprot.ReadByte();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					// SongId is a signed 16-bit value, so it holds values from -32768 to 32767.
					if (tField.Type == Thrift.Protocol.TType.I16)
					{
						this.SongId = iprot.ReadI16();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.Byte)
					{
						this.SongLevel = iprot.ReadByte();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					// LightId is the only 32-bit field here. It is read as sent, with no range
					// check.
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.LightId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 5:
					if (tField.Type == Thrift.Protocol.TType.Byte)
					{
						this.StageId = iprot.ReadByte();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Unknown IDs, such as a sixth field, are skipped whole, so their payload cannot
				// shift the reads of the fields that follow.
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
