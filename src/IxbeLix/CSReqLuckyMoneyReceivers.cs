/*
 * Serializes a Thrift request that pairs a 64-bit luckyMoneyID (field 1) with a 16-bit startIndex
 * (field 2). Each setter raises its own __isset flag, and Write checks the flags separately, so it
 * can send either field, both or neither. Read only logs an error.
 */
using System;
using Thrift.Protocol;
namespace IxbeLix
{
    [Serializable]
    public class CSReqLuckyMoneyReceivers : TBase
    {
        [Serializable]
        public struct Isset
        {
			public bool luckyMoneyID;
			public bool startIndex;
        }
        private long _luckyMoneyID;
        private short _startIndex;
        public CSReqLuckyMoneyReceivers.Isset __isset;
        public void Read (TProtocol iprot)
        {
			ClientLog.Instance.LogError("This function is deleted.");
        }

        public long LuckyMoneyID {
          get {
            return _luckyMoneyID;
          }
          set {
            __isset.luckyMoneyID = true;
            this._luckyMoneyID = value;
          }
        }

        public short StartIndex {
          get {
            return _startIndex;
          }
          set {
            __isset.startIndex = true;
            this._startIndex = value;
          }
        }

        public void Write (TProtocol oprot) {
          TStruct struc = new TStruct("CSReqLuckyMoneyReceivers");
          oprot.WriteStructBegin(struc);
          // The single TField is refilled in each branch. If only StartIndex was set, Write emits
          // field 2 with type I16 and skips field 1 entirely.
          TField field = new TField();
          if (__isset.luckyMoneyID) {
            field.Name = "luckyMoneyID";
            field.Type = TType.I64;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteI64(LuckyMoneyID);
            oprot.WriteFieldEnd();
          }
          // This comes after field 1 so that the fields appear in ascending ID order.
          if (__isset.startIndex) {
            field.Name = "startIndex";
            field.Type = TType.I16;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            oprot.WriteI16(StartIndex);
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }

    }

} // IxbeLix
