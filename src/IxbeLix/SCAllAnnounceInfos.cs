/*
 * Holds one server message decoded from a Thrift protocol stream: a list of AnnounceData records
 * and four 32-bit counters, identified on the wire by field IDs 1 to 5. Read walks the struct one
 * field at a time and stores each recognized value through its property setter. Each setter also
 * raises the matching flag in __isset, so a caller can tell a counter that arrived as zero from
 * one that never arrived. Nested AnnounceData entries decode themselves from the same protocol, in
 * wire order.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCAllAnnounceInfos : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCAllAnnounceInfos()
		{
		}

		/// <summary>
		/// Stays null until Read meets field 1 with list type or a caller assigns the property,
		/// because the constructor initializes nothing.
		/// </summary>
		private System.Collections.Generic.List<AnnounceData> _announceInfos;
		private int _leftTimes;
		private int _refreshTime;
		private int _freeCreateTimes;
		private int _cdLeftTime;
		public System.Collections.Generic.List<AnnounceData> AnnounceInfos
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._announceInfos;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// The flag is raised on any assignment, even of null, and no code here ever clears
				// it again.
				this.__isset.announceInfos = true;
				this._announceInfos = value;
			}
		}
		public int LeftTimes
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._leftTimes;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.leftTimes = true;
				this._leftTimes = value;
			}
		}
		public int RefreshTime
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._refreshTime;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.refreshTime = true;
				this._refreshTime = value;
			}
		}
		public int FreeCreateTimes
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._freeCreateTimes;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.freeCreateTimes = true;
				this._freeCreateTimes = value;
			}
		}
		public int CdLeftTime
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._cdLeftTime;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.cdLeftTime = true;
				this._cdLeftTime = value;
			}
		}
		/// <summary>
		/// Public value-type field, so all flags start false on construction, and a copy read out
		/// of __isset does not follow later sets.
		/// </summary>
		public SCAllAnnounceInfos.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool announceInfos;
			public bool leftTimes;
			public bool refreshTime;
			public bool freeCreateTimes;
			public bool cdLeftTime;
		}


		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read(Thrift.Protocol.TProtocol iprot)
		{
			// Each pass reads one field header, and only the Stop marker ends the loop; an empty
			// struct leaves every property at its default and every flag false.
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
					// When a known ID arrives with the wrong type, Skip consumes its value so the
					// next header lines up; the property and its flag stay untouched.
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// The list is allocated before the count is read, so a zero-length list
						// still gives a non-null empty list with its flag set; a second field 1 in
						// the same struct replaces the earlier list.
						this.AnnounceInfos = new System.Collections.Generic.List<AnnounceData>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							AnnounceData _elem0;
							_elem0 = new AnnounceData();
							// Each element reads its own fields up to its own Stop marker, leaving
							// the stream positioned at the next element or at the list end.
							_elem0.Read(iprot);
							this.AnnounceInfos.Add(_elem0);
						}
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
						// If field 2 appears twice, the last value read wins.
						this.LeftTimes = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.RefreshTime = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.FreeCreateTimes = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 5:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.CdLeftTime = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				default:
					// Unrecognized IDs are skipped rather than rejected, so a message carrying
					// extra fields still decodes.
					Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					break;
				}
				// Called after every field, skipped ones included, so that begin and end calls
				// stay paired.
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
