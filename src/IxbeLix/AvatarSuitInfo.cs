/*
 * Wraps a list of suit entries and serializes it as a Thrift struct with a single list field, ID
 * 1, whose elements read and write themselves through AvatarSuitItem. The setter flags the list,
 * so Write sends it only when it was assigned and is non-null.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class AvatarSuitInfo : TBase
	{
		private List<AvatarSuitItem> _suitItems;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool suitItems;
		}

		public List<AvatarSuitItem> SuitItems
		{
			get
			{
				return this._suitItems;
			}
			set
			{
				this.__isset.suitItems = true;
				this._suitItems = value;
			}
		}

		public AvatarSuitInfo()
		{
		}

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
						if (field.Type == TType.List)
						{
							// Read replaces the list. A header count of 3, for example, creates
							// three AvatarSuitItem objects in stream order.
							SuitItems = new List<AvatarSuitItem>();
							TList _list0 = iprot.ReadListBegin();
							for (int _i0 = 0; _i0 < _list0.Count; ++_i0)
							{
								AvatarSuitItem _elem0 = new AvatarSuitItem();
								_elem0.Read(iprot);
								SuitItems.Add(_elem0);
							}
							iprot.ReadListEnd();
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

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("AvatarSuitInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// An empty but non-null list is still written, with count 0, so the receiver gets an
			// empty list rather than an absent field.
			if (SuitItems != null && __isset.suitItems)
			{
				field.Name = "suitItems";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteListBegin(new TList(TType.Struct, SuitItems.Count));
				foreach (AvatarSuitItem _iter0 in SuitItems)
				{
					_iter0.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
