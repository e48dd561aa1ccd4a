/*
 * Serializes a Thrift request with two optional fields: a byte location (ID 1) and an I32 item id
 * (ID 2). Each setter raises its own __isset flag, and Write emits only the flagged fields, in ID
 * order, before the field stop. Read only logs an error.
 */
using System;
using Thrift.Protocol;
namespace IxbeLix
{
    [Serializable]
    public class CSReqLightFireWorks : TBase
    {
        [Serializable]
        public struct Isset
        {
            public bool location;
			public bool itemId;
        }
        private byte _location;
        private int _itemId;
        public CSReqLightFireWorks.Isset __isset;
        public void Read (TProtocol iprot)
        {
			ClientLog.Instance.LogError("This function is deleted.");
        }

        public byte Location {
          get {
            return _location;
          }
          // Assigning 0 still raises the flag, so Write sends location 0 rather than leaving it
          // out.
          set {
            __isset.location = true;
            this._location = value;
          }
        }

        public int ItemId {
          get {
            return _itemId;
          }
          set {
            __isset.itemId = true;
            this._itemId = value;
          }
        }

        public void Write (TProtocol oprot) {
          TStruct struc = new TStruct("CSReqLightFireWorks");
          oprot.WriteStructBegin(struc);
          // One TField is reused, and each branch overwrites Name, Type and ID before
          // WriteFieldBegin. Setting only ItemId therefore yields field 2 alone, with no field 1.
          TField field = new TField();
          if (__isset.location) {
            field.Name = "location";
            field.Type = TType.Byte;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteByte(Location);
            oprot.WriteFieldEnd();
          }
          if (__isset.itemId) {
            field.Name = "itemId";
            field.Type = TType.I32;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(ItemId);
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }

    }

} // IxbeLix
