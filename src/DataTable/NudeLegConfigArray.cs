/*
 * Holds a list of NudeLegConfig records as Thrift field 1 and converts it to and from a TProtocol
 * stream. Read decodes a list header, appends that many structs in order and assigns the list
 * through the setter. Write emits the header with the current count, followed by each element's
 * own Write.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class NudeLegConfigArray : TBase
	{
		private List<NudeLegConfig> _vNudeLegConfig;

		/// <summary>
		/// This field is public and mutable: a caller can clear the flag to stop Write from
		/// emitting the list without discarding it.
		/// </summary>
		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vNudeLegConfig;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public NudeLegConfigArray()
		{
		}

		public List<NudeLegConfig> VNudeLegConfig
		{
			get { return _vNudeLegConfig; }
			set { __isset.vNudeLegConfig = true; _vNudeLegConfig = value; }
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
					// A field 1 whose wire type is not List is skipped, leaving any previous list
					// and flag unchanged.
					if (field.Type == TType.List)
					{
						List<NudeLegConfig> _list0 = new List<NudeLegConfig>();
						TList _tlist0 = iprot.ReadListBegin();
						for (int _i0 = 0; _i0 < _tlist0.Count; ++_i0)
						{
							NudeLegConfig _elem1 = new NudeLegConfig();
							_elem1.Read(iprot);
							_list0.Add(_elem1);
						}
						iprot.ReadListEnd();
						VNudeLegConfig = _list0;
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
			TStruct struc = new TStruct("NudeLegConfigArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VNudeLegConfig != null && __isset.vNudeLegConfig)
			{
				field.Name = "vNudeLegConfig";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, VNudeLegConfig.Count));
				foreach (NudeLegConfig _iter2 in VNudeLegConfig)
				{
					// Each element must be non-null, since its Write method is called directly.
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
