/*
 * Serializes a request naming a character id plus a start and an end index into Thrift. Setters
 * flag each field in __isset, and Write emits only the flagged fields as ids 1 to 3. An unset
 * index is therefore omitted rather than sent as 0. Read logs an error and consumes nothing.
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
  /// /请求展示图片
  /// </summary>
  [Serializable]
  public class CSPicShowMsg : TBase
  {
    private long _charId;
    private int _startIndex;
    private int _endIndex;

    /// <summary>
    /// All three flags start false, so a message with no properties assigned writes only the field
    /// stop and the struct end.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool charId;
      public bool startIndex;
      public bool endIndex;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Read (TProtocol iprot)
    {
      ClientLog.Instance.LogError("This function is deleted.");
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("CSPicShowMsg");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.charId) {
        field.Name = "charId";
        field.Type = TType.I64;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI64(CharId);
        oprot.WriteFieldEnd();
      }
      // No check ties StartIndex to EndIndex. Any pair, including a start above the end or
      // negative values, is written as given.
      if (__isset.startIndex) {
        field.Name = "startIndex";
        field.Type = TType.I32;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(StartIndex);
        oprot.WriteFieldEnd();
      }
      if (__isset.endIndex) {
        field.Name = "endIndex";
        field.Type = TType.I32;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(EndIndex);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public CSPicShowMsg() {
    }

    public long CharId {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
        return _charId;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
        __isset.charId = true;
        this._charId = value;
      }
    }

    /// <summary>
    /// Setting 0 still flags the index, so an explicit 0 is sent while a never-set index is absent.
    /// </summary>
    public int StartIndex {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
        return _startIndex;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
        __isset.startIndex = true;
        this._startIndex = value;
      }
    }

    public int EndIndex {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
        return _endIndex;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
        __isset.endIndex = true;
        this._endIndex = value;
      }
    }

  }

}
