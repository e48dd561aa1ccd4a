/*
 * Serializes a Thrift request with one optional I64 field, luckyMoneyID, with ID 1. The setter
 * records its presence in __isset. Write emits the field header, the 64-bit value and the field
 * end only when the flag is set. Read only logs an error.
 */
using System;
using Thrift.Protocol;
namespace IxbeLix
{
    [Serializable]
    public class CSReqLuckyMoneyDetial : TBase
    {
        [Serializable]
        public struct Isset
        {
			public bool luckyMoneyID;
        }
        private long _luckyMoneyID;
        public CSReqLuckyMoneyDetial.Isset __isset;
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

        public void Write (TProtocol oprot) {
          TStruct struc = new TStruct("CSReqLuckyMoneyDetial");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (__isset.luckyMoneyID) {
            field.Name = "luckyMoneyID";
            field.Type = TType.I64;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteI64(LuckyMoneyID);
            oprot.WriteFieldEnd();
          }
          // The field stop always ends the field list, even when no field was written.
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }

    }

} // IxbeLix
