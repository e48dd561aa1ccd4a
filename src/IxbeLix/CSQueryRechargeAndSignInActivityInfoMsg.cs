/*
 * Serializes an empty Thrift struct with only the begin, field stop and end markers, so sending it
 * carries no parameters; Read merely logs an error.
 */
namespace IxbeLix {
	using System;
	using Thrift;
	using Thrift.Collections;
	using Thrift.Protocol;
	using Thrift.Transport;

  [Serializable]
  public class CSQueryRechargeAndSignInActivityInfoMsg : TBase
  {


    public void Read (TProtocol iprot)
    {
			ClientLog.Instance.LogError("This function is deleted.");
    }

    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("CSQueryRechargeAndSignInActivityInfoMsg");
      oprot.WriteStructBegin(struc);
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

}
