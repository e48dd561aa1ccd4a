/*
 * Decodes a Thrift struct holding a star level, an occupation byte, a level, an experience gain
 * and a crit value into this object. Read consumes field headers until the Stop marker and matches
 * ids 1 to 5 against their expected wire types. Each value goes through its property setter, which
 * raises the matching flag in __isset. A field with an unknown id or the wrong type is consumed
 * with Skip, so that property keeps its default and its flag stays false.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCTrainResultMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCTrainResultMsg()
		{
		}

		private int _starLvl;
		/// <summary>
		/// The only byte-sized value here, read from field 2; every other field is an I32.
		/// </summary>
		private byte _occupation;
		private int _level;
		private int _occuptionAddExp;
		private int _critVal;
		public int StarLvl
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._starLvl;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.starLvl = true;
				this._starLvl = value;
			}
		}
		public byte Occupation
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._occupation;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.occupation = true;
				this._occupation = value;
			}
		}
		public int Level
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._level;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.level = true;
				this._level = value;
			}
		}
		public int OccuptionAddExp
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._occuptionAddExp;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.occuptionAddExp = true;
				this._occuptionAddExp = value;
			}
		}
		public int CritVal
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._critVal;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.critVal = true;
				this._critVal = value;
			}
		}
		/// <summary>
		/// Flags start false and are raised only by setters, so a received 0 can be told apart from
		/// a field that never arrived.
		/// </summary>
		public SCTrainResultMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool starLvl;
			public bool occupation;
			public bool level;
			public bool occuptionAddExp;
			public bool critVal;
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
						this.StarLvl = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					// Field 2 must arrive as Byte; an I32 there is skipped and Occupation stays 0
					// with its flag false.
					if (tField.Type == Thrift.Protocol.TType.Byte)
					{
						this.Occupation = iprot.ReadByte();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.Level = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// Stored as received; Read does no range check, so a negative value passes
						// through unchanged.
						this.OccuptionAddExp = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 5:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.CritVal = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				default:
					// Unknown ids are consumed and dropped, so extra fields do not break the
					// parse.
					Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					break;
				}
				// Runs after every field, read or skipped, so header and end calls stay paired
				// until Stop.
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
