/*
 * Carries an int-to-MarriedStage map through Thrift serialization. Read loops over incoming fields
 * until the Stop marker, decoding field 1 as a map of i32 keys to MarriedStage structs and
 * skipping every other field. Write mirrors this, writing field 1 only when it is set and
 * non-null, then the Stop marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class MarriedStageArray : TBase
	{
		private Dictionary<int, MarriedStage> _vMarriedStage;

		/// <summary>
		/// Set by the VMarriedStage setter, which Read also goes through; Write requires it.
		/// </summary>
		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vMarriedStage;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public MarriedStageArray()
		{
		}

		public Dictionary<int, MarriedStage> VMarriedStage
		{
			get { return _vMarriedStage; }
			set { __isset.vMarriedStage = true; _vMarriedStage = value; }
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
						Dictionary<int, MarriedStage> _map0 = new Dictionary<int, MarriedStage>();
						TMap _tmap0 = iprot.ReadMapBegin();
						// The count comes from the map header, so zero entries still produce an
						// empty, assigned map.
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							MarriedStage _elem1 = new MarriedStage();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VMarriedStage = _map0;
					}
					else
					{
						// A field 1 of the wrong wire type is skipped, leaving the property and
						// flag unchanged.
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
			TStruct struc = new TStruct("MarriedStageArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VMarriedStage != null && __isset.vMarriedStage)
			{
				field.Name = "vMarriedStage";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The count is taken from the same dictionary the loop walks, so the header and
				// the pairs agree.
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VMarriedStage.Count));
				foreach (int _iter2 in VMarriedStage.Keys)
				{
					oprot.WriteI32(_iter2);
					VMarriedStage[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
