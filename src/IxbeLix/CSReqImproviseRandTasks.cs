/*
 * Serializes an empty Thrift request: Write emits the struct begin, then at once the field stop
 * and the struct end. Read only logs an error and reads nothing.
 */
using System;
using Thrift.Protocol;
namespace IxbeLix
{
    [Serializable]
    public class CSReqImproviseRandTasks : TBase
    {
        public void Read (TProtocol iprot)
        {
			ClientLog.Instance.LogError("This function is deleted.");
        }

        public void Write (TProtocol oprot) {
          TStruct struc = new TStruct("CSReqImproviseRandTasks");
          oprot.WriteStructBegin(struc);
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }

    }

} // IxbeLix
