/*
 * Keeps HelpSetting records in a dictionary keyed by int and converts that dictionary to and from
 * a Thrift protocol stream. Read and Write agree on one field, ID 1, which is a map from I32 keys
 * to struct values. Read builds a new dictionary and stores it through the property. Write emits
 * field 1 only when the property holds a non-null value and its __isset flag is true.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class HelpSettingArray : TBase
	{
		private Dictionary<int, HelpSetting> _vHelpSetting;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vHelpSetting;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public HelpSettingArray()
		{
		}

		public Dictionary<int, HelpSetting> VHelpSetting
		{
			get { return _vHelpSetting; }
			// Any assignment marks the field as set, including null. Write still leaves a null
			// value out because it checks for null as well.
			set { __isset.vHelpSetting = true; _vHelpSetting = value; }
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
				// Any ID other than 1 is skipped, and so is ID 1 with a non-map type. Skipping
				// consumes that field's bytes, so the next field header is read at the right
				// position.
				switch (field.ID)
				{
				case 1:
					if (field.Type == TType.Map)
					{
						Dictionary<int, HelpSetting> _map0 = new Dictionary<int, HelpSetting>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							HelpSetting _elem1 = new HelpSetting();
							_elem1.Read(iprot);
							// The indexer overwrites on a repeated key. A stream with keys 5, 7, 5
							// yields two entries, and key 5 holds the record that came last.
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VHelpSetting = _map0;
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
			TStruct struc = new TStruct("HelpSettingArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VHelpSetting != null && __isset.vHelpSetting)
			{
				field.Name = "vHelpSetting";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VHelpSetting.Count));
				foreach (int _iter2 in VHelpSetting.Keys)
				{
					oprot.WriteI32(_iter2);
					VHelpSetting[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
