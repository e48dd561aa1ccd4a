/*
 * Moves an ordered list of Train records through a Thrift protocol as field 1, a list of structs.
 * Read builds a new list, each Train reading itself in stream order, and stores it through VTrain
 * to raise the Isset flag. Write sends the list back only when that flag is set and the list is
 * not null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class TrainArray : TBase
	{
		private List<Train> _vTrain;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vTrain;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TrainArray()
		{
		}

		public List<Train> VTrain
		{
			get { return _vTrain; }
			set { __isset.vTrain = true; _vTrain = value; }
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
						List<Train> _list0 = new List<Train>();
						TList _tlist0 = iprot.ReadListBegin();
						// The loop runs to the count from the list header; a count of 0 yields an
						// empty but set list.
						for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
						{
							Train _elem1 = new Train();
							_elem1.Read(iprot);
							_list0.Add(_elem1);
						}
						iprot.ReadListEnd();
						VTrain = _list0;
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
			TStruct struc = new TStruct("TrainArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// An empty but set list is still written, as a header with count 0.
			if (VTrain != null && __isset.vTrain)
			{
				field.Name = "vTrain";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, VTrain.Count));
				foreach (Train _iter2 in VTrain)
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
