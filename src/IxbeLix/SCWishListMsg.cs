/*
 * Decodes a Thrift struct describing a paged list of Wish records: an owner id, the Wish list, a
 * start index, a size and a WishType. Read pulls field headers off a TProtocol and assigns each
 * accepted value through its property. Each property setter also raises the matching __isset flag,
 * so callers can tell which fields were actually sent. Nested Wish elements decode themselves
 * through their own Read on the same protocol.
 */
namespace IxbeLix
{

	[global::System.Serializable]
	public class SCWishListMsg : Thrift.Protocol.TBase
	{
		/// <summary>
		/// Fields keep their defaults (0, null, enum value 0) when the sender omits them; __isset
		/// records which ones arrived.
		/// </summary>
		private long _charId;
		private global::System.Collections.Generic.List<Wish> _wishes;
		private int _startIndex;
		private int _size;
		private WishType _type;

		/// <summary>
		/// Presence flags raised by each setter and never cleared here.
		/// </summary>
		public Isset __isset;
		[global::System.Serializable]
		public struct Isset {
			public bool charId;
			public bool wishes;
			public bool startIndex;
			public bool size;
			public bool type;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCWishListMsg() {
		}

		public long CharId
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _charId;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.charId = true;
				this._charId = value;
			}
		}

		public global::System.Collections.Generic.List<Wish> Wishes
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _wishes;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.wishes = true;
				this._wishes = value;
			}
		}

		public int StartIndex
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _startIndex;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.startIndex = true;
				this._startIndex = value;
			}
		}

		public int Size
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _size;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.size = true;
				this._size = value;
			}
		}

		public WishType Type
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _type;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				__isset.type = true;
				this._type = value;
			}
		}

		/// <summary>
		/// Same loop shape as the other decoders: stop on the Stop marker, accept a known ID only
		/// when its wire type matches, and skip anything else so the stream stays aligned. A
		/// repeated ID overwrites the earlier value.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read (Thrift.Protocol.TProtocol iprot)
		{
			Thrift.Protocol.TField field;
			iprot.ReadStructBegin();
			while (true)
			{
				field = iprot.ReadFieldBegin();
				if (field.Type == Thrift.Protocol.TType.Stop) { 
					break;
				}
				switch (field.ID)
				{
					case 1:
						if (field.Type == Thrift.Protocol.TType.I64) {
							CharId = iprot.ReadI64();
						} else { 
							global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == Thrift.Protocol.TType.List) {
							// A new list is created for each occurrence of field 2, and elements
							// are appended in wire order. A header count of 0 leaves an empty list
							// rather than null, and the element type in the header is not checked.
							Wishes = new global::System.Collections.Generic.List<Wish>();
							Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
							for( int _i1 = 0; _i1 < _list0.Count; ++_i1)
							{
								global::IxbeLix.Wish _elem2 = new global::IxbeLix.Wish();
								_elem2 = new global::IxbeLix.Wish();
								_elem2.Read(iprot);
								Wishes.Add(_elem2);
							}
							iprot.ReadListEnd();
						} else { 
							global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == Thrift.Protocol.TType.I32) {
							// StartIndex and Size are stored exactly as sent; nothing ties them to
							// Wishes.Count or checks that they are non-negative.
							StartIndex = iprot.ReadI32();
						} else { 
							global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == Thrift.Protocol.TType.I32) {
							Size = iprot.ReadI32();
						} else { 
							global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == Thrift.Protocol.TType.I32) {
							// The cast does no range check, so an unlisted number such as 99 is
							// stored as (WishType)99 rather than rejected.
							Type = (global::IxbeLix.WishType)iprot.ReadI32();
						} else { 
							global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					// Unknown field IDs are skipped whole so that extra fields from the sender do
					// not break decoding.
					default: 
						global::Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
						break;
				}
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
