/*
 * Decodes a Thrift struct of four optional fields from a TProtocol: an award state enum, a
 * description string, a 32-bit id and a nested PrizeInfo struct. Read walks the field headers
 * until the Stop marker and stores each recognised ID through the public property setters, so
 * every field it accepts also sets its flag in __isset. A caller tests __isset to tell a field the
 * peer sent from one that simply kept its default of null, zero or the zero enum value.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCFirstRechargeInfo : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCFirstRechargeInfo()
		{
		}

		private FirstRechargeAwardState _state;
		private string _desc;
		private int _specialId;
		public FirstRechargeAwardState State
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._state;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// Each setter records presence before storing, so both Read and direct assignment
				// mark the field; assigning a default value such as 0 still counts as set.
				this.__isset.state = true;
				this._state = value;
			}
		}
		public string Desc
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._desc;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.desc = true;
				this._desc = value;
			}
		}
		public int SpecialId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._specialId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.specialId = true;
				this._specialId = value;
			}
		}
		private PrizeInfo _prizeInfo;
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
		/// One presence flag per field, all false on a new instance; a field that never arrives, or
		/// arrives with the wrong wire type and is skipped, keeps its flag false.
		/// </summary>
		public SCFirstRechargeInfo.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool state;
			public bool desc;
			public bool specialId;
			public bool prizeInfo;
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
						// The cast accepts any 32-bit value, so a number with no matching
						// FirstRechargeAwardState member is stored unchanged; for example, a wire
						// value of 99 becomes (FirstRechargeAwardState)99.
						this.State = (FirstRechargeAwardState)iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.String)
					{
						this.Desc = iprot.ReadString();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						this.SpecialId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						// A fresh PrizeInfo is created before its own Read consumes the nested
						// struct, so a repeated field 4 replaces the earlier object instead of
						// merging into it.
						this.PrizeInfo = new PrizeInfo();
						this.PrizeInfo.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// IDs outside 1 to 4 are skipped whole by their declared type, which leaves the
				// stream positioned at the next field header.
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
