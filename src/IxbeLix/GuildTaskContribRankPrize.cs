/*
 * Carries one prize tier of a contribution ranking as a Thrift struct: two 16-bit rank bounds
 * under fields 1 and 2, and a nested prize record under field 3. The property setters and Read
 * share the __isset flags. Read assigns through the setters, so every field it accepts is flagged,
 * and Write checks those flags to decide which fields go on the wire.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class GuildTaskContribRankPrize : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GuildTaskContribRankPrize()
		{
		}

		private short _startRank;
		private short _endRank;
		private PrizeInfo _prizeInfo;
		public short StartRank
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._startRank;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.startRank = true;
				this._startRank = value;
			}
		}
		public short EndRank
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._endRank;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.endRank = true;
				this._endRank = value;
			}
		}
		public PrizeInfo PrizeInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._prizeInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.prizeInfo = true;
				this._prizeInfo = value;
			}
		}
		/// <summary>
		/// Holds one flag per field. A flag stays true once set, even if the property is later set
		/// back to zero or null.
		/// </summary>
		public GuildTaskContribRankPrize.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool startRank;
			public bool endRank;
			public bool prizeInfo;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Read(Thrift.Protocol.TProtocol iprot)
		{
			iprot.ReadStructBegin();
			Thrift.Protocol.TField tField;
			while (true)
			{
				// Fields arrive in any order, each tagged with its ID and wire type, and a Stop
				// marker ends the struct. If an ID repeats, the later value replaces the earlier
				// one.
				tField = iprot.ReadFieldBegin();
				if (tField.Type == Thrift.Protocol.TType.Stop)
				{
					break;
				}
				switch (tField.ID)
				{
				case 1:
					// The I16 check guards the read: a rank sent with another wire type, such as
					// I32, is skipped, and StartRank keeps its prior value and flag.
					if (tField.Type == Thrift.Protocol.TType.I16)
					{
						this.StartRank = iprot.ReadI16();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I16)
					{
						this.EndRank = iprot.ReadI16();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						// A fresh PrizeInfo is created before the nested read, so a prize from an
						// earlier Read on this object is replaced, not merged.
						this.PrizeInfo = new PrizeInfo();
						this.PrizeInfo.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Unknown IDs are skipped whole, which lets this reader accept data carrying
				// fields it does not handle.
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
			Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("GuildTaskContribRankPrize");
			oprot.WriteStructBegin(struc);
			// One TField value is reused, and each block sets its name, type and ID before
			// writing, so nothing stale carries over.
			Thrift.Protocol.TField field = default(Thrift.Protocol.TField);
			if (this.__isset.startRank)
			{
				field.Name = "startRank";
				field.Type = Thrift.Protocol.TType.I16;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(this.StartRank);
				oprot.WriteFieldEnd();
			}
			if (this.__isset.endRank)
			{
				field.Name = "endRank";
				field.Type = Thrift.Protocol.TType.I16;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(this.EndRank);
				oprot.WriteFieldEnd();
			}
			// The prize is written only when it is both flagged and non-null, while the integer
			// ranks need only their flag.
			if (this.PrizeInfo != null && this.__isset.prizeInfo)
			{
				field.Name = "prizeInfo";
				field.Type = Thrift.Protocol.TType.Struct;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				this.PrizeInfo.Write(oprot);
				oprot.WriteFieldEnd();
			}
			// The Stop marker closes the field list, and Read's loop depends on it to end.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
