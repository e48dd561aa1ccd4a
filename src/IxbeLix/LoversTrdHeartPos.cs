/*
 * Holds a position given as two bytes, SectionIndex and InputIndex, and moves it to and from a
 * Thrift protocol stream. Assigning either property sets its flag in __isset. Read fills the
 * fields through those setters. Write puts out only the flagged fields. LoversTrdInit reads and
 * writes lists of these as nested structs, so every instance must end its own field list with a
 * Stop marker.
 */
namespace IxbeLix
{
  [System.Serializable]
  public class LoversTrdHeartPos : Thrift.Protocol.TBase
  {
    private byte _sectionIndex;
    private byte _inputIndex;

    /// <summary>
    /// Both flags start false. An instance with only SectionIndex assigned writes just field 1.
    /// </summary>
    public LoversTrdHeartPos.Isset __isset;

    public LoversTrdHeartPos()
    {
    }

    public byte SectionIndex
    {
      get
      {
        return _sectionIndex;
      }
      set
      {
        // Each index is a byte, so values run from 0 to 255. Assigning 0 still counts as present.
        __isset.sectionIndex = true;
        this._sectionIndex = value;
      }
    }

    public byte InputIndex
    {
      get
      {
        return _inputIndex;
      }
      set
      {
        __isset.inputIndex = true;
        this._inputIndex = value;
      }
    }

    public void Read(Thrift.Protocol.TProtocol iprot)
    {
      Thrift.Protocol.TField field;
      iprot.ReadStructBegin();
      while (true)
      {
        field = iprot.ReadFieldBegin();
        if (field.Type == Thrift.Protocol.TType.Stop)
        {
          break;
        }
        // Fields may arrive in any order because each one is dispatched by its ID.
        switch (field.ID)
        {
          case 1:
            if (field.Type == Thrift.Protocol.TType.Byte)
            {
              SectionIndex = iprot.ReadByte();
            }
            else
            {
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            // Both fields share the Byte type, so only the ID separates them. A value written
            // under the wrong ID lands in the other property.
            if (field.Type == Thrift.Protocol.TType.Byte)
            {
              InputIndex = iprot.ReadByte();
            }
            else
            {
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Skipping unknown IDs consumes their whole value, so the reader stays aligned at the
          // next field header.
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
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("LoversTrdHeartPos");
      oprot.WriteStructBegin(struc);
      // One TField object is reused, with its name, type and ID overwritten before each field is
      // written.
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();
      if (__isset.sectionIndex)
      {
        field.Name = "sectionIndex";
        field.Type = Thrift.Protocol.TType.Byte;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(SectionIndex);
        oprot.WriteFieldEnd();
      }
      if (__isset.inputIndex)
      {
        field.Name = "inputIndex";
        field.Type = Thrift.Protocol.TType.Byte;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(InputIndex);
        oprot.WriteFieldEnd();
      }
      // Without this Stop marker, a reader of an enclosing list would run on into the next
      // element.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public override string ToString()
    {
      // Unset indexes print as 0.
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("LoversTrdHeartPos(");
      __sb.Append("SectionIndex: ");
      __sb.Append(SectionIndex);
      __sb.Append(",InputIndex: ");
      __sb.Append(InputIndex);
      __sb.Append(")");
      return __sb.ToString();
    }

    [System.Serializable]
    public struct Isset
    {
      public bool sectionIndex;
      public bool inputIndex;
    }
  }
}
