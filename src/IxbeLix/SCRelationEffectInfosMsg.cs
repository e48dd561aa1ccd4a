/*
 * Decodes a message with a list of RelationEffect under field ID 1 and a 32-bit integer under ID 2
 * into Oper. The list header gives the element count, and each element is a new RelationEffect
 * reading itself from the same protocol. Both values are set through their properties so __isset
 * records what arrived, and other IDs or mismatched wire types are skipped until Stop.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCRelationEffectInfosMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCRelationEffectInfosMsg()
		{
		}

		private System.Collections.Generic.List<RelationEffect> _relationEffectList;
		private int _oper;
		public System.Collections.Generic.List<RelationEffect> RelationEffectList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._relationEffectList;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.relationEffectList = true;
				this._relationEffectList = value;
			}
		}
		public int Oper
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._oper;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.oper = true;
				this._oper = value;
			}
		}
		/// <summary>
		/// relationEffectList true with an empty RelationEffectList means a zero-length list was
		/// sent. The flag false with a null list means field 1 never arrived.
		/// </summary>
		public SCRelationEffectInfosMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool relationEffectList;
			public bool oper;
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
						// The list is replaced on every read, discarding earlier contents, so the
						// object holds only the last list decoded.
						this.RelationEffectList = new System.Collections.Generic.List<RelationEffect>();
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						// For a header count of 2, two RelationEffect structs are read in order,
						// and then ReadListEnd closes the list before ReadFieldEnd.
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							RelationEffect _elem0;
							_elem0 = new RelationEffect();
							_elem0.Read(iprot);
							this.RelationEffectList.Add(_elem0);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.I32)
					{
						// Oper is kept exactly as read; Read applies no check on its value.
						this.Oper = iprot.ReadI32();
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
