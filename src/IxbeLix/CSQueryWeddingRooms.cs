/*
 * Wraps a nested paging parameter struct inside an outgoing Thrift request. Assigning
 * PageInfoQueryParam raises its __isset flag. Write then opens field 1 as a struct and hands the
 * body to the nested object's own Write on the same protocol, so the nested fields appear inline
 * between field begin and field end.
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
    public class CSQueryWeddingRooms : TBase
    {
        /// <summary>
        /// Stored by reference, so edits made to the nested object after assignment are reflected
        /// when Write runs.
        /// </summary>
        private CommonDataPageInfoQueryParam _pageInfoQueryParam;

        public Isset __isset;
        [Serializable]
        public struct Isset
        {
            public bool pageInfoQueryParam;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSQueryWeddingRooms()
        {
        }

        public CommonDataPageInfoQueryParam PageInfoQueryParam
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._pageInfoQueryParam;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.__isset.pageInfoQueryParam = true;
                this._pageInfoQueryParam = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Read (TProtocol iprot)
        {
			ClientLog.Instance.LogError("This function is deleted.");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Write(TProtocol oprot)
        {
            TStruct struc = new TStruct("CSQueryWeddingRooms");
            oprot.WriteStructBegin(struc);
            TField field = new TField();
            // Setting the property to null still raises the flag. The null test keeps the nested
            // Write from being called on null and drops the field instead.
            if ((null != this.PageInfoQueryParam) && this.__isset.pageInfoQueryParam)
            {
                field.Name = "pageInfoQueryParam";
                field.Type = TType.Struct;
                field.ID = 1;
                oprot.WriteFieldBegin(field);
                // This call must sit between WriteFieldBegin and WriteFieldEnd so that the nested
                // struct is framed as the value of field 1.
                this.PageInfoQueryParam.Write(oprot);
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
    }
}
