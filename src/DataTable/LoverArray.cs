using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class LoverArray : TBase
	{
		private Dictionary<int, Lover> _vLover;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			/// <summary>
			/// On a new instance this is false, so Write emits an empty struct until VLover is
			/// assigned.
			/// </summary>
			public bool vLover;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LoverArray()
		{
		}

		public Dictionary<int, Lover> VLover
		{
			get { return _vLover; }
			set { __isset.vLover = true; _vLover = value; }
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
						Dictionary<int, Lover> _map0 = new Dictionary<int, Lover>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							Lover _elem1 = new Lover();
							_elem1.Read(iprot);
							// A repeated key keeps only the last record read for it.
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VLover = _map0;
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
			TStruct struc = new TStruct("LoverArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// A null value leaves the field out entirely, and reading that output back leaves
			// VLover null.
			if (VLover != null && __isset.vLover)
			{
				field.Name = "vLover";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VLover.Count));
				foreach (int _iter2 in VLover.Keys)
				{
					oprot.WriteI32(_iter2);
					VLover[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
