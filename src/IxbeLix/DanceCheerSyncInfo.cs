/*
 * Synchronizes two 32-bit cheer totals and one boolean as Thrift fields 1, 2 and 3. The backing
 * fields are declared ahead of the properties and __isset after them, but the flow follows the
 * same pattern throughout. Setters raise flags, Read fills the object through the setters until
 * the Stop marker, and Write sends only flagged fields.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class DanceCheerSyncInfo : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DanceCheerSyncInfo()
		{
		}

		private int _totalCheerVal;
		private int _npcTotalCheerVal;
		private bool _selfMatchExtraPassConds;
		public int TotalCheerVal
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._totalCheerVal;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.totalCheerVal = true;
				this._totalCheerVal = value;
			}
		}
		public int NpcTotalCheerVal
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._npcTotalCheerVal;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.npcTotalCheerVal = true;
				this._npcTotalCheerVal = value;
			}
		}
		public bool SelfMatchExtraPassConds
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._selfMatchExtraPassConds;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// Because presence is tracked separately, an assigned false is written as a Bool
				// field, while a false that was never assigned is omitted. A reader cannot tell
				// the two apart from the property value alone and must check
				// __isset.selfMatchExtraPassConds.
				this.__isset.selfMatchExtraPassConds = true;
				this._selfMatchExtraPassConds = value;
			}
		}
		/// <summary>
		/// Flags default to false, so a freshly constructed object writes an empty struct; Read
		/// only ever raises them.
		/// </summary>
		public DanceCheerSyncInfo.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool totalCheerVal;
			public bool npcTotalCheerVal;
			public bool selfMatchExtraPassConds;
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
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.TotalCheerVal = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.NpcTotalCheerVal = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					// Field 3 must arrive as Bool. An I32 0 or 1 in that slot is skipped rather
					// than converted, which leaves the flag unset.
					if (tField.Type == Thrift.Protocol.TType.Bool)
					{
						this.SelfMatchExtraPassConds = iprot.ReadBool();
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
			Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("DanceCheerSyncInfo");
			oprot.WriteStructBegin(struc);
			// Every block overwrites Name, Type and ID before WriteFieldBegin, so no value from an
			// earlier field carries over into the next header.
			Thrift.Protocol.TField field = default(Thrift.Protocol.TField);
			if (this.__isset.totalCheerVal)
			{
				field.Name = "totalCheerVal";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(this.TotalCheerVal);
				oprot.WriteFieldEnd();
			}
			if (this.__isset.npcTotalCheerVal)
			{
				field.Name = "npcTotalCheerVal";
				field.Type = Thrift.Protocol.TType.I32;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(this.NpcTotalCheerVal);
				oprot.WriteFieldEnd();
			}
			// Example: after reading a stream that holds only field 3 with true, Write emits field
			// 3 and the Stop marker and nothing for the two totals.
			if (this.__isset.selfMatchExtraPassConds)
			{
				field.Name = "selfMatchExtraPassConds";
				field.Type = Thrift.Protocol.TType.Bool;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(this.SelfMatchExtraPassConds);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
