/*
 * Five Thrift structs are declared here: the four CS-prefixed message types and
 * CardExchangePrizeInfo. Every property setter also sets a matching flag in the struct's __isset
 * value. Write emits only the fields whose flag is set, and a reference-typed field is written
 * only if it is also non-null. For the CS types, Read logs an error through ClientLog and returns
 * without touching the protocol. CardExchangePrizeInfo pairs a full Read with Write, using field
 * IDs 1 to 8, so it can be rebuilt from what it writes.
 */
namespace IxbeLix
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.Runtime.CompilerServices;
	using Thrift;
	using Thrift.Collections;
	using Thrift.Protocol;
	using Thrift.Transport;
	/// <summary>
	/// Carries up to five optional values. Write sends them under field IDs 1 to 5, in that order.
	/// </summary>
	[Serializable]
	public class CSWhisperMsg : TBase
	{
		private string _content;
		private string _soundNameKey;
		private string _targetName;
		private long _targetCharId;
		private short _shield;
		
		/// <summary>
		/// Each flag turns true on the first property assignment, and no shown code clears it
		/// again. Assigning a default value still counts: setting TargetCharId = 0 makes Write emit
		/// an I64 field holding 0.
		/// </summary>
		public Isset __isset;
		[Serializable]
		public struct Isset {
			public bool content;
			public bool soundNameKey;
			public bool targetName;
			public bool targetCharId;
			public bool shield;
		}
		
		/// <summary>
		/// A new instance has every flag false, so writing it at once yields just struct begin, the
		/// stop marker and struct end.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CSWhisperMsg() {
		}
		
		public string Content {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _content;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				__isset.content = true;
				this._content = value;
			}
		}
		
		public string SoundNameKey {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _soundNameKey;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				__isset.soundNameKey = true;
				this._soundNameKey = value;
			}
		}
		
		public string TargetName {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _targetName;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				__isset.targetName = true;
				this._targetName = value;
			}
		}
		
		public long TargetCharId {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _targetCharId;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				__isset.targetCharId = true;
				this._targetCharId = value;
			}
		}
		
		public short Shield {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _shield;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				__isset.shield = true;
				this._shield = value;
			}
		}
		
		/// <summary>
		/// Reads nothing from iprot. The instance keeps whatever values and flags it already had,
		/// and the only effect is the logged error.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Read (TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
			return;
		}
		
		/// <summary>
		/// Uses one TField for all fields. This works because each branch sets Name, Type and ID
		/// before WriteFieldBegin, so nothing from an earlier field leaks into a later one.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Write(TProtocol oprot) {
			TStruct struc = new TStruct("CSWhisperMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// String fields need both the flag and a non-null value. Setting Content = null sets
			// the flag, but Write still leaves the field out.
			if (Content != null && __isset.content) {
				field.Name = "content";
				field.Type = TType.String;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Content);
				oprot.WriteFieldEnd();
			}
			if (SoundNameKey != null && __isset.soundNameKey) {
				field.Name = "soundNameKey";
				field.Type = TType.String;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(SoundNameKey);
				oprot.WriteFieldEnd();
			}
			if (TargetName != null && __isset.targetName) {
				field.Name = "targetName";
				field.Type = TType.String;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(TargetName);
				oprot.WriteFieldEnd();
			}
			// Value-typed fields can't be null, so only the flag decides. An unset TargetCharId is
			// left out even though the property reads 0.
			if (__isset.targetCharId) {
				field.Name = "targetCharId";
				field.Type = TType.I64;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(TargetCharId);
				oprot.WriteFieldEnd();
			}
			if (__isset.shield) {
				field.Name = "shield";
				field.Type = TType.I16;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(Shield);
				oprot.WriteFieldEnd();
			}
			// The stop marker ends the field sequence. A reader that loops until TType.Stop, as
			// CardExchangePrizeInfo.Read does, would not end without it.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
namespace IxbeLix
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.Runtime.CompilerServices;
	using Thrift;
	using Thrift.Collections;
	using Thrift.Protocol;
	using Thrift.Transport;

	/// <summary>
	/// Has no fields. Write always produces an empty struct: begin, stop marker, end.
	/// </summary>
	[Serializable]
	public class CSWhisperOfflineMsg : TBase
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CSWhisperOfflineMsg() {
		}
		
		/// <summary>
		/// Like the other CS types, this logs an error and leaves the protocol and the instance
		/// untouched.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Read (TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
			return;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Write(TProtocol oprot) {
			TStruct struc = new TStruct("CSWhisperOfflineMsg");
			oprot.WriteStructBegin(struc);
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
namespace IxbeLix
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.Runtime.CompilerServices;
	using Thrift;
	using Thrift.Collections;
	using Thrift.Protocol;
	using Thrift.Transport;

	/// <summary>
	/// Carries three optional numeric values: an I16 under ID 1 and two I64s under IDs 2 and 3.
	/// </summary>
	[Serializable]
	public class CSWorshipOnRankMsg : TBase
	{
		private short _rankType;
		private long _onRankFirstPlayerId;
		private long _onRankSecondPlayerId;
		
		/// <summary>
		/// Set only by the three property setters. Write reads these flags to choose which fields
		/// to emit.
		/// </summary>
		public Isset __isset;
		[Serializable]
		public struct Isset {
			public bool rankType;
			public bool onRankFirstPlayerId;
			public bool onRankSecondPlayerId;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CSWorshipOnRankMsg() {
		}
		
		public short RankType {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _rankType;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				__isset.rankType = true;
				this._rankType = value;
			}
		}
		
		public long OnRankFirstPlayerId {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _onRankFirstPlayerId;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				__isset.onRankFirstPlayerId = true;
				this._onRankFirstPlayerId = value;
			}
		}
		
		public long OnRankSecondPlayerId {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _onRankSecondPlayerId;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				__isset.onRankSecondPlayerId = true;
				this._onRankSecondPlayerId = value;
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Read (TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
			return;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Write(TProtocol oprot) {
			TStruct struc = new TStruct("CSWorshipOnRankMsg");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// All three fields are value types, so the flag alone decides. Setting RankType = 0
			// writes an I16 field with value 0, while never setting it leaves ID 1 out.
			if (__isset.rankType) {
				field.Name = "rankType";
				field.Type = TType.I16;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteI16(RankType);
				oprot.WriteFieldEnd();
			}
			if (__isset.onRankFirstPlayerId) {
				field.Name = "onRankFirstPlayerId";
				field.Type = TType.I64;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(OnRankFirstPlayerId);
				oprot.WriteFieldEnd();
			}
			if (__isset.onRankSecondPlayerId) {
				field.Name = "onRankSecondPlayerId";
				field.Type = TType.I64;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI64(OnRankSecondPlayerId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
namespace IxbeLix
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.Runtime.CompilerServices;
	using Thrift;
	using Thrift.Collections;
	using Thrift.Protocol;
	using Thrift.Transport;

	/// <summary>
	/// Has no fields and serializes to an empty struct, the same as CSWhisperOfflineMsg.
	/// </summary>
	[Serializable]
	public class CSYearsOfMarriedMsg : TBase
	{
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CSYearsOfMarriedMsg() {
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Read (TProtocol iprot)
		{
			ClientLog.Instance.LogError("This function is deleted.");
			return;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Write(TProtocol oprot) {
			TStruct struc = new TStruct("CSYearsOfMarriedMsg");
			oprot.WriteStructBegin(struc);
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
namespace IxbeLix
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using Thrift;
	using Thrift.Collections;
	using Thrift.Protocol;
	using Thrift.Transport;

	using System.Runtime.CompilerServices;


	/// <summary>
	/// Unlike the CS types here, Read really decodes the fields. It fills the instance through the
	/// property setters, so every field it reads also gets its flag, and a later Write emits it
	/// again.
	/// </summary>
	[Serializable]
	public class CardExchangePrizeInfo : TBase
	{
		private string _title;
		private string _content;
		private byte _index;
		private string _prizeName;
		/// <summary>
		/// A nested struct. Read fills it with PrizeInfo's own Read, and Write sends it with
		/// PrizeInfo's own Write.
		/// </summary>
		private PrizeInfo _prizeInfos;
		/// <summary>
		/// Replaced with a new list each time field 6 is read, so items from an earlier read are
		/// not carried over.
		/// </summary>
		private List<CardItemInfo> _cardList;
		private int _exchangedCount;
		private int _exchangeTotalCount;
		
		public Isset __isset;
		[Serializable]
		public struct Isset {
			public bool title;
			public bool content;
			public bool index;
			public bool prizeName;
			public bool prizeInfos;
			public bool cardList;
			public bool exchangedCount;
			public bool exchangeTotalCount;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CardExchangePrizeInfo() {
		}
		
		public string Title {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _title;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				__isset.title = true;
				this._title = value;
			}
		}
		
		public string Content {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _content;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				__isset.content = true;
				this._content = value;
			}
		}
		
		public byte Index {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _index;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				__isset.index = true;
				this._index = value;
			}
		}
		
		public string PrizeName {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _prizeName;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				__isset.prizeName = true;
				this._prizeName = value;
			}
		}
		
		public PrizeInfo PrizeInfos {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _prizeInfos;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				__isset.prizeInfos = true;
				this._prizeInfos = value;
			}
		}
		
		public List<CardItemInfo> CardList {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _cardList;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				__isset.cardList = true;
				this._cardList = value;
			}
		}
		
		public int ExchangedCount {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _exchangedCount;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				__isset.exchangedCount = true;
				this._exchangedCount = value;
			}
		}
		
		public int ExchangeTotalCount {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return _exchangeTotalCount;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				__isset.exchangeTotalCount = true;
				this._exchangeTotalCount = value;
			}
		}
		
		/// <summary>
		/// Loops over fields until the stop marker. IDs can arrive in any order, and a repeated ID
		/// simply overwrites the earlier value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Read (TProtocol iprot)
		{
			TField field;
			iprot.ReadStructBegin();
			while (true)
			{
				field = iprot.ReadFieldBegin();
				// The stop marker has no matching ReadFieldEnd, so the loop breaks before reaching
				// that call.
				if (field.Type == TType.Stop) {
					break;
				}
				switch (field.ID)
				{
					// If a known ID arrives with an unexpected wire type, its value is skipped
					// rather than rejected. The property and its flag then stay as they were.
					case 1:
						if (field.Type == TType.String) {
							Title = iprot.ReadString();
						} else {
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.String) {
							Content = iprot.ReadString();
						} else {
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.Byte) {
							Index = iprot.ReadByte();
						} else {
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.String) {
							PrizeName = iprot.ReadString();
						} else {
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == TType.Struct) {
							// The setter runs before Read, so the flag is true even if the nested
							// Read then throws partway.
							PrizeInfos = new PrizeInfo();
							PrizeInfos.Read(iprot);
						} else {
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 6:
						if (field.Type == TType.List) {
							{
								// A list header with count 3 yields three CardItemInfo entries,
								// each decoded by its own Read. A count of 0 leaves an empty list
								// with the flag set, so Write later sends an empty list rather
								// than leaving the field out.
								CardList = new List<CardItemInfo>();
								TList _list628 = iprot.ReadListBegin();
								for (int _i629 = 0; _i629 < _list628.Count; ++_i629)
								{
									CardItemInfo _elem630 = new CardItemInfo();
									_elem630 = new CardItemInfo();
									_elem630.Read(iprot);
									CardList.Add(_elem630);
								}
								// Each ReadListBegin must be matched by ReadListEnd before
								// ReadFieldEnd, so the protocol's nesting stays balanced.
								iprot.ReadListEnd();
							}
						} else {
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 7:
						if (field.Type == TType.I32) {
							ExchangedCount = iprot.ReadI32();
						} else {
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 8:
						if (field.Type == TType.I32) {
							ExchangeTotalCount = iprot.ReadI32();
						} else {
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					// Unknown IDs are skipped using their wire type. A sender with more fields can
					// still be read, and only IDs 1 to 8 are kept.
					default:
						TProtocolUtil.Skip(iprot, field.Type);
						break;
				}
				// Runs once for each non-stop field, whichever case handled it, including skipped
				// ones.
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}
		
		/// <summary>
		/// Mirrors Read: the same IDs and wire types in ascending order. Anything written here can
		/// be decoded by Read into an instance with the same flags set.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Write(TProtocol oprot) {
			TStruct struc = new TStruct("CardExchangePrizeInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (Title != null && __isset.title) {
				field.Name = "title";
				field.Type = TType.String;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Title);
				oprot.WriteFieldEnd();
			}
			if (Content != null && __isset.content) {
				field.Name = "content";
				field.Type = TType.String;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Content);
				oprot.WriteFieldEnd();
			}
			if (__isset.index) {
				field.Name = "index";
				field.Type = TType.Byte;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteByte(Index);
				oprot.WriteFieldEnd();
			}
			if (PrizeName != null && __isset.prizeName) {
				field.Name = "prizeName";
				field.Type = TType.String;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(PrizeName);
				oprot.WriteFieldEnd();
			}
			// The nested struct writes its own begin, fields, stop marker and end between this
			// field's begin and end.
			if (PrizeInfos != null && __isset.prizeInfos) {
				field.Name = "prizeInfos";
				field.Type = TType.Struct;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				PrizeInfos.Write(oprot);
				oprot.WriteFieldEnd();
			}
			if (CardList != null && __isset.cardList) {
				field.Name = "cardList";
				field.Type = TType.List;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				// The list header records element type Struct and the current Count. Each element
				// then writes itself, so the header count matches the number of structs that
				// follow.
				oprot.WriteListBegin(new TList(TType.Struct, CardList.Count));
				foreach (CardItemInfo _iter638 in CardList)
				{
					_iter638.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			// The two counters are plain ints, so only their flags decide; an unset counter is
			// left out even if it reads 0.
			if (__isset.exchangedCount) {
				field.Name = "exchangedCount";
				field.Type = TType.I32;
				field.ID = 7;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ExchangedCount);
				oprot.WriteFieldEnd();
			}
			if (__isset.exchangeTotalCount) {
				field.Name = "exchangeTotalCount";
				field.Type = TType.I32;
				field.ID = 8;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(ExchangeTotalCount);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
		
		/// <summary>
		/// Prints every field whether or not its flag is set, so unset fields show their defaults.
		/// A null string appends nothing, and a null PrizeInfos shows as "&lt;null&gt;". CardList
		/// goes through the list object's ToString, which for List&lt;T&gt; gives its type name
		/// rather than its items.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string ToString() {
			StringBuilder __sb = new StringBuilder("CardExchangePrizeInfo(");
			__sb.Append("Title: ");
			__sb.Append(Title);
			__sb.Append(",Content: ");
			__sb.Append(Content);
			__sb.Append(",Index: ");
			__sb.Append(Index);
			__sb.Append(",PrizeName: ");
			__sb.Append(PrizeName);
			__sb.Append(",PrizeInfos: ");
			__sb.Append((PrizeInfos == null) ? "<null>" : PrizeInfos.ToString());
			__sb.Append(",CardList: ");
			__sb.Append(CardList);
			__sb.Append(",ExchangedCount: ");
			__sb.Append(ExchangedCount);
			__sb.Append(",ExchangeTotalCount: ");
			__sb.Append(ExchangeTotalCount);
			__sb.Append(")");
			return __sb.ToString();
		}
	}
}
