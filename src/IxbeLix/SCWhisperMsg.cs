/*
 * Decodes one Thrift struct from a TProtocol into twelve typed values: bytes, strings, 64-bit ids,
 * a nested PlayerBaseInfo, a byte-to-int map and a bool. Read walks the incoming field headers and
 * hands each accepted value to its property setter. Each setter stores the value and also raises a
 * matching flag in __isset, so afterwards the object records both what was decoded and which
 * fields the sender actually included. Read must be called with the protocol positioned at the
 * start of a struct, and it consumes everything up to that struct's end.
 */
namespace IxbeLix
{

	[global::System.Serializable]
	public class SCWhisperMsg : Thrift.Protocol.TBase
	{
		/// <summary>
		/// Backing fields start at their type defaults (0, null, false) and keep them when the
		/// matching field never arrives, so check __isset rather than the value to tell absence
		/// apart.
		/// </summary>
		private byte _status;
		private string _content;
		private string _soundNameKey;
		private string _fromName;
		private long _fromAccountId;
		private long _fromCharId;
		private byte _fromSex;
		private string _fromHeaderIcon;
		private byte _fromVipLevel;
		private PlayerBaseInfo _fromPlayer;
		private global::System.Collections.Generic.Dictionary<byte, int> _fromChatFashionIds;
		private bool _isInRoom;

		/// <summary>
		/// Public, mutable presence flags, one per field, raised by the property setters. A flag is
		/// never cleared here, so once a field is set it reports as present even if it is later set
		/// to null or 0.
		/// </summary>
		public Isset __isset;
		[global::System.Serializable]
		public struct Isset {
			public bool status;
			public bool content;
			public bool soundNameKey;
			public bool fromName;
			public bool fromAccountId;
			public bool fromCharId;
			public bool fromSex;
			public bool fromHeaderIcon;
			public bool fromVipLevel;
			public bool fromPlayer;
			public bool fromChatFashionIds;
			public bool isInRoom;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCWhisperMsg() {
		}

		/// <summary>
		/// Every property follows this pattern: the setter raises its __isset flag before storing,
		/// and the getter just returns the backing field. Assigning null to a reference-typed
		/// property still counts as set.
		/// </summary>
		public byte Status
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _status;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.status = true;
				this._status = value;
			}
		}

		public string Content
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _content;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.content = true;
				this._content = value;
			}
		}

		public string SoundNameKey
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _soundNameKey;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.soundNameKey = true;
				this._soundNameKey = value;
			}
		}

		public string FromName
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _fromName;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.fromName = true;
				this._fromName = value;
			}
		}

		public long FromAccountId
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _fromAccountId;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.fromAccountId = true;
				this._fromAccountId = value;
			}
		}

		public long FromCharId
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _fromCharId;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.fromCharId = true;
				this._fromCharId = value;
			}
		}

		public byte FromSex
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _fromSex;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.fromSex = true;
				this._fromSex = value;
			}
		}

		public string FromHeaderIcon
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _fromHeaderIcon;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.fromHeaderIcon = true;
				this._fromHeaderIcon = value;
			}
		}

		public byte FromVipLevel
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _fromVipLevel;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.fromVipLevel = true;
				this._fromVipLevel = value;
			}
		}

		public PlayerBaseInfo FromPlayer
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _fromPlayer;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.fromPlayer = true;
				this._fromPlayer = value;
			}
		}

		public global::System.Collections.Generic.Dictionary<byte, int> FromChatFashionIds
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _fromChatFashionIds;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.fromChatFashionIds = true;
				this._fromChatFashionIds = value;
			}
		}

		public bool IsInRoom
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _isInRoom;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.isInRoom = true;
				this._isInRoom = value;
			}
		}

		/// <summary>
		/// Reads field headers until the Stop marker. A known ID is accepted only when its wire
		/// type matches the expected one; otherwise the value is skipped so the stream stays
		/// aligned for the next header. If an ID appears twice, the later value overwrites the
		/// earlier one. For example, field 1 arriving as I32 instead of Byte is skipped, leaving
		/// Status at 0 and __isset.status false.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read (Thrift.Protocol.TProtocol iprot)
		{
			Thrift.Protocol.TField field;
			iprot.ReadStructBegin();
			while (true)
			{
				field = iprot.ReadFieldBegin();
				// The Stop marker has no ReadFieldEnd partner, so the loop exits before reaching
				// that call.
				if (field.Type == Thrift.Protocol.TType.Stop) { 
					break;
				}
				switch (field.ID)
				{
					case 1:
						// Goes through the property rather than the backing field so the presence
						// flag is raised as well.
						if (field.Type == Thrift.Protocol.TType.Byte) {
							Status = iprot.ReadByte();
						} else { 
							global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == Thrift.Protocol.TType.String) {
							Content = iprot.ReadString();
						} else { 
							global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == Thrift.Protocol.TType.String) {
							SoundNameKey = iprot.ReadString();
						} else { 
							global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == Thrift.Protocol.TType.String) {
							FromName = iprot.ReadString();
						} else { 
							global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == Thrift.Protocol.TType.I64) {
							FromAccountId = iprot.ReadI64();
						} else { 
							global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 6:
						if (field.Type == Thrift.Protocol.TType.I64) {
							FromCharId = iprot.ReadI64();
						} else { 
							global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 7:
						if (field.Type == Thrift.Protocol.TType.Byte) {
							FromSex = iprot.ReadByte();
						} else { 
							global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 8:
						if (field.Type == Thrift.Protocol.TType.String) {
							FromHeaderIcon = iprot.ReadString();
						} else { 
							global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 9:
						if (field.Type == Thrift.Protocol.TType.Byte) {
							FromVipLevel = iprot.ReadByte();
						} else { 
							global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 10:
						if (field.Type == Thrift.Protocol.TType.Struct) {
							// A fresh instance is created for each occurrence, then its own Read
							// consumes the nested fields up to their Stop marker, leaving the
							// outer stream at this struct's next header.
							FromPlayer = new global::IxbeLix.PlayerBaseInfo();
							FromPlayer.Read(iprot);
						} else { 
							global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 11:
						if (field.Type == Thrift.Protocol.TType.Map) {
							// A new dictionary is built for each occurrence, so a repeated field
							// 11 replaces the map instead of merging into it. A map header with
							// count 0 yields an empty dictionary, not null.
							FromChatFashionIds = new global::System.Collections.Generic.Dictionary<byte, int>();
							Thrift.Protocol.TMap _map8 = iprot.ReadMapBegin();
							// The loop runs for the count given in the map header and reads keys
							// as bytes and values as 32-bit ints; the key and value types in the
							// header are not checked against these.
							for( int _i9 = 0; _i9 < _map8.Count; ++_i9)
							{
								byte _key10 = iprot.ReadByte();
								int _val11 = iprot.ReadI32();
								// The indexer, unlike Add, lets a duplicate key overwrite: entries
								// 3→10 then 3→20 leave 3→20 and no exception.
								FromChatFashionIds[_key10] = _val11;
							}
							iprot.ReadMapEnd();
						} else { 
							global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 12:
						if (field.Type == Thrift.Protocol.TType.Bool) {
							IsInRoom = iprot.ReadBool();
						} else { 
							global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					// Field IDs outside 1–12 are skipped whole, so a sender that includes extra
					// fields still decodes.
					default: 
						global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						break;
				}
				// Runs after every non-Stop field, whether it was read or skipped.
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Write(Thrift.Protocol.TProtocol oprot) {
			ClientLog.Instance.LogError("This function is deleted.");
		}

	}

}
