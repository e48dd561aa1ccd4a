/*
 * Holds a reply made of a one-byte Result and a 32-bit Mark, and reads and writes it on a Thrift
 * protocol stream. The property setters mark each field as present in __isset. Read assigns
 * through those setters. Write emits only the fields that are marked, so an instance that is read
 * and then written keeps the same set of fields.
 */
namespace IxbeLix
{
  [System.Serializable]
  public class LoversTouchHeartGameResp : Thrift.Protocol.TBase
  {
    private byte _result;
    private int _mark;

    /// <summary>
    /// Presence flags for Write. Both start false, so a new instance writes an empty struct until a
    /// property is assigned.
    /// </summary>
    public LoversTouchHeartGameResp.Isset __isset;

    public LoversTouchHeartGameResp()
    {
    }

    public byte Result
    {
      get
      {
        return _result;
      }
      set
      {
        // The flag is set on every assignment, even of the default, so setting Result = 0 still
        // puts field 1 on the wire.
        __isset.result = true;
        this._result = value;
      }
    }

    public int Mark
    {
      get
      {
        return _mark;
      }
      set
      {
        __isset.mark = true;
        this._mark = value;
      }
    }

    public void Read(Thrift.Protocol.TProtocol iprot)
    {
      Thrift.Protocol.TField field;
      iprot.ReadStructBegin();
      // Field headers are read until the Stop marker. Fields are matched by numeric ID, not by
      // name.
      while (true)
      {
        field = iprot.ReadFieldBegin();
        if (field.Type == Thrift.Protocol.TType.Stop)
        {
          break;
        }
        switch (field.ID)
        {
          case 1:
            // If ID 1 arrives with a wire type other than Byte, the value is skipped instead of
            // misread, and Result stays unset.
            if (field.Type == Thrift.Protocol.TType.Byte)
            {
              Result = iprot.ReadByte();
            }
            else
            {
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == Thrift.Protocol.TType.I32)
            {
              Mark = iprot.ReadI32();
            }
            else
            {
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Unknown IDs are skipped, so a sender that adds fields can still be read.
          default:
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public void Write(Thrift.Protocol.TProtocol oprot)
    {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("LoversTouchHeartGameResp");
      oprot.WriteStructBegin(struc);
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();
      if (__isset.result)
      {
        field.Name = "result";
        field.Type = Thrift.Protocol.TType.Byte;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(Result);
        oprot.WriteFieldEnd();
      }
      if (__isset.mark)
      {
        field.Name = "mark";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Mark);
        oprot.WriteFieldEnd();
      }
      // The Stop marker is what ends the receiving Read loop.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public override string ToString()
    {
      // Unset fields print their default, so a missing Mark shows as "Mark: 0", the same as a
      // received zero.
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("LoversTouchHeartGameResp(");
      __sb.Append("Result: ");
      __sb.Append(Result);
      __sb.Append(",Mark: ");
      __sb.Append(Mark);
      __sb.Append(")");
      return __sb.ToString();
    }

    [System.Serializable]
    public struct Isset
    {
      public bool result;
      public bool mark;
    }
  }
}
