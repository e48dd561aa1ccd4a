/*
 * Converts an int-keyed dictionary of TouchAnimationClick records to and from a Thrift struct with
 * one map field, ID 1. Read consumes fields until Stop, decoding field 1 only if its wire type is
 * Map and skipping the rest. It publishes the result through the property, so the value and the
 * isset flag change together. Write produces exactly that map layout.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class TouchAnimationClickArray : TBase
	{
		/// <summary>
		/// Null until assigned directly or by a completed Read of field 1.
		/// </summary>
		private Dictionary<int, TouchAnimationClick> _vTouchAnimationClick;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vTouchAnimationClick;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TouchAnimationClickArray()
		{
		}

		public Dictionary<int, TouchAnimationClick> VTouchAnimationClick
		{
			get { return _vTouchAnimationClick; }
			set { __isset.vTouchAnimationClick = true; _vTouchAnimationClick = value; }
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
						Dictionary<int, TouchAnimationClick> _map0 = new Dictionary<int, TouchAnimationClick>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							TouchAnimationClick _elem1 = new TouchAnimationClick();
							_elem1.Read(iprot);
							// Entries are inserted by key, so a later duplicate key replaces an
							// earlier record.
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VTouchAnimationClick = _map0;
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
			TStruct struc = new TStruct("TouchAnimationClickArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (VTouchAnimationClick != null && __isset.vTouchAnimationClick)
			{
				field.Name = "vTouchAnimationClick";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VTouchAnimationClick.Count));
				// For keys 1 and 2, the stream holds count 2, then 1 and its record, then 2 and
				// its record, in the dictionary's enumeration order.
				foreach (int _iter2 in VTouchAnimationClick.Keys)
				{
					oprot.WriteI32(_iter2);
					VTouchAnimationClick[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
