/*
 * Sends a list of BuyItemInfo entries to the server as a Thrift struct with a single list field.
 * Assigning Items raises __isset.items. Write then emits field 1 as a list of structs, takes the
 * element count from Items.Count and calls each element's own Write. Read only logs an error.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace IxbeLix
{
    /// <summary>
    /// 购物许愿
    /// </summary>
    [Serializable]
    public class CSMakeWishMsg : TBase
    {
        private List<BuyItemInfo> _items;
        public Isset __isset;
        
        [Serializable]
        public struct Isset {
            public bool items;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSMakeWishMsg() {
        }

        public List<BuyItemInfo> Items {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _items;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                __isset.items = true;
                this._items = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Read (TProtocol iprot) {
			ClientLog.Instance.LogError("This function is deleted.");
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Write(TProtocol oprot) {
            TStruct struc = new TStruct("CSMakeWishMsg");
			oprot.WriteStructBegin(struc);
			TField items_field = new TField();
			// A null list is skipped even when flagged. An empty list is still written, as a list
			// header with count 0 and no elements.
			if (Items != null && __isset.items) {
				items_field.Name = "items";
				items_field.Type = TType.List;
				items_field.ID = 1;
				oprot.WriteFieldBegin(items_field);
				// The header count is taken before the loop, so the list must not change while
				// Write runs.
				oprot.WriteListBegin(new TList(TType.Struct, Items.Count));
				foreach (BuyItemInfo _iter16 in Items) {
					_iter16.Write(oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
        }
    }
}
