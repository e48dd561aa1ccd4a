/*
 * Writes a Thrift struct with no fields, only the begin, stop and end markers, so the request has
 * no payload; Read only logs an error.
 */
namespace IxbeLix {
	using System;
	using Thrift;
	using Thrift.Collections;
	using Thrift.Protocol;
	using Thrift.Transport;

  [Serializable]
  public class CSQueryRechargeSuccOrderMsg : TBase
  {


    public void Read (TProtocol iprot)
    {
			ClientLog.Instance.LogError("This function is deleted.");
    }

    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("CSQueryRechargeSuccOrderMsg");
      oprot.WriteStructBegin(struc);
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

}
