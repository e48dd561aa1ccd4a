/*
 * Holds a decoded Thrift struct with a list of ActivityTypeInfo records, an int version and one
 * ActivityDetailInfo, all filled in by Read from a TProtocol. Each property setter also raises its
 * own flag in __isset. Read assigns only through those setters, so after a read the flags show
 * which of fields 1, 2 and 3 arrived with the expected wire type. Read clears nothing first, so a
 * reused instance keeps its earlier values for any field the new message lacks.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCActivityListMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCActivityListMsg()
		{
		}

		private System.Collections.Generic.List<ActivityTypeInfo> _activityTypeInfos;
		private int _activityVersion;
		private ActivityDetailInfo _firstActivityInfo;
		public System.Collections.Generic.List<ActivityTypeInfo> ActivityTypeInfos
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._activityTypeInfos;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// The flag is raised even when value is null, so a true flag means the setter ran,
				// not that a list is present.
				this.__isset.activityTypeInfos = true;
				this._activityTypeInfos = value;
			}
		}
		public int ActivityVersion
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._activityVersion;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.activityVersion = true;
				this._activityVersion = value;
			}
		}
		public ActivityDetailInfo FirstActivityInfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._firstActivityInfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.firstActivityInfo = true;
				this._firstActivityInfo = value;
			}
		}
		/// <summary>
		/// This is a struct, so all three flags start false; a field that never arrives keeps its
		/// default (null or 0) with its flag false.
		/// </summary>
		public SCActivityListMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool activityTypeInfos;
			public bool activityVersion;
			public bool firstActivityInfo;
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
				// The field ID picks the target; an ID other than 1, 2 or 3 is skipped whole,
				// which keeps the stream aligned with the next field header.
				switch (tField.ID)
				{
				case 1:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// A fresh list replaces any earlier one, so if field 1 appears twice only
						// the second list survives. A count of 0 still leaves an empty list and a
						// true flag.
						this.ActivityTypeInfos = new System.Collections.Generic.List<ActivityTypeInfo>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							ActivityTypeInfo _elem0;
							_elem0 = new ActivityTypeInfo();
							_elem0.Read(iprot);
							this.ActivityTypeInfos.Add(_elem0);
						}
						iprot.ReadListEnd();
					}
					else
					{
						// A type mismatch, for example field 1 sent as a struct, is skipped and
						// leaves ActivityTypeInfos and its flag untouched.
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.ActivityVersion = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						// The new object is assigned, and its flag raised, before its own Read
						// fills it in from the same protocol.
						this.FirstActivityInfo = new ActivityDetailInfo();
						this.FirstActivityInfo.Read(iprot);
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
