/*
 * Sends one 64-bit character id as a Thrift struct, while Read only logs an error. The CharId
 * setter marks __isset.charId, and Write sends field 1 only when that flag is set.
 */
namespace IxbeLix {
	using System;
	using Thrift;
	using Thrift.Collections;
	using Thrift.Protocol;
	using Thrift.Transport;

  [Serializable]
  public class CSQueryOnRankInfoMsg : TBase
  {
    private long _charId;

    public long CharId
    {
      get
      {
        return _charId;
      }
      set
      {
        __isset.charId = true;
        this._charId = value;
      }
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool charId;
    }

    public void Read (TProtocol iprot)
    {
			ClientLog.Instance.LogError("This function is deleted.");
    }

    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("CSQueryOnRankInfoMsg");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      // Setting CharId to 0 still counts as set, because the flag, not the value, decides whether
      // the field is written.
      if (__isset.charId) {
        field.Name = "charId";
        field.Type = TType.I64;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI64(CharId);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

}
