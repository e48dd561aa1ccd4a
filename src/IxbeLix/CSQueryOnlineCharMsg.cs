/*
 * Builds a Thrift request that holds a list of 64-bit character ids and a one-byte value, while
 * Read only logs an error. Each setter flags its field in __isset, and Write emits only the
 * flagged fields: the list as field 1 and the byte as field 2.
 */
namespace IxbeLix {
	using System;
	using Thrift;
	using Thrift.Collections;
	using System.Collections.Generic;
	using Thrift.Protocol;
	using Thrift.Transport;

  [Serializable]
  public class CSQueryOnlineCharMsg : TBase
  {
    private List<long> _charIdList;
    private byte _tid;

    public List<long> CharIdList
    {
      get
      {
        return _charIdList;
      }
      set
      {
        __isset.charIdList = true;
        this._charIdList = value;
      }
    }

    public byte Tid
    {
      get
      {
        return _tid;
      }
      set
      {
        __isset.tid = true;
        this._tid = value;
      }
    }

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool charIdList;
      public bool tid;
    }

    public void Read (TProtocol iprot)
    {
			ClientLog.Instance.LogError("This function is deleted.");
    }

    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("CSQueryOnlineCharMsg");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      // The list needs both a set flag and a non-null reference, so assigning null through the
      // property sets the flag but the field is still skipped.
      if (CharIdList != null && __isset.charIdList) {
        field.Name = "charIdList";
        field.Type = TType.List;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        {
          // The header carries the I64 element type and Count, so an empty list is still written
          // as a zero-length list.
          oprot.WriteListBegin(new TList(TType.I64, CharIdList.Count));
          foreach (long _iter231 in CharIdList)
          {
            oprot.WriteI64(_iter231);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      if (__isset.tid) {
        field.Name = "tid";
        field.Type = TType.Byte;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(Tid);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

}
