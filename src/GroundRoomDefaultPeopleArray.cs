/// <summary>
/// Wraps a list of GroundRoomDefaultPeople records that arrives as field 1 with the List wire type.
/// The element count comes from the list header, and each element is decoded in place by its own
/// Read on the same protocol. The list is only allocated when field 1 is actually read, so
/// VGroundRoomDefaultPeople is null until then.
/// </summary>
[System.Serializable]
public class GroundRoomDefaultPeopleArray : Thrift.Protocol.TBase
{
  private System.Collections.Generic.List<GroundRoomDefaultPeople> _vGroundRoomDefaultPeople;

  public Isset __isset;
  [System.Serializable]
  public struct Isset {
    public bool vGroundRoomDefaultPeople;
  }

  public GroundRoomDefaultPeopleArray() {
  }

  public System.Collections.Generic.List<GroundRoomDefaultPeople> VGroundRoomDefaultPeople {
    get {
      return _vGroundRoomDefaultPeople;
    }
    set {
      __isset.vGroundRoomDefaultPeople = true;
      this._vGroundRoomDefaultPeople = value;
    }
  }

  public void Read (Thrift.Protocol.TProtocol iprot)
  {
    iprot.ReadStructBegin();
    while (true)
    {
      Thrift.Protocol.TField field = iprot.ReadFieldBegin();
      if (field.Type == Thrift.Protocol.TType.Stop) { 
        break;
      }
      switch (field.ID)
      {
        case 1:
          if (field.Type == Thrift.Protocol.TType.List) {
            {
              // A new list replaces any earlier one, so only the last occurrence of field 1
              // survives. A count of 0 still yields an empty, non-null list flagged as set.
              VGroundRoomDefaultPeople = new System.Collections.Generic.List<GroundRoomDefaultPeople>();
              Thrift.Protocol.TList _list7 = iprot.ReadListBegin();
              for( int _i8 = 0; _i8 < _list7.Count; ++_i8)
              {
                GroundRoomDefaultPeople _elem9;
                _elem9 = new GroundRoomDefaultPeople();
                // Each element read consumes one full nested struct, including its Stop marker,
                // before the loop moves on to the next element.
                _elem9.Read(iprot);
                VGroundRoomDefaultPeople.Add(_elem9);
              }
              iprot.ReadListEnd();
            }
          } else { 
            // A field 1 of a non-List type is skipped whole, leaving the property unchanged.
            Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          }
          break;
        default: 
          Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
          break;
      }
      iprot.ReadFieldEnd();
    }
    iprot.ReadStructEnd();
  }

  public void Write(Thrift.Protocol.TProtocol oprot) {
  }

}
