/*
 * Decodes a Thrift struct with four optional fields into this object: a nested page-info struct, a
 * room channel enum sent as an I32, and two single-byte values. Read walks the field headers until
 * the Stop marker. Each field whose ID and wire type both match goes through its property setter,
 * which stores the value and raises the matching flag in __isset. Fields that are unknown, or that
 * arrive with the wrong wire type, are skipped and leave the current value and flag untouched.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCDanceRoomInfosMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCDanceRoomInfosMsg()
		{
		}

		/// <summary>
		/// Backing fields are written only through the properties, so a value and its __isset flag
		/// change together. Assigning a backing field directly would leave its flag false.
		/// </summary>
		private CommonDataPageInfos _danceRoomPageInfos;
		private RoomChannel _channel;
		private byte _mode;
		private byte _queryStyle;
		public CommonDataPageInfos DanceRoomPageInfos
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._danceRoomPageInfos;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// The flag is raised for any assignment, including null, so a true flag means the
				// field was set, not that it holds an object.
				this.__isset.danceRoomPageInfos = true;
				this._danceRoomPageInfos = value;
			}
		}
		public RoomChannel Channel
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._channel;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.channel = true;
				this._channel = value;
			}
		}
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
		public byte QueryStyle
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._queryStyle;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.queryStyle = true;
				this._queryStyle = value;
			}
		}
		/// <summary>
		/// __isset holds one flag per field, and each flag stays false until its setter runs. Read
		/// never clears these flags or the values. On a reused instance, a field missing from the
		/// new stream keeps its earlier value and its true flag.
		/// </summary>
		public SCDanceRoomInfosMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool danceRoomPageInfos;
			public bool channel;
			public bool mode;
			public bool queryStyle;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read(Thrift.Protocol.TProtocol iprot)
		{
			// The loop ends only at a Stop header. Every iteration, whether it read the field or
			// skipped it, closes with ReadFieldEnd so the reads stay paired.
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
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						// A fresh CommonDataPageInfos is made each time field 1 arrives, so a
						// repeated field 1 replaces the earlier object. Its Read must consume the
						// whole nested struct before this loop reads the next field header.
						this.DanceRoomPageInfos = new CommonDataPageInfos();
						this.DanceRoomPageInfos.Read(iprot);
					}
					else
					{
						// Skip consumes the field according to its declared wire type, so the next
						// header is read from the right position.
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// The cast does not check whether the number names a defined RoomChannel
						// member. For example, 42 is stored as (RoomChannel)42 if no member has
						// that value.
						this.Channel = (RoomChannel)iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.Byte)
					{
						this.Mode = iprot.ReadByte();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.Byte)
					{
						this.QueryStyle = iprot.ReadByte();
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
