/*
 * Carries one optional 16-bit id for an outgoing Thrift message and writes it as field 1 of type
 * I16. The Id setter raises __isset.id, and Write includes the field only while that flag is set.
 * Read only logs an error.
 */
using System;
using System.Runtime.CompilerServices;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;



namespace IxbeLix
{
    [Serializable]
    public class CSGameingExpressionMsg : TBase
    {
        [Serializable]
        public struct Isset
        {
            public bool id;
        }

        private short _id;
        public Isset __isset;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSGameingExpressionMsg()
        {
        }

        public short Id
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _id;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Setting Id to any value, 0 included, marks it present. No setter clears the flag
                // again; only a direct write to the public __isset field does.
                __isset.id = true;
                _id = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Read (TProtocol iprot)
        {
            ClientLog.Instance.LogError("This function is deleted.");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Write(TProtocol oprot) {
            TStruct struc = new TStruct("CSGameingExpressionMsg");
            TField field = new TField();
            oprot.WriteStructBegin(struc);
            field = new TField();
            if (__isset.id) {
              field.Name = "id";
              field.Type = TType.I16;
              field.ID = 1;
              oprot.WriteFieldBegin(field);
              oprot.WriteI16(Id);
              oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

    }

} // end namespace
