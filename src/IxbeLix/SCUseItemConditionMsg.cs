/*
 * Decodes a Thrift struct whose field ID 1 is a list of UseItemCondition structs into Conditions;
 * each element is created and filled by its own Read on the same protocol. Other IDs and wrong
 * wire types are skipped, and the setter marks __isset.conditions. Write only logs an error.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCUseItemConditionMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCUseItemConditionMsg()
		{
		}

		/// <summary>
		/// This is null until field 1 arrives with the List wire type.
		/// </summary>
		private System.Collections.Generic.List<UseItemCondition> _conditions;
		public System.Collections.Generic.List<UseItemCondition> Conditions
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._conditions;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.conditions = true;
				this._conditions = value;
			}
		}
		public SCUseItemConditionMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool conditions;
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
						// The list is created before ReadListBegin and replaces any earlier one.
						// An empty wire list therefore gives an empty, non-null Conditions, and a
						// repeated ID 1 keeps only the last list.
						this.Conditions = new System.Collections.Generic.List<UseItemCondition>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							UseItemCondition _elem0;
							_elem0 = new UseItemCondition();
							_elem0.Read(iprot);
							this.Conditions.Add(_elem0);
						}
						iprot.ReadListEnd();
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
