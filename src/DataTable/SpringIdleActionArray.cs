/*
 * Reads and writes a Thrift struct whose field 1 is an int-keyed map of SpringIdleAction records.
 * Reading loops field by field until a Stop marker, decodes a matching map into a new dictionary
 * and assigns it through VSpringIdleAction. Writing checks the same property and its isset flag
 * before emitting the map, and always closes with a stop field.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class SpringIdleActionArray : TBase
	{
		private Dictionary<int, SpringIdleAction> _vSpringIdleAction;

		/// <summary>
		/// Flags which fields hold assigned values; Write consults it together with a null check.
		/// </summary>
		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vSpringIdleAction;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SpringIdleActionArray()
		{
		}

		public Dictionary<int, SpringIdleAction> VSpringIdleAction
		{
			get { return _vSpringIdleAction; }
			set { __isset.vSpringIdleAction = true; _vSpringIdleAction = value; }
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
						Dictionary<int, SpringIdleAction> _map0 = new Dictionary<int, SpringIdleAction>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							// With a header count of 2 and keys 5 and 5, the second record
							// overwrites the first, leaving one entry.
							int _key0 = iprot.ReadI32();
							SpringIdleAction _elem1 = new SpringIdleAction();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VSpringIdleAction = _map0;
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
				// Each ReadFieldBegin is paired with a ReadFieldEnd, whether the field was decoded
				// or skipped.
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("SpringIdleActionArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VSpringIdleAction != null && __isset.vSpringIdleAction)
			{
				field.Name = "vSpringIdleAction";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VSpringIdleAction.Count));
				foreach (int _iter2 in VSpringIdleAction.Keys)
				{
					oprot.WriteI32(_iter2);
					VSpringIdleAction[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
