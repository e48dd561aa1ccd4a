/*
 * Carries two integer times, a description string and a nested ComposeCondInfo through a Thrift
 * protocol as fields 1 to 4. Property setters mark __isset flags, and Read fills fields through
 * them, delegating field 4 to a fresh ComposeCondInfo that reads from the same protocol. Write
 * emits flagged fields in ID order and requires non-null values for the string and the struct.
 * Nothing here relates EndTime to StartTime.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class ActivityComposeInfo : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ActivityComposeInfo()
		{
		}

		private int _endTime;
		private int _startTime;
		private string _activityDesc;
		private ComposeCondInfo _condInfo;
		public int EndTime
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._endTime;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.endTime = true;
				this._endTime = value;
			}
		}
		public int StartTime
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._startTime;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.startTime = true;
				this._startTime = value;
			}
		}
		public string ActivityDesc
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._activityDesc;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.activityDesc = true;
				this._activityDesc = value;
			}
		}
		public ComposeCondInfo CondInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._condInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.condInfo = true;
				this._condInfo = value;
			}
		}
		/// <summary>
		/// Presence flags. Read never resets them, so a reused instance keeps flags from earlier
		/// data.
		/// </summary>
		public ActivityComposeInfo.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool endTime;
			public bool startTime;
			public bool activityDesc;
			public bool condInfo;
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
				// EndTime is ID 1 and StartTime is ID 2, and matching is by ID. The case numbers
				// must equal the IDs used in Write, or the two times would be swapped.
				switch (tField.ID)
				{
				case 1:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.EndTime = iprot.ReadI32();
					}
					else
					{
						// A known ID with the wrong wire type is skipped, leaving that property
						// and its flag untouched.
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.StartTime = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						this.ActivityDesc = iprot.ReadString();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						// A fresh ComposeCondInfo replaces any earlier one. It is stored before
						// its Read runs, so a failure mid-read leaves a partly filled object in
						// CondInfo.
						this.CondInfo = new ComposeCondInfo();
						this.CondInfo.Read(iprot);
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
			Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("ActivityComposeInfo");
			oprot.WriteStructBegin(struc);
			// One header value is reused; each block overwrites name, type and ID before
			// WriteFieldBegin.
			Thrift.Protocol.TField field = default(Thrift.Protocol.TField);
			// Both times are ints guarded only by their flags, so a set StartTime of 0 is still
			// written.
			if (this.__isset.endTime)
			{
				field.Name = "endTime";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(this.EndTime);
				oprot.WriteFieldEnd();
			}
			if (this.__isset.startTime)
			{
				field.Name = "startTime";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(this.StartTime);
				oprot.WriteFieldEnd();
			}
			// The null check matters because ActivityDesc = null still sets the flag; without the
			// check, WriteString would receive null.
			if (this.ActivityDesc != null && this.__isset.activityDesc)
			{
				field.Name = "activityDesc";
				field.Type = Thrift.Protocol.TType.String;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(this.ActivityDesc);
				oprot.WriteFieldEnd();
			}
			if (this.CondInfo != null && this.__isset.condInfo)
			{
				field.Name = "condInfo";
				field.Type = Thrift.Protocol.TType.Struct;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				// The nested struct's output sits between this field's header and end, so a reader
				// must decode field 4 with a struct read, as Read does.
				this.CondInfo.Write(oprot);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
