/*
 * Serializes a picture request carrying an action, a picture string and two target ids into
 * Thrift. Each property setter marks its flag in __isset. Write walks the four fields in id order
 * 1 to 4 and emits only the flagged ones, inside a struct closed by a field stop. Read consumes
 * nothing from the protocol and only logs an error.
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
  /// 对图片操作(发布,删除)
  /// </summary>
  [Serializable]
  public class CSPicActionMsg : TBase
  {
    private PicAction _action;
    private string _pic;
    private long _targetCharId;
    private long _targetGuildId;

    /// <summary>
    /// Clearing a flag here drops that field from the next Write, while the stored value stays in
    /// its backing field.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool action;
      public bool pic;
      public bool targetCharId;
      public bool targetGuildId;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Read (TProtocol iprot)
    {
      ClientLog.Instance.LogError("This function is deleted.");
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("CSPicActionMsg");
      oprot.WriteStructBegin(struc);
      // One TField is reused for every field. Each block overwrites Name, Type and ID before
      // WriteFieldBegin, so a block that skipped those assignments would write the previous
      // field's header.
      TField field = new TField();
      if (__isset.action) {
        field.Name = "action";
        field.Type = TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        // The PicAction value goes out as its underlying int under field type I32.
        oprot.WriteI32((int)Action);
        oprot.WriteFieldEnd();
      }
      // A string needs both a non-null value and its flag. Setting Pic to null still flags it, but
      // nothing is written for field 2.
      if (Pic != null && __isset.pic) {
        field.Name = "pic";
        field.Type = TType.String;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Pic);
        oprot.WriteFieldEnd();
      }
      // The target ids are independent: either, both or neither may be sent, and Write does not
      // check how they relate to the action.
      if (__isset.targetCharId) {
        field.Name = "targetCharId";
        field.Type = TType.I64;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteI64(TargetCharId);
        oprot.WriteFieldEnd();
      }
      if (__isset.targetGuildId) {
        field.Name = "targetGuildId";
        field.Type = TType.I64;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteI64(TargetGuildId);
        oprot.WriteFieldEnd();
      }
      // WriteFieldStop must come before WriteStructEnd, because a reader stops parsing fields at
      // this marker.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public CSPicActionMsg() {
    }

    public PicAction Action {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
        return _action;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
        __isset.action = true;
        this._action = value;
      }
    }

    public string Pic {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
        return _pic;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
        __isset.pic = true;
        this._pic = value;
      }
    }

    public long TargetCharId {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
        return _targetCharId;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
        __isset.targetCharId = true;
        this._targetCharId = value;
      }
    }

    public long TargetGuildId {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
        return _targetGuildId;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
        __isset.targetGuildId = true;
        this._targetGuildId = value;
      }
    }

  }

}
