/*
 * Holds a list of 64-bit notification ids and writes it to a Thrift protocol as a struct with one
 * list field. Assigning NotificationIdList through its setter marks it present. Write then emits
 * field 1 as a list of I64 values, but only when the flag is set and the list is not null. The
 * stop marker and struct end are written in every case.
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
    public class CSDeleteNotificationMsg : TBase
    {
        /// <summary>
        /// Stays null until assigned. Setting it to null through the setter still raises the flag,
        /// and the null check in Write keeps that case from being serialized.
        /// </summary>
        private List<long> _notificationIdList;

        public Isset __isset;

        [Serializable]
        public struct Isset
        {
            public bool notificationIdList;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSDeleteNotificationMsg()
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
            TStruct struc = new TStruct("CSDeleteNotificationMsg");
            oprot.WriteStructBegin(struc);
            TField field = new TField();
            // Both conditions must hold. Without the null check, an assigned null list would fail
            // at NotificationIdList.Count below.
            if (NotificationIdList != null && __isset.notificationIdList) {
              field.Name = "notificationIdList";
              field.Type = TType.List;
              field.ID = 1;
              oprot.WriteFieldBegin(field);
              {
                // The element count is written before the elements, so the list must not change
                // during the loop. For example, with ids {5, 9}, Write emits a header with count
                // 2, then 5, then 9. An empty list writes a header with count 0.
                oprot.WriteListBegin(new TList(TType.I64, NotificationIdList.Count));
                foreach (long _iter34 in NotificationIdList)
                {
                  oprot.WriteI64(_iter34);
                }
                oprot.WriteListEnd();
              }
              oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public List<long> NotificationIdList
        {
          [MethodImpl(MethodImplOptions.NoInlining)]
          get
          {
            return _notificationIdList;
          }
          [MethodImpl(MethodImplOptions.NoInlining)]
          set
          {
            __isset.notificationIdList = true;
            this._notificationIdList = value;
          }
        }

    }

}
