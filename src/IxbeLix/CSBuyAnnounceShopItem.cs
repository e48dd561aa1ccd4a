/*
 * Encodes a Thrift struct with one 32-bit index as field 1, sent only after Index has been
 * assigned.
 */
using System;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSBuyAnnounceShopItem : TBase
	{
		private int _index;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool index;
		}

		public int Index
		{
			get
			{
				return this._index;
			}
			set
			{
				this.__isset.index = true;
				this._index = value;
			}
		}

		public CSBuyAnnounceShopItem()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSBuyAnnounceShopItem");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// Without an assignment the flag stays false and the struct is written with no fields,
			// which a reader can tell apart from an explicit Index = 0.
			if (__isset.index)
			{
				field.Name = "index";
				field.Type = TType.I32;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Index);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
