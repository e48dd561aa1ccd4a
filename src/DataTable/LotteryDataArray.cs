using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class LotteryDataArray : TBase
	{
		private Dictionary<int, LotteryData> _vLotteryData;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vLotteryData;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LotteryDataArray()
		{
		}

		public Dictionary<int, LotteryData> VLotteryData
		{
			// The getter returns the stored dictionary itself, so changes made by callers show up
			// in the next Write.
			get { return _vLotteryData; }
			set { __isset.vLotteryData = true; _vLotteryData = value; }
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
						Dictionary<int, LotteryData> _map0 = new Dictionary<int, LotteryData>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							LotteryData _elem1 = new LotteryData();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						// A map with count 0 still yields an empty dictionary, so VLotteryData is
						// non-null after such a read.
						VLotteryData = _map0;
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
			TStruct struc = new TStruct("LotteryDataArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VLotteryData != null && __isset.vLotteryData)
			{
				field.Name = "vLotteryData";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VLotteryData.Count));
				// Entries come out in the dictionary's enumeration order. Read rebuilds the same
				// keys whatever that order is.
				foreach (int _iter2 in VLotteryData.Keys)
				{
					oprot.WriteI32(_iter2);
					VLotteryData[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
