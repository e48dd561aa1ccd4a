/*
 * Holds a list of UserItemObject values and writes it to a Thrift protocol as a struct with one
 * list field. Assigning Items through its setter marks the field as present in __isset. Write
 * emits field 1 only when that flag is set and the list is not null, and it serializes each
 * element by calling that element's own Write. It always finishes with a field stop and the struct
 * end.
 */
using System;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;
using System.Runtime.CompilerServices;

namespace IxbeLix
{
    [Serializable]
    public class CSDecomposeItems : TBase
    {
        /// <summary>
        /// Backing list; it stays null until the setter runs, and Write skips the field while it is
        /// null even if the flag is set.
        /// </summary>
        private List<UserItemObject> _items;

        public Isset __isset;

        [Serializable]
        public struct Isset
        {
            public bool items;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSDecomposeItems()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Read (TProtocol iprot)
        {
            ClientLog.Instance.LogError("This function is deleted.");
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Write(TProtocol oprot) {
            TStruct struc = new TStruct("CSDecomposeItems");
            oprot.WriteStructBegin(struc);
            TField field = new TField();
            // Both checks are needed: the flag alone would let Items = null through to Items.Count
            // and throw, and a non-null list alone would not be written unless it was assigned
            // through the setter.
            if (Items != null && __isset.items) {
              field.Name = "items";
              field.Type = TType.List;
              field.ID = 1;
              oprot.WriteFieldBegin(field);
              {
                // The header count comes from Items.Count before the loop runs, so the list must
                // not change while it is written, and List enumeration throws if it does. An empty
                // list still writes a header with count 0 and no elements.
                oprot.WriteListBegin(new TList(TType.Struct, Items.Count));
                foreach (UserItemObject _iter20 in Items)
                {
                  _iter20.Write(oprot);
                }
                oprot.WriteListEnd();
              }
              oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public List<UserItemObject> Items
        {
          [MethodImpl(MethodImplOptions.NoInlining)]
          get
          {
            return _items;
          }
          [MethodImpl(MethodImplOptions.NoInlining)]
          set
          {
            __isset.items = true;
            this._items = value;
          }
        }

    }

}
