using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class InGameExpressionArray : TBase
	{
		private Dictionary<int, InGameExpression> _vInGameExpression;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vInGameExpression;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public InGameExpressionArray()
		{
		}

		public Dictionary<int, InGameExpression> VInGameExpression
		{
			get { return _vInGameExpression; }
			// The flag goes true on every assignment. Nothing here clears it again.
			set { __isset.vInGameExpression = true; _vInGameExpression = value; }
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
						Dictionary<int, InGameExpression> _map0 = new Dictionary<int, InGameExpression>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							InGameExpression _elem1 = new InGameExpression();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VInGameExpression = _map0;
					}
					else
					{
						// A field 1 that carries a non-map type is passed over. Any earlier
						// VInGameExpression value stays as it was.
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
			TStruct struc = new TStruct("InGameExpressionArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VInGameExpression != null && __isset.vInGameExpression)
			{
				field.Name = "vInGameExpression";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VInGameExpression.Count));
				foreach (int _iter2 in VInGameExpression.Keys)
				{
					oprot.WriteI32(_iter2);
					// The key's value is encoded directly after the key, matching the order in
					// which Read takes a key and then a struct.
					VInGameExpression[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
