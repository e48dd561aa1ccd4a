/*
 * Serializes a request holding one optional nested CommonDataQueryByIdsParam as field 1. The
 * property setter flags the value as present. Write sends the field only when that flag is set and
 * the reference is non-null, and delegates the nested encoding to the object's own Write. Read
 * only logs an error.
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
    public class CSQueryGuildByIdsMsg : TBase
    {
        private CommonDataQueryByIdsParam _queryByIdsParam;

        /// <summary>
        /// Raised by the QueryByIdsParam setter whatever value is assigned, including null.
        /// </summary>
        public Isset __isset;

        [Serializable]
        public struct Isset
        {
            public bool queryByIdsParam;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSQueryGuildByIdsMsg()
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
            TStruct tstruct = new TStruct("CSQueryGuildByIdsMsg");
            oprot.WriteStructBegin(tstruct);
            TField field = new TField();
            // A flag raised by assigning null does not cause a write. The null test skips the
            // field, so the message then holds only the stop marker.
            if (QueryByIdsParam != null && __isset.queryByIdsParam)
            {
                field.Name = "queryByIdsParam";
                field.Type = TType.Struct;
                field.ID = 1;
                oprot.WriteFieldBegin(field);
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
