/*
 * Builds an outgoing Thrift message that carries one optional 32-bit value. The Version setter
 * stores the value and raises the matching flag in __isset, and Write checks that flag to decide
 * whether field 1 is sent. Read takes nothing from the protocol and only logs an error, so this
 * type is only ever written.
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
    public class CSQueryGameLineInfo : TBase
    {

        #region Fields
        private int _version;


        /// <summary>
        /// Public presence flags. Only the Version setter raises them here, and because the struct
        /// is public a caller can also clear a flag to keep the field off the wire.
        /// </summary>
        public Isset __isset;

        [Serializable]
        public struct Isset
        {
            public bool version;

        }

        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSQueryGameLineInfo()
        {
        }

        #region Properties

        public int Version
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _version;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                __isset.version = true;
                this._version = value;
            }
        }

        #endregion
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Read(TProtocol iprot)
        {
            ClientLog.Instance.LogError("This function is deleted.");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Write(TProtocol oprot)
        {
            TStruct tstruct = new TStruct("CSQueryGameLineInfo");
            oprot.WriteStructBegin(tstruct);
            TField field = new TField();
            // If Version was never assigned, field 1 is left out rather than sent as 0. Assigning
            // 0 through the property raises the flag, so that 0 is sent.
            if (__isset.version)
            {
                field.Name = "version";
                field.Type = TType.I32;
                field.ID = 1;
                oprot.WriteFieldBegin(field);
                oprot.WriteI32(Version);
                oprot.WriteFieldEnd();
            }
            // The stop marker ends the field list and must come before WriteStructEnd, so a reader
            // knows no more fields follow.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
    }

}
