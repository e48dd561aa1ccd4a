/*
 * Holds an ordered list of HeartTask records and moves it through a Thrift protocol as list field
 * 1. Read appends each record to a new list in wire order, then assigns it so the field is marked
 * present. Write emits the list only if it is set and not null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class HeartTaskArray : TBase
	{
		private List<HeartTask> _vHeartTask;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vHeartTask;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public HeartTaskArray()
		{
		}

		public List<HeartTask> VHeartTask
		{
			get { return _vHeartTask; }
			set { __isset.vHeartTask = true; _vHeartTask = value; }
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
					// Any other wire type for field 1 is skipped, leaving the property unchanged.
					if (field.Type == TType.List)
					{
						List<HeartTask> _list0 = new List<HeartTask>();
						TList _tlist0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
						{
							HeartTask _elem1 = new HeartTask();
							_elem1.Read(iprot);
							// Duplicates and order are kept exactly as received.
							_list0.Add(_elem1);
						}
						iprot.ReadListEnd();
						VHeartTask = _list0;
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
			TStruct struc = new TStruct("HeartTaskArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VHeartTask != null && __isset.vHeartTask)
			{
				field.Name = "vHeartTask";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The header's Count is taken from the list at this point, so the list must not be
				// modified while writing.
				oprot.WriteListBegin(new TList(TType.Struct, VHeartTask.Count));
				foreach (HeartTask _iter2 in VHeartTask)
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
