/*
 * Holds one timed-lottery record (a lottery type, two integer items, start and end date strings
 * and a list of LimitSaleTime ranges) and converts it to and from a Thrift protocol stream. Every
 * property setter raises a matching flag in __isset. Write uses those flags to decide which fields
 * go on the wire, and Read assigns through the same setters, so the flags reflect what was
 * actually received. Nested LimitSaleTime elements read and write themselves with the same
 * protocol object, inside the list framing handled here.
 */
namespace IxbeLix
{
	/// <summary>
	/// 定时彩
	/// </summary>
	[global::System.Serializable]
	public class TimingLottery : Thrift.Protocol.TBase
	{
		private LotteryType _type;
		private int _maleItem;
		private int _femaleItem;
		private string _startDate;
		private string _endDate;
		private global::System.Collections.Generic.List<LimitSaleTime> _timeRange;

		/// <summary>
		/// Like every setter in this class, it sets its Isset flag before storing the value, even
		/// when the value is the default. Assigning a backing field directly would leave the flag
		/// false, and Write would then omit the field.
		/// </summary>
		public LotteryType Type
		{
			get
			{
				return _type;
			}
			set
			{
				__isset.type = true;
				this._type = value;
			}
		}

		public int MaleItem
		{
			get
			{
				return _maleItem;
			}
			set
			{
				__isset.maleItem = true;
				this._maleItem = value;
			}
		}

		public int FemaleItem
		{
			get
			{
				return _femaleItem;
			}
			set
			{
				__isset.femaleItem = true;
				this._femaleItem = value;
			}
		}

		public string StartDate
		{
			get
			{
				return _startDate;
			}
			set
			{
				__isset.startDate = true;
				this._startDate = value;
			}
		}

		public string EndDate
		{
			get
			{
				return _endDate;
			}
			set
			{
				__isset.endDate = true;
				this._endDate = value;
			}
		}

		public global::System.Collections.Generic.List<LimitSaleTime> TimeRange
		{
			get
			{
				return _timeRange;
			}
			set
			{
				__isset.timeRange = true;
				this._timeRange = value;
			}
		}

		/// <summary>
		/// All flags start false, so a freshly constructed instance writes nothing but the stop
		/// marker until a property is assigned.
		/// </summary>
		[global::System.Serializable]
		public struct Isset
		{
			public bool type;
			public bool maleItem;
			public bool femaleItem;
			public bool startDate;
			public bool endDate;
			public bool timeRange;
		}
		public Isset __isset;

		/// <summary>
		/// Starts at zero ticks (DateTime.MinValue). Read, Write and ToString never touch it, so
		/// its value does not survive a serialize/deserialize round trip.
		/// </summary>
		public System.DateTime dtNextTime = new System.DateTime(0); 

		/// <summary>
		/// Loops until the Stop marker. A field that is absent from the stream keeps its previous
		/// value and its previous Isset flag.
		/// </summary>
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
						// A field whose wire type differs from the expected one is skipped rather
						// than raising an error, which leaves the property and its flag unchanged.
						if (field.Type == Thrift.Protocol.TType.I32) {
							// The raw integer is cast to the enum with no range check, so a number
							// outside the enum's members is stored as-is.
							Type = (LotteryType)iprot.ReadI32();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
						}
						break;
					case 2:
						if (field.Type == Thrift.Protocol.TType.I32) {
							MaleItem = iprot.ReadI32();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
						}
						break;
					case 3:
						if (field.Type == Thrift.Protocol.TType.I32) {
							FemaleItem = iprot.ReadI32();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
						}
						break;
					case 4:
						if (field.Type == Thrift.Protocol.TType.String) {
							StartDate = iprot.ReadString();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
						}
						break;
					case 5:
						if (field.Type == Thrift.Protocol.TType.String) {
							EndDate = iprot.ReadString();
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
						}
						break;
					case 6:
						if (field.Type == Thrift.Protocol.TType.List) {
							{
								// A new list replaces any existing one, so if field 6 appears
								// twice only the elements of the last occurrence remain.
								TimeRange = new global::System.Collections.Generic.List<LimitSaleTime>();
								Thrift.Protocol.TList _list27 = iprot.ReadListBegin();
								for( int _i28 = 0; _i28 < _list27.Count; ++_i28)
								{
									LimitSaleTime _elem29;
									_elem29 = new LimitSaleTime();
									_elem29.Read(iprot);
									TimeRange.Add(_elem29);
								}
								iprot.ReadListEnd();
							}
						} else { 
							Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
						}
						break;
					// Unknown field IDs are consumed and discarded, so a stream carrying extra
					// fields still reads.
					default: 
						Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
						break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		/// <summary>
		/// Fields are written in ID order 1 to 6 and closed with the stop marker that Read's loop
		/// waits for.
		/// </summary>
		public void Write(Thrift.Protocol.TProtocol oprot) {
			Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("TimingLottery");
			oprot.WriteStructBegin(struc);
			Thrift.Protocol.TField field = new Thrift.Protocol.TField();
			if (__isset.type) {
				field.Name = "type";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32((int)Type);
				oprot.WriteFieldEnd();
			}
			if (__isset.maleItem) {
				field.Name = "maleItem";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(MaleItem);
				oprot.WriteFieldEnd();
			}
			if (__isset.femaleItem) {
				field.Name = "femaleItem";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(FemaleItem);
				oprot.WriteFieldEnd();
			}
			// String and list fields need a non-null value as well as a set flag. Setting
			// StartDate to null raises the flag but writes nothing.
			if (StartDate != null && __isset.startDate) {
				field.Name = "startDate";
				field.Type = Thrift.Protocol.TType.String;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(StartDate);
				oprot.WriteFieldEnd();
			}
			if (EndDate != null && __isset.endDate) {
				field.Name = "endDate";
				field.Type = Thrift.Protocol.TType.String;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(EndDate);
				oprot.WriteFieldEnd();
			}
			if (TimeRange != null && __isset.timeRange) {
				field.Name = "timeRange";
				field.Type = Thrift.Protocol.TType.List;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				{
					// The list header declares Struct elements and TimeRange.Count entries, and
					// Read trusts that count when it reads the elements back.
					oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, TimeRange.Count));
					foreach (LimitSaleTime _iter30 in TimeRange)
					{
						_iter30.Write(oprot);
					}
					oprot.WriteListEnd();
				}
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		/// <summary>
		/// Prints all six fields whatever their flags say. A List's default ToString gives its type
		/// name, not the elements.
		/// </summary>
		public override string ToString() {
			System.Text.StringBuilder __sb = new System.Text.StringBuilder("TimingLottery(");
			__sb.Append("Type: ");
			__sb.Append(Type);
			__sb.Append(",MaleItem: ");
			__sb.Append(MaleItem);
			__sb.Append(",FemaleItem: ");
			__sb.Append(FemaleItem);
			__sb.Append(",StartDate: ");
			__sb.Append(StartDate);
			__sb.Append(",EndDate: ");
			__sb.Append(EndDate);
			__sb.Append(",TimeRange: ");
			__sb.Append(TimeRange);
			__sb.Append(")");
			return __sb.ToString();
		}

	}
}
