/*
 * Serializes a Thrift request holding one optional I64 character id as field 1. The CharId setter
 * sets __isset.charId, and Write writes the field only after that. With no assignment, the struct
 * holds just the stop marker. Read only logs an error.
 */
using System;
using Thrift.Protocol;
namespace IxbeLix
{
    [Serializable]
    public class CSReqLoverGiftInfos : TBase
    {
        [Serializable]
        public struct Isset
        {
			public bool charId;
        }
        private long _charId;
        public CSReqLoverGiftInfos.Isset __isset;
        public void Read (TProtocol iprot)
        {
			ClientLog.Instance.LogError("This function is deleted.");
        }

        public long CharId {
          get {
            return _charId;
          }
          // Any value, including 0, marks the field as present for Write.
          set {
            __isset.charId = true;
            this._charId = value;
          }
        }

        public void Write (TProtocol oprot) {
          TStruct struc = new TStruct("CSReqLoverGiftInfos");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (__isset.charId) {
            field.Name = "charId";
            field.Type = TType.I64;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteI64(CharId);
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }

    }

} // IxbeLix
