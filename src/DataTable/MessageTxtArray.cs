/*
 * Holds int-keyed MessageTxt records and serializes them with Thrift. Read loops over fields until
 * Stop, rebuilding the map from a map-typed field 1 and skipping the rest. Write emits field 1
 * with its i32 keys and struct values when it is set and non-null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class MessageTxtArray : TBase
	{
		private Dictionary<int, MessageTxt> _vMessageTxt;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			/// <summary>
			/// Raised by the setter; a freshly constructed instance has it false.
			/// </summary>
			public bool vMessageTxt;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public MessageTxtArray()
		{
		}

		public Dictionary<int, MessageTxt> VMessageTxt
		{
			get { return _vMessageTxt; }
			set { __isset.vMessageTxt = true; _vMessageTxt = value; }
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
						Dictionary<int, MessageTxt> _map0 = new Dictionary<int, MessageTxt>();
						TMap _tmap0 = iprot.ReadMapBegin();
						// The header count drives the loop; a count of zero yields an empty map
						// that still sets the flag.
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							MessageTxt _elem1 = new MessageTxt();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VMessageTxt = _map0;
					}
					else
					{
						// A field 1 with another type is consumed and ignored, and the property
						// stays as before.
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
			TStruct struc = new TStruct("MessageTxtArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// If the map is null or was never assigned, Write emits only the Stop marker.
			if (VMessageTxt != null && __isset.vMessageTxt)
			{
				field.Name = "vMessageTxt";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VMessageTxt.Count));
				foreach (int _iter2 in VMessageTxt.Keys)
				{
					oprot.WriteI32(_iter2);
					// Every stored value must be non-null for this call.
					VMessageTxt[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
