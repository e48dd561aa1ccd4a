/*
 * Serializes a Thrift request with one optional 16-bit startIndex as field 1. Write includes it
 * only when the setter has flagged it. Read only logs an error.
 */
using System;
using Thrift.Protocol;
namespace IxbeLix
{
    [Serializable]
    public class CSReqLuckyMoneyReceive : TBase
    {
        [Serializable]
        public struct Isset
        {
			public bool startIndex;
        }
        private short _startIndex;
        public CSReqLuckyMoneyReceive.Isset __isset;
        public void Read (TProtocol iprot)
        {
			ClientLog.Instance.LogError("This function is deleted.");
        }

        /// <summary>
        /// The value is held as a short, so it must fit in -32768..32767. For example, StartIndex =
        /// 20 is written as I16 field 1 with value 20.
        /// </summary>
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
          TStruct struc = new TStruct("CSReqLuckyMoneyReceive");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (__isset.startIndex) {
            field.Name = "startIndex";
            field.Type = TType.I16;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteI16(StartIndex);
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }

    }

} // IxbeLix
