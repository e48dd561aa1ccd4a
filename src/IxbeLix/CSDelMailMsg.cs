/*
 * Holds one 64-bit mail id and writes it to a Thrift protocol as field 1 of a struct. Assigning
 * MailId sets __isset.mailId, and Write emits the id only when that flag is true. Any value,
 * including 0 or a negative number, is written once it has been assigned.
 */
using System;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;
using System.Runtime.CompilerServices;

namespace IxbeLix
{
    [Serializable]
    public class CSDelMailMsg : TBase
    {
        private long _mailId;

        /// <summary>
        /// Public, so the flag can be changed directly and disagree with _mailId; Write trusts only
        /// the flag.
        /// </summary>
        public Isset __isset;

        [Serializable]
        public struct Isset
        {
            public bool mailId;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSDelMailMsg()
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
            TStruct struc = new TStruct("CSDelMailMsg");
            oprot.WriteStructBegin(struc);
            TField field = new TField();
            // With no assignment, the output is an empty struct: just the stop marker and the
            // struct end.
            if (__isset.mailId) {
              field.Name = "mailId";
              field.Type = TType.I64;
              field.ID = 1;
              oprot.WriteFieldBegin(field);
              oprot.WriteI64(MailId);
              oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public long MailId
        {
          [MethodImpl(MethodImplOptions.NoInlining)]
          get
          {
            return _mailId;
          }
          [MethodImpl(MethodImplOptions.NoInlining)]
          set
          {
            __isset.mailId = true;
            this._mailId = value;
          }
        }

    }

}
