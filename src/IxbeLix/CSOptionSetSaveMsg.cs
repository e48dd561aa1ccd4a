/*
 * Builds the outgoing Thrift form of a single 64-bit options value. The Options setter records in
 * __isset that a value was given, and Write checks that flag to decide whether field 1 goes on the
 * wire. Read takes nothing from the protocol and only logs an error.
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
  /// /保存
  /// </summary>
  [Serializable]
  public class CSOptionSetSaveMsg : TBase
  {
    private long _options;

    /// <summary>
    /// Flags stay false until a setter runs, so a freshly built message writes an empty struct.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool options;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Read (TProtocol iprot)
    {
      ClientLog.Instance.LogError("This function is deleted.");
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("CSOptionSetSaveMsg");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      // Assigning 0 still sets the flag, so an explicit zero is sent; only a never-assigned value
      // is left out.
      if (__isset.options) {
        field.Name = "options";
        field.Type = TType.I64;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI64(Options);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public CSOptionSetSaveMsg() {
    }

    public long Options {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
        return _options;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
        __isset.options = true;
        this._options = value;
      }
    }

  }

}
