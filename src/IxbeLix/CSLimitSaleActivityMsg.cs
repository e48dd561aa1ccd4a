/*
 * Serializes a Thrift struct that has no fields: Write emits the struct header, an immediate field
 * stop and the struct end, so the output is the same for every instance.
 */
namespace IxbeLix
{
    [System.Serializable]
    public class CSLimitSaleActivityMsg : Thrift.Protocol.TBase
    {
        public CSLimitSaleActivityMsg()
        {
        }
        public void Read(Thrift.Protocol.TProtocol iprot)
        {
            ClientLog.Instance.LogError("This function is deleted.");
        }

        public void Write(Thrift.Protocol.TProtocol oprot)
        {
            Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("CSLimitSaleActivityMsg");
            oprot.WriteStructBegin(struc);
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
    }
}
