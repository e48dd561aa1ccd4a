/*
 * Stores AwardShow records keyed by int and serializes them as a single Thrift map field with ID
 * 1. Read loops until the stop field, turns field 1 into a fresh dictionary and discards every
 * other field. The decoded map reaches the object only through the setter, which flags it for
 * Write. Write sends nothing for the field when the map is null or unflagged, but it always writes
 * the stop marker and struct end.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class AwardShowArray : TBase
	{
		private Dictionary<int, AwardShow> _vAwardShow;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vAwardShow;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public AwardShowArray()
		{
		}

		public Dictionary<int, AwardShow> VAwardShow
		{
			get { return _vAwardShow; }
			// Write reads this flag, so any map assigned here, even an empty one, will be
			// serialized.
			set { __isset.vAwardShow = true; _vAwardShow = value; }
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
						Dictionary<int, AwardShow> _map0 = new Dictionary<int, AwardShow>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							AwardShow _elem1 = new AwardShow();
							_elem1.Read(iprot);
							// Repeated keys do not throw; the last record read for a key wins.
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VAwardShow = _map0;
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					break;
				default:
					// IDs other than 1 are consumed and ignored, which lets the reader get past
					// fields it does not know.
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
			TStruct struc = new TStruct("AwardShowArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VAwardShow != null && __isset.vAwardShow)
			{
				field.Name = "vAwardShow";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VAwardShow.Count));
				foreach (int _iter2 in VAwardShow.Keys)
				{
					oprot.WriteI32(_iter2);
					VAwardShow[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
