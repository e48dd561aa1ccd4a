/*
 * Decodes a Thrift struct with a list of AchieveProcessInfo records (field 1) and a 32-bit
 * AchieveVersion (field 2). Read walks field headers to the Stop marker, type-checks each known
 * ID, and stores values through the properties, whose setters raise the matching __isset flag.
 * Each record reads itself from the same protocol, so the stream position passes from the list
 * header to the elements and then to ReadListEnd.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCAchieveProcessInfo : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCAchieveProcessInfo()
		{
		}

		private System.Collections.Generic.List<AchieveProcessInfo> _achieveProcessInfos;
		private int _achieveVersion;
		public System.Collections.Generic.List<AchieveProcessInfo> AchieveProcessInfos
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._achieveProcessInfos;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.achieveProcessInfos = true;
				this._achieveProcessInfos = value;
			}
		}
		public int AchieveVersion
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._achieveVersion;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.achieveVersion = true;
				this._achieveVersion = value;
			}
		}
		/// <summary>
		/// Lets a caller tell an absent AchieveVersion from one sent as 0, since both read back as
		/// 0.
		/// </summary>
		public SCAchieveProcessInfo.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool achieveProcessInfos;
			public bool achieveVersion;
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
						// The list is rebuilt each time field 1 appears; an empty list on the wire
						// yields an empty, non-null list with its flag set.
						this.AchieveProcessInfos = new System.Collections.Generic.List<AchieveProcessInfo>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							AchieveProcessInfo _elem0;
							_elem0 = new AchieveProcessInfo();
							_elem0.Read(iprot);
							this.AchieveProcessInfos.Add(_elem0);
						}
						iprot.ReadListEnd();
					}
					else
					{
						// A mismatched type is skipped whole, leaving the earlier value and flag
						// as they were.
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// The raw 32-bit integer from the wire is stored with no range check.
						this.AchieveVersion = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				default:
					// Unknown field IDs are consumed and dropped.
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
