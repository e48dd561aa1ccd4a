/*
 * Moves a list of SpecialInputData records through a Thrift protocol as struct field 1, keeping
 * their order. Read accepts field 1 only when its wire type is List and skips every other field.
 * Write mirrors that layout and ends with the stop marker that Read's loop waits for.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class SpecialInputDataArray : TBase
	{
		private List<SpecialInputData> _vSpecialInputData;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vSpecialInputData;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SpecialInputDataArray()
		{
		}

		public List<SpecialInputData> VSpecialInputData
		{
			get { return _vSpecialInputData; }
			// Any assignment, null included, marks the field as set.
			set { __isset.vSpecialInputData = true; _vSpecialInputData = value; }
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
						List<SpecialInputData> _list0 = new List<SpecialInputData>();
						TList _tlist0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
						{
							SpecialInputData _elem1 = new SpecialInputData();
							_elem1.Read(iprot);
							// Duplicates are kept: equal records simply occupy separate positions.
							_list0.Add(_elem1);
						}
						iprot.ReadListEnd();
						VSpecialInputData = _list0;
					}
					else
					{
						// Skipping by the declared type consumes the whole value, nested content
						// included, before ReadFieldEnd.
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
			TStruct struc = new TStruct("SpecialInputDataArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VSpecialInputData != null && __isset.vSpecialInputData)
			{
				// The name and type travel in the field header, but Read matches only on ID and
				// type, not on the name.
				field.Name = "vSpecialInputData";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, VSpecialInputData.Count));
				foreach (SpecialInputData _iter2 in VSpecialInputData)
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
