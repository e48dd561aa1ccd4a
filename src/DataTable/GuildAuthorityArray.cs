/*
 * Serializes one optional GuildAuthority dictionary, keyed by 32-bit integers, as Thrift field 1
 * of type map. Read loops over incoming fields until the stop marker and assigns a newly built
 * dictionary through the property, which raises the isset flag. Write emits the map only when that
 * flag is set and the dictionary exists.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class GuildAuthorityArray : TBase
	{
		private Dictionary<int, GuildAuthority> _vGuildAuthority;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vGuildAuthority;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GuildAuthorityArray()
		{
		}

		public Dictionary<int, GuildAuthority> VGuildAuthority
		{
			get { return _vGuildAuthority; }
			set { __isset.vGuildAuthority = true; _vGuildAuthority = value; }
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
				// Only ID 1 is known; every other ID goes to the default branch and is skipped.
				case 1:
					if (field.Type == TType.Map)
					{
						Dictionary<int, GuildAuthority> _map0 = new Dictionary<int, GuildAuthority>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							GuildAuthority _elem1 = new GuildAuthority();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						// Assignment happens after the whole map is read, so a failure partway
						// through leaves the old dictionary in place.
						VGuildAuthority = _map0;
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
			TStruct struc = new TStruct("GuildAuthorityArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VGuildAuthority != null && __isset.vGuildAuthority)
			{
				field.Name = "vGuildAuthority";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The value type is declared as Struct, matching the record that each Write call
				// emits.
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VGuildAuthority.Count));
				foreach (int _iter2 in VGuildAuthority.Keys)
				{
					oprot.WriteI32(_iter2);
					VGuildAuthority[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
