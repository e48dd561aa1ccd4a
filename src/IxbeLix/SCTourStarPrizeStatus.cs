/*
 * Decodes a Thrift struct holding a chapter id, a list of star prize status entries, a current
 * star count and a version number into this object. Read consumes field headers until the Stop
 * marker and matches ids 1 to 4 against their expected wire types. Each value goes through its
 * property setter, which raises the matching flag in __isset. Anything unknown or mistyped is
 * consumed with Skip, so the property stays at its default with its flag false.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCTourStarPrizeStatus : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCTourStarPrizeStatus()
		{
		}

		private short _chapterId;
		/// <summary>
		/// Filled from field 2; each entry is a TourStarPrizeStatus that reads its own struct from
		/// the shared protocol.
		/// </summary>
		private System.Collections.Generic.List<TourStarPrizeStatus> _prizedStatuss;
		private int _curStars;
		private int _version;
		public short ChapterId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._chapterId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.chapterId = true;
				this._chapterId = value;
			}
		}
		public System.Collections.Generic.List<TourStarPrizeStatus> PrizedStatuss
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._prizedStatuss;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.prizedStatuss = true;
				this._prizedStatuss = value;
			}
		}
		public int CurStars
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._curStars;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.curStars = true;
				this._curStars = value;
			}
		}
		public int Version
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._version;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.version = true;
				this._version = value;
			}
		}
		/// <summary>
		/// Flags start false and are raised only by setters, so a false flag means the field was
		/// absent or had the wrong wire type.
		/// </summary>
		public SCTourStarPrizeStatus.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool chapterId;
			public bool prizedStatuss;
			public bool curStars;
			public bool version;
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
					// Here the chapter id arrives as I16 and is stored as a short; an I32 on field
					// 1 is skipped, leaving ChapterId 0.
					if (tField.Type == Thrift.Protocol.TType.I16)
					{
						this.ChapterId = iprot.ReadI16();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// A new list replaces any earlier one before the elements are read; a
						// zero-length list yields an empty, non-null list with its flag set.
						this.PrizedStatuss = new System.Collections.Generic.List<TourStarPrizeStatus>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							TourStarPrizeStatus _elem0;
							_elem0 = new TourStarPrizeStatus();
							_elem0.Read(iprot);
							this.PrizedStatuss.Add(_elem0);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.CurStars = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// Version is only stored; Read makes no comparison with any earlier value.
						this.Version = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				default:
					// Unknown ids are consumed and dropped, keeping the stream aligned for the
					// next header.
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
