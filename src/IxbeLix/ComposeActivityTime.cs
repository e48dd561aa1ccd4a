using System;
using System.Text;
using System.Runtime.CompilerServices;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace IxbeLix {
  /// <summary>
  /// Holds a begin time and an end time as four 16-bit hour and minute values and moves them
  /// through a Thrift protocol. Each field has a set flag, and Write emits only the fields that
  /// were assigned or read.
  /// </summary>
  [Serializable]
  public class ComposeActivityTime : TBase {
    private short _beginHour;
    private short _beginMinute;
    private short _endHour;
    private short _endMinute;

    public ComposeActivityTime() {
    }

    public short BeginHour {
      get {
        return _beginHour;
      }
      set {
        // The flag is set before the value is stored, so assigning even zero marks the field
        // present and Write will send it. Any short value is accepted, with no range check.
        __isset.beginHour = true;
        this._beginHour = value;
      }
    }

    public short BeginMinute {
      get {
        return _beginMinute;
      }
      set {
        __isset.beginMinute = true;
        this._beginMinute = value;
      }
    }

    public short EndHour {
      get {
        return _endHour;
      }
      set {
        __isset.endHour = true;
        this._endHour = value;
      }
    }

    public short EndMinute {
      get {
        return _endMinute;
      }
      set {
        __isset.endMinute = true;
        this._endMinute = value;
      }
    }


    /// <summary>
    /// Write checks these flags. They start false, so a fresh instance writes an empty struct.
    /// Clearing a flag directly drops that field from output without changing its stored value.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool beginHour;
      public bool beginMinute;
      public bool endHour;
      public bool endMinute;
    }

    /// <summary>
    /// Reads fields until the Stop marker and matches them by ID rather than by order. Fields
    /// absent from the input keep their prior values and flags.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Read (TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        TField field = iprot.ReadFieldBegin();
        if (field.Type == TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            // A known ID with the wrong wire type is skipped instead of read, so the property and
            // its flag stay unchanged.
            if (field.Type == TType.I16) {
              BeginHour = iprot.ReadI16();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I16) {
              BeginMinute = iprot.ReadI16();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I16) {
              EndHour = iprot.ReadI16();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I16) {
              EndMinute = iprot.ReadI16();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Unknown IDs are skipped, so input carrying extra fields still parses.
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("ComposeActivityTime");
      oprot.WriteStructBegin(struc);
      // One TField is reused for every written field. Name, Type and ID are overwritten each time
      // before WriteFieldBegin.
      TField field = new TField();
      if (__isset.beginHour) {
        field.Name = "beginHour";
        field.Type = TType.I16;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI16(BeginHour);
        oprot.WriteFieldEnd();
      }
      if (__isset.beginMinute) {
        field.Name = "beginMinute";
        field.Type = TType.I16;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI16(BeginMinute);
        oprot.WriteFieldEnd();
      }
      if (__isset.endHour) {
        field.Name = "endHour";
        field.Type = TType.I16;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteI16(EndHour);
        oprot.WriteFieldEnd();
      }
      if (__isset.endMinute) {
        field.Name = "endMinute";
        field.Type = TType.I16;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteI16(EndMinute);
        oprot.WriteFieldEnd();
      }
      // The Stop marker ends the struct, and Read's loop needs it to terminate.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Prints all four values regardless of their set flags, so an unset field shows as 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string ToString() {
      StringBuilder __sb = new StringBuilder("ComposeActivityTime(");
      __sb.Append("BeginHour: ");
      __sb.Append(BeginHour);
      __sb.Append(",BeginMinute: ");
      __sb.Append(BeginMinute);
      __sb.Append(",EndHour: ");
      __sb.Append(EndHour);
      __sb.Append(",EndMinute: ");
      __sb.Append(EndMinute);
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
