/*
 * Serializes a request whose only content is a nested CommonDataQueryByIdsParam, sent as field 1.
 * Assigning QueryByIdsParam marks it present in __isset. Write then hands the encoding of that
 * struct to the object's own Write, between this field's begin and end markers. Read consumes
 * nothing from the protocol and only logs an error.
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
    public class CSQueryGroundRoomByIdsMsg : TBase
    {
        private CommonDataQueryByIdsParam _queryByIdsParam;

        /// <summary>
        /// Raised only by the property setter. Assigning the field through the setter, even with
        /// null, counts as set.
        /// </summary>
        public Isset __isset;

        [Serializable]
        public struct Isset
        {
            public bool queryByIdsParam;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSQueryGroundRoomByIdsMsg()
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
            TStruct tstruct = new TStruct("CSQueryGroundRoomByIdsMsg");
            oprot.WriteStructBegin(tstruct);
            TField field = new TField();
            // Both tests are needed. Assigning null through the setter still raises the flag, and
            // the null check drops the field instead of calling Write on a missing object.
            if (QueryByIdsParam != null && __isset.queryByIdsParam)
            {
                field.Name = "queryByIdsParam";
                field.Type = TType.Struct;
                field.ID = 1;
                oprot.WriteFieldBegin(field);
                // The nested object encodes itself into the same protocol, so its bytes sit inside
                // field 1's begin and end markers.
                QueryByIdsParam.Write(oprot);
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        #region Properties

        public CommonDataQueryByIdsParam QueryByIdsParam
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _queryByIdsParam;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                __isset.queryByIdsParam = true;
                this._queryByIdsParam = value;
            }
        }

        #endregion
    }
}
