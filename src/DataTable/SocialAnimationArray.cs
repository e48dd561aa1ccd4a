/*
 * Maps int keys to SocialAnimation records and serializes that map through Thrift as the only
 * field, ID 1. Read walks fields until a Stop marker, decoding field 1 when its wire type is Map
 * and skipping anything else. Write produces the same layout, so one object's output can be read
 * back into another.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift.Protocol;

namespace DataTable
{
	[Serializable]
	public class SocialAnimationArray : TBase
	{
		private Dictionary<int, SocialAnimation> _vSocialAnimation;

		public Isset __isset;
		[Serializable]
		public struct Isset
		{
			public bool vSocialAnimation;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SocialAnimationArray()
		{
		}

		public Dictionary<int, SocialAnimation> VSocialAnimation
		{
			get { return _vSocialAnimation; }
			// Assignment is the only place the isset flag turns true; nothing here clears it.
			set { __isset.vSocialAnimation = true; _vSocialAnimation = value; }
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
						Dictionary<int, SocialAnimation> _map0 = new Dictionary<int, SocialAnimation>();
						TMap _tmap0 = iprot.ReadMapBegin();
						for (int _i0 = 0; _i0 < _tmap0.Count; ++_i0)
						{
							int _key0 = iprot.ReadI32();
							SocialAnimation _elem1 = new SocialAnimation();
							// Each value decodes itself from the same protocol, so the key and
							// then the record must be read in this order to match Write.
							_elem1.Read(iprot);
							_map0[_key0] = _elem1;
						}
						iprot.ReadMapEnd();
						VSocialAnimation = _map0;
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
			TStruct struc = new TStruct("SocialAnimationArray");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Both conditions must hold: a property that was never assigned writes nothing but the
			// stop marker.
			if (VSocialAnimation != null && __isset.vSocialAnimation)
			{
				field.Name = "vSocialAnimation";
				field.Type = TType.Map;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, VSocialAnimation.Count));
				foreach (int _iter2 in VSocialAnimation.Keys)
				{
					oprot.WriteI32(_iter2);
					VSocialAnimation[_iter2].Write(oprot);
				}
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
