/*
 * Serializes a query made of an optional one-byte type code (field 1) and an optional nested
 * CommonDataPageInfoQueryParam (field 2). Each property setter records presence in __isset. Write
 * emits the fields in ID order and skips any whose flag is clear; for the nested struct it also
 * skips a null reference. Read only logs an error and decodes nothing.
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
    public class CSQueryGroundRooms : TBase
    {
        private byte _queryType;
        private CommonDataPageInfoQueryParam _pageInfoQueryParam;

        /// <summary>
        /// One flag per field. Each is raised only by its property's setter and is never reset by
        /// this class.
        /// </summary>
        public Isset __isset;

        [Serializable]
        public struct Isset
        {
            public bool queryType;
            public bool pageInfoQueryParam;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSQueryGroundRooms()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Read(TProtocol iprot)
        {
            ClientLog.Instance.LogError("This function is deleted.");
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Write(TProtocol oprot)
        {
            TStruct tstruct = new TStruct("CSQueryGroundRooms");
            oprot.WriteStructBegin(tstruct);
            TField field = new TField();
            // If QueryType was never assigned, it is omitted, so a receiver sees no field 1 at
            // all. An assigned 0 is sent.
            if (__isset.queryType)
            {
                field.Name = "queryType";
                field.Type = TType.Byte;
                field.ID = 1;
                oprot.WriteFieldBegin(field);
                oprot.WriteByte(QueryType);
                oprot.WriteFieldEnd();
            }
            // Setting only QueryType gives a struct with field 1 and no field 2. Assigning null to
            // PageInfoQueryParam also gives no field 2, even though its flag is raised.
            if (PageInfoQueryParam != null && __isset.pageInfoQueryParam)
            {
                field.Name = "pageInfoQueryParam";
                field.Type = TType.Struct;
                field.ID = 2;
                oprot.WriteFieldBegin(field);
                // The nested struct writes itself through the same protocol, between field 2's
                // begin and end markers.
                PageInfoQueryParam.Write(oprot);
                oprot.WriteFieldEnd();
            }
            // The stop marker closes the field list, whichever of the two fields were written.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        #region Properties

        public byte QueryType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _queryType;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                __isset.queryType = true;
                this._queryType = value;
            }
        }

        public CommonDataPageInfoQueryParam PageInfoQueryParam
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _pageInfoQueryParam;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                __isset.pageInfoQueryParam = true;
                this._pageInfoQueryParam = value;
            }
        }

        #endregion
    }
}
