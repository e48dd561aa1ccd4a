/*
 * Serializes a four-field Thrift struct holding a byte, a 64-bit id, a string and a bool at field
 * ids 1 to 4. Each setter sets the matching __isset flag. Write visits the fields in id order and
 * emits only the flagged ones before the stop marker. The string field has an extra null test, so
 * assigning null to Content sets its flag but still leaves field 3 out. Read only logs an error.
 */
using UnityEngine;
using System;
using System.Runtime.CompilerServices;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;
namespace IxbeLix {
[Serializable]
public class CSReportChatMsg : TBase
{
    
    [Serializable]
    public struct Isset {
      public bool scope;
      public bool reportedCharId;
      public bool content;
      public bool sound;
    }

    private byte _scope; 
    private long _reportedCharId; 
    private string _content; 
    private bool _sound; 
    /// <summary>
    /// Only the setters shown here turn these flags on, and nothing here turns them off. Once a
    /// field is assigned, it stays in every later Write.
    /// </summary>
    public Isset __isset;
    [MethodImpl(MethodImplOptions.NoInlining)]
    public CSReportChatMsg() {
    }

    public byte Scope {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
        return _scope;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
        __isset.scope = true;
        this._scope = value;
      }
    }

    public long ReportedCharId {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
        return _reportedCharId;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
        __isset.reportedCharId = true;
        this._reportedCharId = value;
      }
    }

    public string Content {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
        return _content;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
        __isset.content = true;
        this._content = value;
      }
    }

    public bool Sound {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
        return _sound;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
        __isset.sound = true;
        this._sound = value;
      }
    }


    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Read (TProtocol iprot)
    {
        ClientLog.Instance.LogError("This function is deleted.");
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("CSReportChatMsg");
      oprot.WriteStructBegin(struc);
      // All four branches share this TField, changing its name, type and id each time.
      TField field = new TField();
      if (__isset.scope) {
        field.Name = "scope";
        field.Type = TType.Byte;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(Scope);
        oprot.WriteFieldEnd();
      }
      if (__isset.reportedCharId) {
        field.Name = "reportedCharId";
        field.Type = TType.I64;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI64(ReportedCharId);
        oprot.WriteFieldEnd();
      }
      // Both conditions are needed here. The flag shows Content was assigned, and the null test
      // keeps a null string away from WriteString. For example, after Content = null with the
      // other three properties set, the output holds fields 1, 2 and 4 only.
      if (Content != null && __isset.content) {
        field.Name = "content";
        field.Type = TType.String;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Content);
        oprot.WriteFieldEnd();
      }
      // A Sound of false is still written, as long as the setter ran.
      if (__isset.sound) {
        field.Name = "sound";
        field.Type = TType.Bool;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteBool(Sound);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
}
}
