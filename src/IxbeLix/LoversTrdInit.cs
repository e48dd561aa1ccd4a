/*
 * Carries a list of LoversTrdHeartPos entries and reads and writes it on a Thrift protocol stream.
 * The list is sent as a Thrift list of structs. Each element reads and writes itself, ending with
 * its own Stop marker, and the outer struct then ends with its Stop marker. The HeartPos setter
 * flags the field as present. Write puts out the list only when that flag is set and the list is
 * not null.
 */
namespace IxbeLix
{
  [System.Serializable]
  public class LoversTrdInit : Thrift.Protocol.TBase
  {
    /// <summary>
    /// Null until it is assigned or read.
    /// </summary>
    private System.Collections.Generic.List<LoversTrdHeartPos> _heartPos;

    public LoversTrdInit.Isset __isset;

    public LoversTrdInit()
    {
    }

    public System.Collections.Generic.List<LoversTrdHeartPos> HeartPos
    {
      get
      {
        return _heartPos;
      }
      set
      {
        // Assigning null also sets the flag. Write's null check keeps that case from being
        // written.
        __isset.heartPos = true;
        this._heartPos = value;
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
        switch (field.ID)
        {
          case 1:
            // A list field holds a header with an element count, followed by that many element
            // structs.
            if (field.Type == Thrift.Protocol.TType.List)
            {
              {
                // Each time field 1 is read, any earlier list is replaced by a new one, not
                // appended to.
                HeartPos = new System.Collections.Generic.List<LoversTrdHeartPos>();
                Thrift.Protocol.TList _list14 = iprot.ReadListBegin();
                // The loop runs the count given in the list header. A count of 0 yields an empty,
                // flagged list.
                for (int _i15 = 0; _i15 < _list14.Count; ++_i15)
                {
                  LoversTrdHeartPos _elem16 = new LoversTrdHeartPos();
                  _elem16 = new LoversTrdHeartPos();
                  // Each element reads its fields up to its own Stop marker, which leaves the
                  // stream at the next element.
                  _elem16.Read(iprot);
                  HeartPos.Add(_elem16);
                }
                iprot.ReadListEnd();
              }
            }
            else
            {
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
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
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("LoversTrdInit");
      oprot.WriteStructBegin(struc);
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();
      // A flagged list that is null is left out, so the field is simply absent.
      if (HeartPos != null && __isset.heartPos)
      {
        field.Name = "heartPos";
        field.Type = Thrift.Protocol.TType.List;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        {
          // The header announces the Struct element type and the count. For three positions it
          // writes Struct and 3, then three element structs.
          oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, HeartPos.Count));
          foreach (LoversTrdHeartPos _iter17 in HeartPos)
          {
            _iter17.Write(oprot);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public override string ToString()
    {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("LoversTrdInit(");
      __sb.Append("HeartPos: ");
      // The list is appended as an object, so the elements are not shown one by one.
      __sb.Append(HeartPos);
      __sb.Append(")");
      return __sb.ToString();
    }

    [System.Serializable]
    public struct Isset
    {
      public bool heartPos;
    }
  }
}
