/*
 * Carries one wedding notice record of eleven numbered fields and moves it to and from a Thrift
 * protocol stream. Each property setter stores its value and also raises the matching flag in
 * __isset. Write checks those flags to decide which fields go on the wire, so a field counts as
 * present only after it has been assigned. Read assigns through the setters, so any field decoded
 * from a stream becomes present for a later Write. ToString ignores the flags and prints every
 * value. Field IDs 1 to 11 and their wire types must match between Read and Write for a round trip
 * to keep the data.
 */
using System;
using System.Text;
using System.Runtime.CompilerServices;

namespace IxbeLix
{
  [Serializable]
  public class WeddingNotice : Thrift.Protocol.TBase
  {
    /// <summary>
    /// These fields hold the values only. Whether each one counts as present is tracked separately
    /// in __isset, not by comparing it against a default.
    /// </summary>
    private int _topTime;
    private long _bridegroomId;
    private string _bridegroomName;
    private int _bridegroomNameFashion;
    private int _couplePosId;
    private long _brideId;
    private string _brideName;
    private int _brideNameFashion;
    private byte _weddingState;
    private int _createTime;
    private int _weddingCardId;

    /// <summary>
    /// Assigning through the setter marks the field present even when the value is the default:
    /// TopTime = 0 still makes Write emit field 1 with value 0. Every other property follows the
    /// same pattern.
    /// </summary>
    public int TopTime
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get 
      {
        return _topTime;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set 
      {
        __isset.topTime = true;
        this._topTime = value;
      }
    }

    public long BridegroomId
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get 
      {
        return _bridegroomId;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set 
      {
        __isset.bridegroomId = true;
        this._bridegroomId = value;
      }
    }

    public string BridegroomName
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get 
      {
        return _bridegroomName;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set 
      {
        __isset.bridegroomName = true;
        this._bridegroomName = value;
      }
    }

    public int BridegroomNameFashion
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get 
      {
        return _bridegroomNameFashion;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set 
      {
        __isset.bridegroomNameFashion = true;
        this._bridegroomNameFashion = value;
      }
    }

    public int CouplePosId
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get 
      {
        return _couplePosId;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set 
      {
        __isset.couplePosId = true;
        this._couplePosId = value;
      }
    }

    public long BrideId
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get 
      {
        return _brideId;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set 
      {
        __isset.brideId = true;
        this._brideId = value;
      }
    }

    public string BrideName
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get 
      {
        return _brideName;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set 
      {
        __isset.brideName = true;
        this._brideName = value;
      }
    }

    public int BrideNameFashion
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get 
      {
        return _brideNameFashion;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set 
      {
        __isset.brideNameFashion = true;
        this._brideNameFashion = value;
      }
    }

    public byte WeddingState
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get 
      {
        return _weddingState;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set 
      {
        __isset.weddingState = true;
        this._weddingState = value;
      }
    }

    public int CreateTime
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get 
      {
        return _createTime;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set 
      {
        __isset.createTime = true;
        this._createTime = value;
      }
    }

    public int WeddingCardId
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get 
      {
        return _weddingCardId;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set 
      {
        __isset.weddingCardId = true;
        this._weddingCardId = value;
      }
    }


    /// <summary>
    /// All flags are false on a new instance, so writing a fresh WeddingNotice produces only the
    /// struct begin, the stop marker and the struct end. The flags are public, so a caller can set
    /// or clear one directly without touching the value.
    /// </summary>
    public Isset __isset;
    /// <summary>
    /// The struct is marked Serializable like the enclosing class, so the flags travel with the
    /// values when the object is serialized.
    /// </summary>
    [Serializable]
    public struct Isset {
      public bool topTime;
      public bool bridegroomId;
      public bool bridegroomName;
      public bool bridegroomNameFashion;
      public bool couplePosId;
      public bool brideId;
      public bool brideName;
      public bool brideNameFashion;
      public bool weddingState;
      public bool createTime;
      public bool weddingCardId;
    }

    /// <summary>
    /// Every value stays at its type default and every presence flag stays false. Fields become
    /// present only through the setters or Read.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public WeddingNotice() {
    }

    /// <summary>
    /// Fills this instance from the protocol by looping over incoming fields until the stop marker.
    /// Nothing is reset first, so a field absent from the stream keeps whatever value and flag the
    /// object already had.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Read (Thrift.Protocol.TProtocol iprot)
    {
      Thrift.Protocol.TField field;
      iprot.ReadStructBegin();
      while (true)
      {
        field = iprot.ReadFieldBegin();
        // The stop marker that Write emits with WriteFieldStop is the loop's only exit.
        if (field.Type == Thrift.Protocol.TType.Stop) { 
          break;
        }
        // Each case accepts its field only when the wire type matches the declared one. For
        // example, field 3 arriving as I32 is skipped, leaving BridegroomName and its flag as they
        // were.
        switch (field.ID)
        {
          case 1:
            if (field.Type == Thrift.Protocol.TType.I32) {
              TopTime = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == Thrift.Protocol.TType.I64) {
              BridegroomId = iprot.ReadI64();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == Thrift.Protocol.TType.String) {
              BridegroomName = iprot.ReadString();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == Thrift.Protocol.TType.I32) {
              BridegroomNameFashion = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == Thrift.Protocol.TType.I32) {
              CouplePosId = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == Thrift.Protocol.TType.I64) {
              BrideId = iprot.ReadI64();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == Thrift.Protocol.TType.String) {
              BrideName = iprot.ReadString();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 8:
            if (field.Type == Thrift.Protocol.TType.I32) {
              BrideNameFashion = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 9:
            if (field.Type == Thrift.Protocol.TType.Byte) {
              WeddingState = iprot.ReadByte();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 10:
            if (field.Type == Thrift.Protocol.TType.I32) {
              CreateTime = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 11:
            if (field.Type == Thrift.Protocol.TType.I32) {
              WeddingCardId = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Unknown field IDs are skipped rather than rejected, so a stream carrying extra fields
          // still decodes into the known ones.
          default: 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        // ReadFieldEnd runs after every field, whether matched or skipped, keeping the begin and
        // end calls paired.
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Writes only the fields whose presence flag is set, in ascending ID order, between struct
    /// begin and struct end.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("WeddingNotice");
      oprot.WriteStructBegin(struc);
      // One TField object is reused for every field. Name, Type and ID are all overwritten before
      // each WriteFieldBegin, so nothing carries over from the previous field.
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();
      if (__isset.topTime) {
        field.Name = "topTime";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(TopTime);
        oprot.WriteFieldEnd();
      }
      if (__isset.bridegroomId) {
        field.Name = "bridegroomId";
        field.Type = Thrift.Protocol.TType.I64;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI64(BridegroomId);
        oprot.WriteFieldEnd();
      }
      // String fields need both the flag and a non-null value. After BridegroomName = null the
      // field is marked present but is still left out of the output. BrideName at field 7 works
      // the same way.
      if (BridegroomName != null && __isset.bridegroomName) {
        field.Name = "bridegroomName";
        field.Type = Thrift.Protocol.TType.String;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(BridegroomName);
        oprot.WriteFieldEnd();
      }
      if (__isset.bridegroomNameFashion) {
        field.Name = "bridegroomNameFashion";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(BridegroomNameFashion);
        oprot.WriteFieldEnd();
      }
      if (__isset.couplePosId) {
        field.Name = "couplePosId";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(CouplePosId);
        oprot.WriteFieldEnd();
      }
      if (__isset.brideId) {
        field.Name = "brideId";
        field.Type = Thrift.Protocol.TType.I64;
        field.ID = 6;
        oprot.WriteFieldBegin(field);
        oprot.WriteI64(BrideId);
        oprot.WriteFieldEnd();
      }
      if (BrideName != null && __isset.brideName) {
        field.Name = "brideName";
        field.Type = Thrift.Protocol.TType.String;
        field.ID = 7;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(BrideName);
        oprot.WriteFieldEnd();
      }
      if (__isset.brideNameFashion) {
        field.Name = "brideNameFashion";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 8;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(BrideNameFashion);
        oprot.WriteFieldEnd();
      }
      // WeddingState goes out as a single Thrift Byte, the same type that case 9 of Read accepts.
      if (__isset.weddingState) {
        field.Name = "weddingState";
        field.Type = Thrift.Protocol.TType.Byte;
        field.ID = 9;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(WeddingState);
        oprot.WriteFieldEnd();
      }
      if (__isset.createTime) {
        field.Name = "createTime";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 10;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(CreateTime);
        oprot.WriteFieldEnd();
      }
      if (__isset.weddingCardId) {
        field.Name = "weddingCardId";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 11;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(WeddingCardId);
        oprot.WriteFieldEnd();
      }
      // The stop marker ends the field list and is what ends the loop in Read.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Builds a debug string of all eleven values regardless of the presence flags, so an unset
    /// field shows its default, such as 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string ToString() {
      StringBuilder __sb = new StringBuilder("WeddingNotice(");
      __sb.Append("TopTime: ");
      __sb.Append(TopTime);
      __sb.Append(",BridegroomId: ");
      __sb.Append(BridegroomId);
      __sb.Append(",BridegroomName: ");
      // A null name appends nothing, leaving just the label, as in ",BridegroomName:
      // ,BridegroomNameFashion: 0".
      __sb.Append(BridegroomName);
      __sb.Append(",BridegroomNameFashion: ");
      __sb.Append(BridegroomNameFashion);
      __sb.Append(",CouplePosId: ");
      __sb.Append(CouplePosId);
      __sb.Append(",BrideId: ");
      __sb.Append(BrideId);
      __sb.Append(",BrideName: ");
      __sb.Append(BrideName);
      __sb.Append(",BrideNameFashion: ");
      __sb.Append(BrideNameFashion);
      __sb.Append(",WeddingState: ");
      // The byte is appended as its decimal number, not as a character.
      __sb.Append(WeddingState);
      __sb.Append(",CreateTime: ");
      __sb.Append(CreateTime);
      __sb.Append(",WeddingCardId: ");
      __sb.Append(WeddingCardId);
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
