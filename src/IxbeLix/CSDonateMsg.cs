/*
 * Encodes a donation request as a Thrift struct. It holds a list of BuyItemInfo entries plus an
 * optional target character, target guild, gift-market flag and content string. The setters record
 * presence in __isset, and Write emits each flagged field in id order 1 to 5; the list and the
 * string must also be non-null. The list is written as a Thrift list of structs, and each entry
 * writes itself.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;

namespace IxbeLix
{
	[Serializable]
	public class CSDonateMsg : TBase
	{
		/// <summary>
		/// The property stores the caller's list reference, so later changes to that list show up
		/// in the next Write.
		/// </summary>
		private List<BuyItemInfo> _donateItems;
		private long _targetCharId;
		private long _targetGuildId;
		private bool _isGiftMarket;
		private string _content;
		public Isset __isset;

		[Serializable]
		public struct Isset
		{
			public bool donateItems;
			public bool targetCharId;
			public bool targetGuildId;
			public bool isGiftMarket;
			public bool content;
		}

		public List<BuyItemInfo> DonateItems
		{
			get
			{
				return this._donateItems;
			}
			set
			{
				this.__isset.donateItems = true;
				this._donateItems = value;
			}
		}

		public long TargetCharId
		{
			get
			{
				return this._targetCharId;
			}
			set
			{
				this.__isset.targetCharId = true;
				this._targetCharId = value;
			}
		}

		public long TargetGuildId
		{
			get
			{
				return this._targetGuildId;
			}
			set
			{
				this.__isset.targetGuildId = true;
				this._targetGuildId = value;
			}
		}

		public bool IsGiftMarket
		{
			get
			{
				return this._isGiftMarket;
			}
			set
			{
				this.__isset.isGiftMarket = true;
				this._isGiftMarket = value;
			}
		}

		public string Content
		{
			get
			{
				return this._content;
			}
			set
			{
				this.__isset.content = true;
				this._content = value;
			}
		}

		public CSDonateMsg()
		{
		}

		public void Read(TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
		}

		public void Write(TProtocol oprot)
		{
			TStruct struc = new TStruct("CSDonateMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (DonateItems != null && __isset.donateItems)
			{
				field.Name = "donateItems";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				// The list header carries the element type and the count taken here. For example,
				// three items give a header of Struct with size 3, followed by three struct
				// bodies.
				oprot.WriteListBegin(new TList(TType.Struct, DonateItems.Count));
				// Changing the list while this loop runs makes List enumeration throw
				// InvalidOperationException.
				foreach (BuyItemInfo _iter0 in DonateItems)
				{
					_iter0.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (__isset.targetCharId)
			{
				field.Name = "targetCharId";
				field.Type = TType.I64;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(TargetCharId);
				oprot.WriteFieldEnd();
			}
			if (__isset.targetGuildId)
			{
				field.Name = "targetGuildId";
				field.Type = TType.I64;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(TargetGuildId);
				oprot.WriteFieldEnd();
			}
			// IsGiftMarket set to false is still written as an explicit false, because inclusion
			// depends only on the flag.
			if (__isset.isGiftMarket)
			{
				field.Name = "isGiftMarket";
				field.Type = TType.Bool;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteBool(IsGiftMarket);
				oprot.WriteFieldEnd();
			}
			if (Content != null && __isset.content)
			{
				field.Name = "content";
				field.Type = TType.String;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Content);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
