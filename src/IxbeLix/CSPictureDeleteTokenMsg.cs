/*
 * Serializes one string key as Thrift field 1 of a struct. The Key setter flags it in __isset, and
 * Write sends it only when it is flagged and non-null. A null or never-set key therefore yields an
 * empty struct. Read only logs an error.
 */
using System;
using Thrift;
using Thrift.Collections;
using System.Runtime.CompilerServices;
using Thrift.Protocol;
using Thrift.Transport;

namespace IxbeLix
{
  /// <summary>
  /// //图片删除token
  /// </summary>
  [Serializable]
  public class CSPictureDeleteTokenMsg : TBase
  {
    private string _key;

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool key;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Read (TProtocol iprot)
    {
      ClientLog.Instance.LogError("This function is deleted.");
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("CSPictureDeleteTokenMsg");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      // Both conditions are needed: the flag alone would let a null key reach WriteString, and a
      // non-null default is never present without the setter.
      if (Key != null && __isset.key) {
        field.Name = "key";
        field.Type = TType.String;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Key);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public CSPictureDeleteTokenMsg() {
    }

    public string Key {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
        return _key;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
        __isset.key = true;
        this._key = value;
      }
    }

  }

}
