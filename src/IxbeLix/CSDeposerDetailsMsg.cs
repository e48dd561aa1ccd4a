/*
 * Holds three optional query fields and writes them to a Thrift protocol as a struct: postion as
 * field 1 (byte), queryType as field 2 (byte), and pageInfoQueryParam as field 3 (a nested
 * struct). Each property setter raises its own flag in __isset, and Write emits only the fields
 * whose flags are set, always in the order 1, 2, 3. The nested param is also skipped when it is
 * null. For example, assigning only QueryType = 2 makes Write output field 2 with byte 2, then the
 * stop marker.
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
    public class CSDeposerDetailsMsg : TBase
    {
        /// <summary>
        /// Stored as a raw byte (0 to 255). Whether it is written depends only on __isset.postion,
        /// not on whether the value is 0.
        /// </summary>
        private byte _postion;
        private byte _queryType;
        private CommonDataPageInfoQueryParam _pageInfoQueryParam;

        /// <summary>
        /// One flag per field, all false on construction. Because the struct is public, the flags
        /// can be changed directly and override what the setters recorded.
        /// </summary>
        public Isset __isset;

        [Serializable]
        public struct Isset
        {
            public bool postion;
            public bool queryType;
            public bool pageInfoQueryParam;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSDeposerDetailsMsg()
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
            TStruct struc = new TStruct("CSDeposerDetailsMsg");
            oprot.WriteStructBegin(struc);
            TField field = new TField();
            // Byte fields have no null case, so the flag alone controls output. An assigned 0 is
            // written, but a default 0 is not.
            if (__isset.postion) {
              field.Name = "postion";
              field.Type = TType.Byte;
              field.ID = 1;
              oprot.WriteFieldBegin(field);
              oprot.WriteByte(Postion);
              oprot.WriteFieldEnd();
            }
            if (__isset.queryType) {
              field.Name = "queryType";
              field.Type = TType.Byte;
              field.ID = 2;
              oprot.WriteFieldBegin(field);
              oprot.WriteByte(QueryType);
              oprot.WriteFieldEnd();
            }
            // The object field needs both checks. An assigned null sets the flag but would fail at
            // PageInfoQueryParam.Write, so it is skipped here.
            if (PageInfoQueryParam != null && __isset.pageInfoQueryParam) {
              field.Name = "pageInfoQueryParam";
              field.Type = TType.Struct;
              field.ID = 3;
              oprot.WriteFieldBegin(field);
              // The nested struct writes its own begin, fields, stop and end between this field
              // header and its end, so its output is contained entirely within field 3.
              PageInfoQueryParam.Write(oprot);
              oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public byte Postion
        {
          [MethodImpl(MethodImplOptions.NoInlining)]
          get
          {
            return _postion;
          }
          [MethodImpl(MethodImplOptions.NoInlining)]
          set
          {
            __isset.postion = true;
            this._postion = value;
          }
        }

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

    }

}
