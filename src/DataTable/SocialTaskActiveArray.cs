/*
 * Holds SocialTaskActive records under int keys and converts them to and from a Thrift struct with
 * one map field, ID 1. Incoming fields are matched by ID and wire type. The map is read as key and
 * struct pairs into a new dictionary, which is then assigned through the property so the isset
 * flag and the value change together.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class SocialTaskActiveArray : TBase
	{
		private Dictionary<int, SocialTaskActive> _vSocialTaskActive;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vSocialTaskActive;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SocialTaskActiveArray()
		{
		}

		public Dictionary<int, SocialTaskActive> VSocialTaskActive
		{
			get { return _vSocialTaskActive; }
			set { __isset.vSocialTaskActive = true; _vSocialTaskActive = value; }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Read(TProtocol iprot)
		{
			TField field;
			// Fields may arrive in any order and may repeat; a second field 1 replaces the whole
			// dictionary built from the first.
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
						Dictionary<int, SocialTaskActive> _map0 = new Dictionary<int, SocialTaskActive>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							SocialTaskActive _elem1 = new SocialTaskActive();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VSocialTaskActive = _map0;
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
				// ReadFieldEnd runs after both the decoding and the skipping branches, keeping the
				// protocol's field framing balanced.
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("SocialTaskActiveArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VSocialTaskActive != null && __isset.vSocialTaskActive)
			{
				field.Name = "vSocialTaskActive";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VSocialTaskActive.Count));
				// Keys are written in the dictionary's enumeration order, and each value is
				// fetched by its key for its own Write call.
				foreach (int _iter2 in VSocialTaskActive.Keys)
				{
					oprot.WriteI32(_iter2);
					VSocialTaskActive[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
