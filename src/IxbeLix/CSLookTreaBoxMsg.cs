/*
 * Holds one 32-bit item id for a client-to-server request and serializes it with Thrift. The
 * property setter records in __isset that the id was assigned, and Write emits the id only when
 * that flag is set. Read decodes nothing and only logs an error, so an instance is filled through
 * the property.
 */
using System;
using System.Runtime.CompilerServices;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace IxbeLix
{
    /// <summary>
    /// 请求查看宝箱
    /// </summary>
    [Serializable]
    public class CSLookTreaBoxMsg : TBase
    {
        private int _itemId;
        public Isset __isset;
        
        [Serializable]
        public struct Isset {
            public bool itemId;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSLookTreaBoxMsg() {
        }

        public int ItemId {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _itemId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                // The flag is set on every assignment, including 0, and nothing clears it, so an
                // assigned id of 0 is still sent.
                __isset.itemId = true;
                this._itemId = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Read (TProtocol iprot) {
			ClientLog.Instance.LogError("This function is deleted.");
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Write(TProtocol oprot) {
            TStruct struc = new TStruct("CSLookTreaBoxMsg");
			oprot.WriteStructBegin(struc);
			TField itemId_field = new TField();
			if (__isset.itemId) {
				itemId_field.Name = "itemId";
				itemId_field.Type = TType.I32;
				itemId_field.ID = 1;
				oprot.WriteFieldBegin(itemId_field);
				oprot.WriteI32(ItemId);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
        }
    }
}
