/*
 * Carries the ActivityLevel table as an int-keyed dictionary and serializes it through Thrift.
 * Read and Write share field ID 1 and the map layout of i32 keys and struct values, so a stream
 * written by Write reads back into the same entries. The isset flag ties the two together: the
 * setter raises it, and Write checks it alongside the null test.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class ActivityLevelArray : TBase
	{
		private Dictionary<int, ActivityLevel> _vActivityLevel;

		/// <summary>
		/// Because this field is public, a caller can clear the flag to keep an assigned table out
		/// of Write's output. Assigning null also sets the flag, but the null check still skips the
		/// field.
		/// </summary>
		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vActivityLevel;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ActivityLevelArray()
		{
		}

		public Dictionary<int, ActivityLevel> VActivityLevel
		{
			get { return _vActivityLevel; }
			set { __isset.vActivityLevel = true; _vActivityLevel = value; }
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
						Dictionary<int, ActivityLevel> _map0 = new Dictionary<int, ActivityLevel>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							ActivityLevel _elem1 = new ActivityLevel();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VActivityLevel = _map0;
					}
					else
					{
						// If field 1 arrives with any type other than a map, it is skipped rather
						// than read, and the property keeps its earlier value.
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
			TStruct struc = new TStruct("ActivityLevelArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VActivityLevel != null && __isset.vActivityLevel)
			{
				field.Name = "vActivityLevel";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VActivityLevel.Count));
				foreach (int _iter2 in VActivityLevel.Keys)
				{
					oprot.WriteI32(_iter2);
					VActivityLevel[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
