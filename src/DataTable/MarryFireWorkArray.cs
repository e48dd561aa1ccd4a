/*
 * Wraps a map from int to MarryFireWork for Thrift transfer. Read scans fields until Stop,
 * rebuilding the map when field 1 arrives with map type and skipping everything else. Write sends
 * field 1 as an i32-to-struct map only after the setter has flagged it and the map is not null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class MarryFireWorkArray : TBase
	{
		private Dictionary<int, MarryFireWork> _vMarryFireWork;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			/// <summary>
			/// True once VMarryFireWork has been assigned, including assignment of null.
			/// </summary>
			public bool vMarryFireWork;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public MarryFireWorkArray()
		{
		}

		public Dictionary<int, MarryFireWork> VMarryFireWork
		{
			get { return _vMarryFireWork; }
			set { __isset.vMarryFireWork = true; _vMarryFireWork = value; }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Read(TProtocol iprot)
		{
			TField field;
			iprot.ReadStructBegin();
			while (true)
			{
				// Each loop step consumes one field header, and a Stop header ends the struct.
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
						Dictionary<int, MarryFireWork> _map0 = new Dictionary<int, MarryFireWork>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							// The key is read before the value, matching the order Write puts them
							// on the wire.
							int _key0 = iprot.ReadI32();
							MarryFireWork _elem1 = new MarryFireWork();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						// If field 1 appears twice, the second map replaces the first wholesale.
						VMarryFireWork = _map0;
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
			TStruct struc = new TStruct("MarryFireWorkArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// An empty but set map is still written, with count 0.
			if (VMarryFireWork != null && __isset.vMarryFireWork)
			{
				field.Name = "vMarryFireWork";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VMarryFireWork.Count));
				foreach (int _iter2 in VMarryFireWork.Keys)
				{
					oprot.WriteI32(_iter2);
					VMarryFireWork[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
