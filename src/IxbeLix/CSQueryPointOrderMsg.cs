/*
 * Writes an empty Thrift struct with only the begin, field stop and end markers, so the message
 * type alone forms the request; Read only logs an error.
 */
namespace IxbeLix {
	using System;
	using Thrift;
	using Thrift.Collections;
	using Thrift.Protocol;
	using Thrift.Transport;

  [Serializable]
  public class CSQueryPointOrderMsg : TBase
  {


    public void Read (TProtocol iprot)
    {
			ClientLog.Instance.LogError("This function is deleted.");
    }

    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("CSQueryPointOrderMsg");
      oprot.WriteStructBegin(struc);
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

}
