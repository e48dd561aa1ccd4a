/*
 * Decodes a 64-bit CharId (field 1) and a list of Picture structs (field 2) from a Thrift stream.
 * Read matches fields by ID and wire type, in whatever order they arrive, builds each list element
 * with Picture.Read on the shared protocol, and skips unknown or mistyped fields until the Stop
 * header.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCPicturesMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCPicturesMsg()
		{
		}

		/// <summary>
		/// 0 until field 1 arrives as I64; __isset.charId separates that from a sent 0.
		/// </summary>
		private long _charId;
		/// <summary>
		/// Null until field 2 arrives; a zero-length list leaves it empty rather than null.
		/// </summary>
		private System.Collections.Generic.List<Picture> _pictures;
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
		public System.Collections.Generic.List<Picture> Pictures
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._pictures;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.pictures = true;
				this._pictures = value;
			}
		}
		public SCPicturesMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool charId;
			public bool pictures;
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
					// An I32 under ID 1 is skipped, not widened, so CharId keeps its prior value.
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
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// Any previous list is replaced rather than extended, so a repeated field
						// 2 keeps only the last list.
						this.Pictures = new System.Collections.Generic.List<Picture>();
						Thrift.Protocol.TList _list1 = iprot.ReadListBegin();
						// The element count comes from the list header; each iteration reads
						// exactly one Picture so that ReadListEnd and the following field headers
						// line up.
						for (int _i1 = 0; _i1 < _list1.Count; ++_i1)
						{
							Picture _elem1;
							_elem1 = new Picture();
							_elem1.Read(iprot);
							this.Pictures.Add(_elem1);
						}
						iprot.ReadListEnd();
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
