/*
 * Wraps a list of Recharge records as the single list field, ID 1, of a Thrift struct. Read
 * creates each element with new Recharge(), lets it read itself from the same protocol, and
 * appends it. Write writes the list header with the element type and count, then each Recharge in
 * order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class RechargeArray : TBase
	{
		private List<Recharge> _vRecharge;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vRecharge;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RechargeArray()
		{
		}

		public List<Recharge> VRecharge
		{
			get { return _vRecharge; }
			set { __isset.vRecharge = true; _vRecharge = value; }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Read(TProtocol iprot)
		{
			TField field;
			iprot.ReadStructBegin();
			while (true)
			{
				field = iprot.ReadFieldBegin();
				if (field.Type == TType.Stop)
				{
					break;
				}
				switch (field.ID)
				{
				case 1:
					if (field.Type == TType.List)
					{
						List<Recharge> _list0 = new List<Recharge>();
						TList _tlist0 = iprot.ReadListBegin();
						// The loop runs exactly the header's count; a count of 0 yields an empty,
						// non-null list that still sets the isset flag.
						for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
						{
							Recharge _elem1 = new Recharge();
							_elem1.Read(iprot);
							_list0.Add(_elem1);
						}
						iprot.ReadListEnd();
						VRecharge = _list0;
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				default:
					TProtocolUtil.Skip(iprot, field.Type);
					break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("RechargeArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Field 1 is omitted when the list is null, but an empty list is still written, with a
			// count of 0.
			if (VRecharge != null && __isset.vRecharge)
			{
				field.Name = "vRecharge";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, VRecharge.Count));
				foreach (Recharge _iter2 in VRecharge)
				{
					_iter2.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
