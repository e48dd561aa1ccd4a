/*
 * Exchanges an int-keyed table of PlayerIcon records with a Thrift protocol as map field 1. The
 * VPlayerIcon setter links the two directions. Read assigns the decoded dictionary through it to
 * raise the isset flag, and Write only emits the map when that flag is raised and the dictionary
 * exists.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class PlayerIconArray : TBase
	{
		private Dictionary<int, PlayerIcon> _vPlayerIcon;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vPlayerIcon;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public PlayerIconArray()
		{
		}

		public Dictionary<int, PlayerIcon> VPlayerIcon
		{
			get { return _vPlayerIcon; }
			set { __isset.vPlayerIcon = true; _vPlayerIcon = value; }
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
						Dictionary<int, PlayerIcon> _map0 = new Dictionary<int, PlayerIcon>();
						TMap _tmap0 = iprot.ReadMapBegin();
						// For a header count of 2 the loop runs twice, and each pass reads one I32
						// key, then one PlayerIcon struct.
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							PlayerIcon _elem1 = new PlayerIcon();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VPlayerIcon = _map0;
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
			// Called after the stop marker has been read, to close the struct.
			iprot.ReadStructEnd();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("PlayerIconArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VPlayerIcon != null && __isset.vPlayerIcon)
			{
				field.Name = "vPlayerIcon";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VPlayerIcon.Count));
				foreach (int _iter2 in VPlayerIcon.Keys)
				{
					oprot.WriteI32(_iter2);
					// Each lookup by key must find a non-null PlayerIcon, since Write is called on
					// it directly.
					VPlayerIcon[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
