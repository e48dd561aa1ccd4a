/*
 * Serializes a Thrift request with one optional I32 field, version, as field ID 1. Setting Version
 * marks it in __isset, and Write emits field 1 only when that flag is true. Read only logs an
 * error and reads nothing.
 */
using System;
using Thrift.Protocol;
namespace IxbeLix
{
    [Serializable]
    public class CSReqImproviseShop : TBase
    {
        [Serializable]
        public struct Isset
        {
			public bool version;
        }
        private int _version;
        /// <summary>
        /// Flags which properties have been assigned. A new instance has every flag false, so Write
        /// emits no fields until a setter runs.
        /// </summary>
        public CSReqImproviseShop.Isset __isset;
        public void Read (TProtocol iprot)
        {
			ClientLog.Instance.LogError("This function is deleted.");
        }

        public int Version {
          get {
            return _version;
          }
          set {
            __isset.version = true;
            this._version = value;
          }
        }

        public void Write (TProtocol oprot) {
          TStruct struc = new TStruct("CSReqImproviseShop");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (__isset.version) {
            field.Name = "version";
            field.Type = TType.I32;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(Version);
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }

    }

} // IxbeLix
