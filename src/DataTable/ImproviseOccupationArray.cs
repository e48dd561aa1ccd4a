using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class ImproviseOccupationArray : TBase
	{
		private Dictionary<int, ImproviseOccupation> _vImproviseOccupation;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vImproviseOccupation;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ImproviseOccupationArray()
		{
		}

		public Dictionary<int, ImproviseOccupation> VImproviseOccupation
		{
			get { return _vImproviseOccupation; }
			set { __isset.vImproviseOccupation = true; _vImproviseOccupation = value; }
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
					// The loop only ends when the stop marker is read. ReadStructEnd runs after
					// that.
					break;
				}
				switch (field.ID)
				{
				case 1:
					if (field.Type == TType.Map)
					{
						Dictionary<int, ImproviseOccupation> _map0 = new Dictionary<int, ImproviseOccupation>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							ImproviseOccupation _elem1 = new ImproviseOccupation();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						// If field 1 appears twice in one stream, the second map replaces the
						// first entirely instead of being merged into it.
						VImproviseOccupation = _map0;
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
			TStruct struc = new TStruct("ImproviseOccupationArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VImproviseOccupation != null && __isset.vImproviseOccupation)
			{
				field.Name = "vImproviseOccupation";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The header declares VImproviseOccupation.Count entries. The loop then writes
				// exactly one key and value pair for each key.
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VImproviseOccupation.Count));
				foreach (int _iter2 in VImproviseOccupation.Keys)
				{
					oprot.WriteI32(_iter2);
					VImproviseOccupation[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
