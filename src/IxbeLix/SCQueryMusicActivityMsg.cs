/*
 * Decodes a Thrift struct with three fields: a list of 32-bit integers (ID 1), a list of lists of
 * MusicRankPrize structs (ID 2) and a string (ID 3). Read loops over field headers until Stop and
 * checks each known ID's wire type before decoding it. Unknown IDs and mismatched types are
 * skipped. Each property setter also marks the matching __isset flag, which is the only record of
 * whether a field arrived.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCQueryMusicActivityMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCQueryMusicActivityMsg()
		{
		}

		/// <summary>
		/// Filled from field 1. A new list is built each time that field is read, so any earlier
		/// list is replaced rather than appended to.
		/// </summary>
		private System.Collections.Generic.List<int> _musicIdList;
		/// <summary>
		/// Each inner list holds the MusicRankPrize structs read from one nested wire list, kept in
		/// wire order.
		/// </summary>
		private System.Collections.Generic.List<System.Collections.Generic.List<MusicRankPrize>> _prizes;
		private string _title;
		public System.Collections.Generic.List<int> MusicIdList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._musicIdList;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.musicIdList = true;
				this._musicIdList = value;
			}
		}
		public System.Collections.Generic.List<System.Collections.Generic.List<MusicRankPrize>> Prizes
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._prizes;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.prizes = true;
				this._prizes = value;
			}
		}
		public string Title
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._title;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.title = true;
				this._title = value;
			}
		}
		/// <summary>
		/// Flags stay false for fields never received. Read clears neither the flags nor the
		/// backing fields, so an instance reused for another message keeps values from fields the
		/// new message omits.
		/// </summary>
		public SCQueryMusicActivityMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool musicIdList;
			public bool prizes;
			public bool title;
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
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						this.MusicIdList = new System.Collections.Generic.List<int>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						// The count comes from the list header. With a Count of 0 the loop does
						// nothing, and MusicIdList ends up an empty list, not null.
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							int _elem0;
							_elem0 = iprot.ReadI32();
							this.MusicIdList.Add(_elem0);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						this.Prizes = new System.Collections.Generic.List<System.Collections.Generic.List<MusicRankPrize>>();
						Thrift.Protocol.TList _list1 = iprot.ReadListBegin();
						for (int _i1 = 0; _i1 < _list1.Count; ++_i1)
						{
							System.Collections.Generic.List<MusicRankPrize> _elem1;
							_elem1 = new System.Collections.Generic.List<MusicRankPrize>();
							// Each outer element begins with its own list header. For example, an
							// outer Count of 2 with inner Counts of 3 and 0 gives Prizes two
							// lists, holding 3 prizes and 0 prizes.
							Thrift.Protocol.TList _list2 = iprot.ReadListBegin();
							for (int _i2 = 0; _i2 < _list2.Count; ++_i2)
							{
								MusicRankPrize _elem2;
								_elem2 = new MusicRankPrize();
								_elem2.Read(iprot);
								_elem1.Add(_elem2);
							}
							// Each ReadListEnd must match its ReadListBegin, inner before outer,
							// to keep the protocol's nesting in step.
							iprot.ReadListEnd();
							this.Prizes.Add(_elem1);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						this.Title = iprot.ReadString();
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
