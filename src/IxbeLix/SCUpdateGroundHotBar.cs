/*
 * Decodes a server-to-client message from a Thrift stream that carries one 32-bit integer, HotVal.
 * Read scans fields until Stop and stores field 1 through the HotVal setter when it is tagged I32,
 * which also sets __isset.hotVal. It skips any other field.
 */
using System;
using Thrift.Protocol;
namespace IxbeLix
{
    [System.Serializable]
    public class SCUpdateGroundHotBar : TBase
    {
        
        /// <summary>
        /// If this flag is still false after Read, no valid field 1 arrived, and HotVal then holds
        /// 0, which could not otherwise be told apart from a sent 0.
        /// </summary>
        public SCUpdateGroundHotBar.Isset __isset;
        [System.Serializable]
public struct Isset {
            public bool hotVal;
}


        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public SCUpdateGroundHotBar()
        {
        }

        /// <summary>
        /// Stored as a signed 32-bit value; the code sets no range, so negative values come through
        /// unchanged.
        /// </summary>
        private int _hotVal;
        public int HotVal
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get
            {
                return _hotVal;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
set
            {
                __isset.hotVal = true;
                this._hotVal = value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public void Read (TProtocol iprot)
        {
            TField field;
            short fieldId;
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
                        // Only an I32 tag is accepted; another tag, such as I64, is skipped and
                        // leaves HotVal and its flag as they were.
                        if (field.Type == TType.I32)
                        {
                            HotVal = iprot.ReadI32();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    default:
                        // Unknown ids are skipped with their payload so the loop can move on to
                        // the next field header.
                        TProtocolUtil.Skip(iprot, field.Type);
                        break;
                }
                iprot.ReadFieldEnd();
            }
            // ReadStructEnd runs only after the Stop marker, so the whole struct has been consumed
            // from the stream by the time Read returns.
            iprot.ReadStructEnd();
        }
	
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public void Write(TProtocol oprot) {
            ClientLog.Instance.LogError("This function is deleted.");
            return;
        }
    }
}
