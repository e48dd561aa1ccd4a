/*
 * Decodes a Thrift struct made of four lists of structs, IDs 1 to 4, holding BriefCardInfo,
 * RecallTaskTotal, ReturneesTaskTotal and ReturneesInfo elements. Read reads field headers until
 * Stop. For each known ID with wire type List, it builds a new List, reads the list header, and
 * creates one element per counted entry, letting that element's own Read consume it. Other IDs and
 * wrong types are skipped. An omitted list stays null with its flag false, while an empty list
 * that was sent gives an empty List with its flag true.
 */
namespace IxbeLix
{
	[System.Serializable]
	public class SCRecallAndReturneesTaskUpdateMsg : Thrift.Protocol.TBase
	{

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SCRecallAndReturneesTaskUpdateMsg()
		{
		}

		/// <summary>
		/// Each list is replaced, not merged, when its field arrives again. A message carrying
		/// field 2 twice keeps only the second list.
		/// </summary>
		private System.Collections.Generic.List<BriefCardInfo> _cardInfos;
		private System.Collections.Generic.List<RecallTaskTotal> _recallTasks;
		private System.Collections.Generic.List<ReturneesTaskTotal> _returneesTasks;
		private System.Collections.Generic.List<ReturneesInfo> _toAddReturnees;
		public System.Collections.Generic.List<BriefCardInfo> CardInfos
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._cardInfos;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.cardInfos = true;
				this._cardInfos = value;
			}
		}
		public System.Collections.Generic.List<RecallTaskTotal> RecallTasks
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._recallTasks;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.recallTasks = true;
				this._recallTasks = value;
			}
		}
		public System.Collections.Generic.List<ReturneesTaskTotal> ReturneesTasks
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._returneesTasks;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.returneesTasks = true;
				this._returneesTasks = value;
			}
		}
		public System.Collections.Generic.List<ReturneesInfo> ToAddReturnees
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._toAddReturnees;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this.__isset.toAddReturnees = true;
				this._toAddReturnees = value;
			}
		}
		/// <summary>
		/// Read resets no flag or list. An instance reused for a second message keeps lists from
		/// the first for any field the second omits.
		/// </summary>
		public SCRecallAndReturneesTaskUpdateMsg.Isset __isset;
		[System.Serializable]
		public struct Isset
		{
			public bool cardInfos;
			public bool recallTasks;
			public bool returneesTasks;
			public bool toAddReturnees;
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
						this.CardInfos = new System.Collections.Generic.List<BriefCardInfo>();
						// The Count from the header bounds the loop. For example, a header Count
						// of 2 reads two BriefCardInfo structs back to back from the stream.
						Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
						{
							BriefCardInfo _elem0;
							_elem0 = new BriefCardInfo();
							_elem0.Read(iprot);
							this.CardInfos.Add(_elem0);
						}
						iprot.ReadListEnd();
					}
					else
					{
						// A field 1 that is not a List is skipped whole, leaving CardInfos and its
						// flag as before.
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 2:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						this.RecallTasks = new System.Collections.Generic.List<RecallTaskTotal>();
						// Elements are read strictly in sequence, because each element's Read
						// advances the shared protocol past that element.
						Thrift.Protocol.TList _list1 = iprot.ReadListBegin();
						for (int _i1 = 0; _i1 < _list1.Count; ++_i1)
						{
							RecallTaskTotal _elem1;
							_elem1 = new RecallTaskTotal();
							_elem1.Read(iprot);
							this.RecallTasks.Add(_elem1);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 3:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						this.ReturneesTasks = new System.Collections.Generic.List<ReturneesTaskTotal>();
						Thrift.Protocol.TList _list2 = iprot.ReadListBegin();
						for (int _i2 = 0; _i2 < _list2.Count; ++_i2)
						{
							ReturneesTaskTotal _elem2;
							_elem2 = new ReturneesTaskTotal();
							_elem2.Read(iprot);
							this.ReturneesTasks.Add(_elem2);
						}
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				case 4:
					if (tField.Type == Thrift.Protocol.TType.List)
					{
						// ToAddReturnees holds ReturneesInfo structs, a different element type
						// from the ReturneesTasks list of field 3, though both are decoded the
						// same way.
						this.ToAddReturnees = new System.Collections.Generic.List<ReturneesInfo>();
						Thrift.Protocol.TList _list3 = iprot.ReadListBegin();
						for (int _i3 = 0; _i3 < _list3.Count; ++_i3)
						{
							ReturneesInfo _elem3;
							_elem3 = new ReturneesInfo();
							_elem3.Read(iprot);
							this.ToAddReturnees.Add(_elem3);
						}
						// Each ReadListEnd closes the list opened in the same case before
						// ReadFieldEnd runs.
						iprot.ReadListEnd();
					}
					else
					{
						Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
					}
					break;
				// Any ID other than 1 to 4 is consumed by type and discarded.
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
