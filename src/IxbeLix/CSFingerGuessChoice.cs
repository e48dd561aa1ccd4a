/*
 * Carries one optional byte, Choice, and serializes it as Thrift field 1. Assigning Choice raises
 * __isset.choice, and Write emits the field only when that flag is set; otherwise Write produces
 * an empty struct. Read parses nothing and only logs an error.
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
    public class CSFingerGuessChoice : TBase
    {
        [Serializable]
        public struct Isset
        {
            public bool choice;
        }

        private byte _choice;
        public Isset __isset;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSFingerGuessChoice()
        {
        }

        public byte Choice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _choice;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Any assignment, including 0, marks the field as present, so the byte is written
                // from then on.
                __isset.choice = true;
                _choice = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Read (TProtocol iprot)
        {
            // Nothing is read from iprot, so Choice and its flag keep whatever they held before.
            ClientLog.Instance.LogError("This function is deleted.");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Write(TProtocol oprot) {
            TStruct struc = new TStruct("CSFingerGuessChoice");
            TField field = new TField();
            oprot.WriteStructBegin(struc);
            field = new TField();
            if (__isset.choice) {
              field.Name = "choice";
              field.Type = TType.Byte;
              field.ID = 1;
              oprot.WriteFieldBegin(field);
              oprot.WriteByte(Choice);
              oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

    }

} // end namespace
