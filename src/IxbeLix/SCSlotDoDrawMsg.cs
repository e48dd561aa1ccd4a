/*
 * Decodes a message carrying a list of SlotDrawResult structs under field ID 1. Read checks that
 * the field is a List, then reads the element count. For each element it allocates a
 * SlotDrawResult, lets it read itself from the same protocol, and appends it. Other fields are
 * skipped.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCSlotDoDrawMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCSlotDoDrawMsg()
		{
		}

		private System.Collections.Generic.List<SlotDrawResult> _result;
		public System.Collections.Generic.List<SlotDrawResult> Result
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._result;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.result = true;
				this._result = value;
			}
		}
		/// <summary>
		/// result becomes true once the list field is decoded, even if the list held zero elements.
		/// It stays false, with Result null, when field 1 is absent or has the wrong type.
		/// </summary>
		public SCSlotDoDrawMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool result;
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
						// The list is replaced on every occurrence of field 1, so a repeated field
						// keeps only the last list.
						this.Result = new System.Collections.Generic.List<SlotDrawResult>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							SlotDrawResult _elem0;
							_elem0 = new SlotDrawResult();
							// Each element consumes its whole struct from the stream, so elements
							// must be read strictly in order before ReadListEnd.
							_elem0.Read(iprot);
							this.Result.Add(_elem0);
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
