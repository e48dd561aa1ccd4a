/*
 * Decodes a three-field message from a Thrift protocol stream: a list of ItemObject structs, one
 * NumberPrize struct and a 32-bit id. Read loops over field headers until Stop. It builds the list
 * and the nested struct by calling their own Read on the same protocol, and it stores each result
 * through a property setter that raises the matching __isset flag. Wrong wire types and unknown
 * ids are skipped. Write only logs an error and emits nothing.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCEvolveCostPreView : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCEvolveCostPreView()
		{
		}

		/// <summary>
		/// Null until field 1 is read as a list or the property is set.
		/// </summary>
		private System.Collections.Generic.List<ItemObject> _costMaterials;
		/// <summary>
		/// Null until field 2 is read as a struct or the property is set.
		/// </summary>
		private NumberPrize _costMoney;
		private int _effectId;
		public System.Collections.Generic.List<ItemObject> CostMaterials
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._costMaterials;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.costMaterials = true;
				this._costMaterials = value;
			}
		}
		public NumberPrize CostMoney
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._costMoney;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.costMoney = true;
				this._costMoney = value;
			}
		}
		public int EffectId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._effectId;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.effectId = true;
				this._effectId = value;
			}
		}
		public SCEvolveCostPreView.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool costMaterials;
			public bool costMoney;
			public bool effectId;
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
						// A new list replaces any earlier one, so a repeated field 1 keeps only
						// the last set of elements.
						this.CostMaterials = new System.Collections.Generic.List<ItemObject>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						// The header count drives the loop; with a Count of 2, two ItemObject
						// structs are read and appended in stream order, and a Count of 0 leaves
						// an empty, non-null list.
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							ItemObject _elem0;
							_elem0 = new ItemObject();
							_elem0.Read(iprot);
							this.CostMaterials.Add(_elem0);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.Struct)
					{
						// The flag is raised by the setter before the nested Read consumes the
						// struct up to its own Stop.
						this.CostMoney = new NumberPrize();
						this.CostMoney.Read(iprot);
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// Field 3 is accepted only as I32; another wire type is skipped, and
						// EffectId keeps its prior value.
						this.EffectId = iprot.ReadI32();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				default:
					// Unknown ids are skipped by wire type, so extra fields in the stream are
					// ignored.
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
			// Nothing is written to oprot; the call only logs an error.
			ClientLog.Instance.LogError("This function is deleted.");
		}
	}
}
