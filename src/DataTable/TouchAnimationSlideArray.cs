/*
 * Holds TouchAnimationSlide records keyed by int and serializes them as map field 1 of a Thrift
 * struct. Read builds a new dictionary from the map header's count of i32 key and struct value
 * pairs, then assigns it through VTouchAnimationSlide, raising the isset flag. Write sends the map
 * only when that flag is set and the dictionary is non-null, and always ends with a stop marker.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class TouchAnimationSlideArray : TBase
	{
		private Dictionary<int, TouchAnimationSlide> _vTouchAnimationSlide;

		/// <summary>
		/// Public and directly settable, so code can clear the flag to keep an assigned map out of
		/// Write.
		/// </summary>
		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vTouchAnimationSlide;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TouchAnimationSlideArray()
		{
		}

		public Dictionary<int, TouchAnimationSlide> VTouchAnimationSlide
		{
			get { return _vTouchAnimationSlide; }
			set { __isset.vTouchAnimationSlide = true; _vTouchAnimationSlide = value; }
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
						Dictionary<int, TouchAnimationSlide> _map0 = new Dictionary<int, TouchAnimationSlide>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							TouchAnimationSlide _elem1 = new TouchAnimationSlide();
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VTouchAnimationSlide = _map0;
					}
					else
					{
						TProtocolUtil.Skip(iprot, field.Type);
					}
					// Breaks after either decoding or skipping, so ReadFieldEnd follows every
					// field.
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
			TStruct struc = new TStruct("TouchAnimationSlideArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// A null dictionary is omitted even after an assignment has set the flag.
			if (VTouchAnimationSlide != null && __isset.vTouchAnimationSlide)
			{
				field.Name = "vTouchAnimationSlide";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VTouchAnimationSlide.Count));
				foreach (int _iter2 in VTouchAnimationSlide.Keys)
				{
					oprot.WriteI32(_iter2);
					VTouchAnimationSlide[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
