/*
 * Decodes a Thrift struct holding a list of GuildMemInfo structs in field 1 (MemList) and two
 * 32-bit integers, field 2 into StartIndex and field 3 into TotalCount. Read builds the list from
 * the header count, letting each element's own Read consume its nested struct, and stores the
 * integers directly. Every assignment goes through a setter that marks the matching __isset flag.
 * The fields may arrive in any order, and Read does not relate the list length to either integer.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCGuildMemListResultMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCGuildMemListResultMsg()
		{
		}

		/// <summary>
		/// Null until a field 1 of list type arrives.
		/// </summary>
		private System.Collections.Generic.List<GuildMemInfo> _memList;
		private int _startIndex;
		private int _totalCount;
		public System.Collections.Generic.List<GuildMemInfo> MemList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._memList;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.memList = true;
				this._memList = value;
			}
		}
		public int StartIndex
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._startIndex;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.startIndex = true;
				this._startIndex = value;
			}
		}
		public int TotalCount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._totalCount;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.totalCount = true;
				this._totalCount = value;
			}
		}
		public SCGuildMemListResultMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool memList;
			public bool startIndex;
			public bool totalCount;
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
						// A fresh list replaces any earlier one, so a repeated field 1 keeps only
						// the last list; a count of 0 leaves an empty, non-null list with memList
						// true.
						this.MemList = new System.Collections.Generic.List<GuildMemInfo>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						// A header count of 20 reads 20 GuildMemInfo structs in stream order and
						// adds them in that order, each Read leaving the protocol at the start of
						// the next element.
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							GuildMemInfo _elem0;
							_elem0 = new GuildMemInfo();
							_elem0.Read(iprot);
							this.MemList.Add(_elem0);
						}
						// Closes the list before ReadFieldEnd closes the enclosing field.
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// The value is stored as received; it is not checked against the list
						// length or TotalCount.
						this.StartIndex = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// A TotalCount of 0 is still recorded as present through
						// __isset.totalCount.
						this.TotalCount = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Unknown IDs are skipped so the next header lines up.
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
