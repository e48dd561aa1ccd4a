using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class AnnounceStarParamConfArray : TBase
	{
		private Dictionary<int, AnnounceStarParamConf> _vAnnounceStarParamConf;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vAnnounceStarParamConf;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public AnnounceStarParamConfArray()
		{
		}

		public Dictionary<int, AnnounceStarParamConf> VAnnounceStarParamConf
		{
			get { return _vAnnounceStarParamConf; }
			// Assigning here, including assigning null, marks the field as present.
			set { __isset.vAnnounceStarParamConf = true; _vAnnounceStarParamConf = value; }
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
						Dictionary<int, AnnounceStarParamConf> _map0 = new Dictionary<int, AnnounceStarParamConf>();
						TMap _tmap0 = iprot.ReadMapBegin();
						// The loop runs exactly the count given in the map header; each pass reads
						// an i32 key and then the nested struct, the same order Write uses.
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							AnnounceStarParamConf _elem1 = new AnnounceStarParamConf();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VAnnounceStarParamConf = _map0;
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
				// Closes the current field before the next ReadFieldBegin, keeping the protocol's
				// state in step.
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("AnnounceStarParamConfArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// A null map with the flag set is skipped here as well, so no empty field is written
			// for it.
			if (VAnnounceStarParamConf != null && __isset.vAnnounceStarParamConf)
			{
				field.Name = "vAnnounceStarParamConf";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VAnnounceStarParamConf.Count));
				foreach (int _iter2 in VAnnounceStarParamConf.Keys)
				{
					oprot.WriteI32(_iter2);
					VAnnounceStarParamConf[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
