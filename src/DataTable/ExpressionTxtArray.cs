/*
 * Holds ExpressionTxt records keyed by 32-bit integers and moves them over a Thrift protocol as a
 * one-field struct, where field 1 is an i32-to-struct map. Read fills a new dictionary and hands
 * it to the VExpressionTxt setter, which raises the presence flag that Write checks before writing
 * the map.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class ExpressionTxtArray : TBase
	{
		private Dictionary<int, ExpressionTxt> _vExpressionTxt;

		/// <summary>
		/// Presence flag for the single field. It is public, so setting it to false makes Write
		/// skip the map.
		/// </summary>
		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vExpressionTxt;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ExpressionTxtArray()
		{
		}

		public Dictionary<int, ExpressionTxt> VExpressionTxt
		{
			get { return _vExpressionTxt; }
			set { __isset.vExpressionTxt = true; _vExpressionTxt = value; }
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
						Dictionary<int, ExpressionTxt> _map0 = new Dictionary<int, ExpressionTxt>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							ExpressionTxt _elem1 = new ExpressionTxt();
							_elem1.Read(iprot);
							// Duplicate keys keep the last record read.
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VExpressionTxt = _map0;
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
			// If no field 1 arrived, the previous table and flag are left as they were.
			iprot.ReadStructEnd();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("ExpressionTxtArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// The null check matters because the setter raises the flag for null too.
			if (VExpressionTxt != null && __isset.vExpressionTxt)
			{
				field.Name = "vExpressionTxt";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VExpressionTxt.Count));
				foreach (int _iter2 in VExpressionTxt.Keys)
				{
					oprot.WriteI32(_iter2);
					VExpressionTxt[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
