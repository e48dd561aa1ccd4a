/*
 * Decodes a server-to-client message from a Thrift stream whose only payload is an int-to-int map,
 * FreeIbBuyCountInfos. Read scans fields until Stop and builds the dictionary from field 1 when
 * that field is tagged as a map. It skips any other field. Assigning the property sets
 * __isset.freeIbBuyCountInfos.
 */
using System;
using System.Collections.Generic;
using Thrift.Protocol;
namespace IxbeLix
{
    [System.Serializable]
    public class SCUpdateFreeibBuyCountInfos : TBase
    {
        
        public SCUpdateFreeibBuyCountInfos.Isset __isset;
        [System.Serializable]
public struct Isset {
            public bool freeIbBuyCountInfos;
}


        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public SCUpdateFreeibBuyCountInfos()
        {
        }

        /// <summary>
        /// Stays null until a map field is read, so the isset flag tells an absent map apart from
        /// an empty one.
        /// </summary>
        private Dictionary<int, int> _freeIbBuyCountInfos;
        public Dictionary<int, int> FreeIbBuyCountInfos
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get
            {
                return _freeIbBuyCountInfos;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
set
            {
                __isset.freeIbBuyCountInfos = true;
                this._freeIbBuyCountInfos = value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public void Read (TProtocol iprot)
        {
            TField field;
            short fieldId;
            TMap _map1;
            int _i2;
            int _key3;
            int _val4;
            iprot.ReadStructBegin();
            while (true)
            {
                field = iprot.ReadFieldBegin();
                if (field.Type == TType.Stop)
                {
                    break;
                }
                fieldId = field.ID;
                switch (fieldId)
                {
                    case 1:
                        // A field 1 not tagged Map is skipped whole and leaves the dictionary and
                        // its flag untouched.
                        if (field.Type == TType.Map)
                        {
                            // Assigning the empty dictionary first sets the flag even when the map
                            // header then reports zero entries.
                            FreeIbBuyCountInfos = new Dictionary<int, int>();
                            _map1 = iprot.ReadMapBegin();
                            // Loops over the count in the map header, reading one I32 key and then
                            // one I32 value per entry; this depends on the sender using 32-bit
                            // keys and values.
                            for (_i2 = 0; _i2 < _map1.Count; _i2++)
                            {
                                _key3 = iprot.ReadI32();
                                _val4 = iprot.ReadI32();
                                // The indexer overwrites a repeated key instead of throwing:
                                // entries (5,1) then (5,3) leave just {5:3}, one entry, although
                                // the header counted 2.
                                FreeIbBuyCountInfos[_key3] = _val4;
                            }
                            iprot.ReadMapEnd();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    default:
                        TProtocolUtil.Skip(iprot, field.Type);
                        break;
                }
                iprot.ReadFieldEnd();
            }
            iprot.ReadStructEnd();
        }
	
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public void Write(TProtocol oprot) {
            ClientLog.Instance.LogError("This function is deleted.");
            return;
        }
    }
}
