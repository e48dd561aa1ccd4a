/*
 * Converts a table of TrainOccupationLevel records keyed by int to and from a Thrift protocol, as
 * field 1 holding an I32-to-struct map. Read loops over the struct's fields until the stop marker,
 * builds the table from field 1 and assigns it through VTrainOccupationLevel, which raises the
 * Isset flag. Write uses that flag and a non-null check to decide whether the field appears.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class TrainOccupationLevelArray : TBase
	{
		private Dictionary<int, TrainOccupationLevel> _vTrainOccupationLevel;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vTrainOccupationLevel;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TrainOccupationLevelArray()
		{
		}

		public Dictionary<int, TrainOccupationLevel> VTrainOccupationLevel
		{
			get { return _vTrainOccupationLevel; }
			// Any assignment raises the flag, so a table read from the stream is written back
			// without further setup.
			set { __isset.vTrainOccupationLevel = true; _vTrainOccupationLevel = value; }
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
					if (field.Type == TType.Map)
					{
						Dictionary<int, TrainOccupationLevel> _map0 = new Dictionary<int, TrainOccupationLevel>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							TrainOccupationLevel _elem1 = new TrainOccupationLevel();
							_elem1.Read(iprot);
							// Repeated keys overwrite earlier entries rather than throwing, so the
							// map may hold fewer entries than the header count.
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VTrainOccupationLevel = _map0;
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
			TStruct struc = new TStruct("TrainOccupationLevelArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VTrainOccupationLevel != null && __isset.vTrainOccupationLevel)
			{
				field.Name = "vTrainOccupationLevel";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// Keys 2 and 6 would give (I32, Struct, 2), then 2 with its record and 6 with its
				// record.
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VTrainOccupationLevel.Count));
				foreach (int _iter2 in VTrainOccupationLevel.Keys)
				{
					oprot.WriteI32(_iter2);
					VTrainOccupationLevel[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
