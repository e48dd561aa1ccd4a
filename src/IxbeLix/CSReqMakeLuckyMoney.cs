/*
 * Serializes a Thrift request with eight optional fields, IDs 1 to 8: amounts, a count, a
 * LuckyMoneyType, a text string and character ids. Each property setter raises a matching __isset
 * flag. Write walks the fields in ID order and emits only the flagged ones before the field stop.
 * Read only logs an error and fills nothing, so instances are populated through the setters.
 */
using System;
using Thrift.Protocol;
namespace IxbeLix
{
    [Serializable]
    public class CSReqMakeLuckyMoney : TBase
    {
        [Serializable]
        public struct Isset
        {
			public bool luckyMoneyAmount;
			public bool luckyMoneyNumber;
			public bool luckyMoneyType;
			public bool words;
			public bool charId;
			public bool currenyAmount;
			public bool priceId;
			public bool senderCharId;
        }
        /// <summary>
        /// Backing fields keep their defaults (0, null, or the enum's zero value) until set. Write
        /// never sends an unset field, even when its default looks meaningful.
        /// </summary>
        private int _luckyMoneyAmount;
        private int _luckyMoneyNumber;
        private LuckyMoneyType _luckyMoneyType;
        private string _words;
        private long _charId;
        private int _currenyAmount;
        private int _priceId;
        private long _senderCharId;
        /// <summary>
        /// Holds one presence flag per field. The setters only ever set flags to true; none of them
        /// clears a flag.
        /// </summary>
        public CSReqMakeLuckyMoney.Isset __isset;
        public void Read (TProtocol iprot)
        {
			ClientLog.Instance.LogError("This function is deleted.");
        }

        public int LuckyMoneyAmount {
          get {
            return _luckyMoneyAmount;
          }
          set {
            __isset.luckyMoneyAmount = true;
            this._luckyMoneyAmount = value;
          }
        }

        public int LuckyMoneyNumber {
          get {
            return _luckyMoneyNumber;
          }
          set {
            __isset.luckyMoneyNumber = true;
            this._luckyMoneyNumber = value;
          }
        }

        public LuckyMoneyType LuckyMoneyType {
          get {
            return _luckyMoneyType;
          }
          set {
            __isset.luckyMoneyType = true;
            this._luckyMoneyType = value;
          }
        }

        /// <summary>
        /// Null is accepted and still raises the flag, but Write then skips field 4, because it
        /// also requires a non-null string.
        /// </summary>
        public string Words {
          get {
            return _words;
          }
          set {
            __isset.words = true;
            this._words = value;
          }
        }

        public long CharId {
          get {
            return _charId;
          }
          set {
            __isset.charId = true;
            this._charId = value;
          }
        }

        public int CurrenyAmount {
          get {
            return _currenyAmount;
          }
          set {
            __isset.currenyAmount = true;
            this._currenyAmount = value;
          }
        }

        public int PriceId {
          get {
            return _priceId;
          }
          set {
            __isset.priceId = true;
            this._priceId = value;
          }
        }

        public long SenderCharId {
          get {
            return _senderCharId;
          }
          set {
            __isset.senderCharId = true;
            this._senderCharId = value;
          }
        }

        public void Write (TProtocol oprot) {
          TStruct struc = new TStruct("CSReqMakeLuckyMoney");
          oprot.WriteStructBegin(struc);
          // A single TField is reused for every field. Each branch overwrites Name, Type and ID,
          // so a value left over from an earlier branch never reaches WriteFieldBegin.
          TField field = new TField();
          if (__isset.luckyMoneyAmount) {
            field.Name = "luckyMoneyAmount";
            field.Type = TType.I32;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(LuckyMoneyAmount);
            oprot.WriteFieldEnd();
          }
          if (__isset.luckyMoneyNumber) {
            field.Name = "luckyMoneyNumber";
            field.Type = TType.I32;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(LuckyMoneyNumber);
            oprot.WriteFieldEnd();
          }
          // The enum goes on the wire as its underlying integer with type I32, so its numeric
          // values decide what is sent.
          if (__isset.luckyMoneyType) {
            field.Name = "luckyMoneyType";
            field.Type = TType.I32;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32((int)LuckyMoneyType);
            oprot.WriteFieldEnd();
          }
          // Both conditions must hold. For example, if Words = null with the flag set, nothing is
          // written for ID 4; with LuckyMoneyType and CharId also set, the output is field 3, then
          // field 5.
          if (Words != null && __isset.words) {
            field.Name = "words";
            field.Type = TType.String;
            field.ID = 4;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(Words);
            oprot.WriteFieldEnd();
          }
          // CharId and SenderCharId are separate I64 fields (5 and 8) and are written
          // independently of each other.
          if (__isset.charId) {
            field.Name = "charId";
            field.Type = TType.I64;
            field.ID = 5;
            oprot.WriteFieldBegin(field);
            oprot.WriteI64(CharId);
            oprot.WriteFieldEnd();
          }
          if (__isset.currenyAmount) {
            field.Name = "currenyAmount";
            field.Type = TType.I32;
            field.ID = 6;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(CurrenyAmount);
            oprot.WriteFieldEnd();
          }
          if (__isset.priceId) {
            field.Name = "priceId";
            field.Type = TType.I32;
            field.ID = 7;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(PriceId);
            oprot.WriteFieldEnd();
          }
          if (__isset.senderCharId) {
            field.Name = "senderCharId";
            field.Type = TType.I64;
            field.ID = 8;
            oprot.WriteFieldBegin(field);
            oprot.WriteI64(SenderCharId);
            oprot.WriteFieldEnd();
          }
          // The stop marker is written whether or not any field was, so an instance with no
          // properties set still produces a well-formed empty struct.
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }

    }

} // IxbeLix
