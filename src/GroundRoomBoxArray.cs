/// <summary>
/// Wraps a list of GroundRoomBox records that arrives as field 1 with the List wire type. Each
/// element is decoded by GroundRoomBox.Read directly from the same protocol, in stream order, so
/// each element read must consume exactly one nested struct before the next begins. The single
/// __isset flag follows the same rule as the element type: any assignment through the property
/// marks it present.
/// </summary>
[System.Serializable]
public class GroundRoomBoxArray : Thrift.Protocol.TBase
{
  private System.Collections.Generic.List<GroundRoomBox> _vGroundRoomBox;

  public Isset __isset;
  [System.Serializable]
  public struct Isset {
    public bool vGroundRoomBox;
  }

  public GroundRoomBoxArray() {
  }

  public System.Collections.Generic.List<GroundRoomBox> VGroundRoomBox {
    get {
      return _vGroundRoomBox;
    }
    set {
      __isset.vGroundRoomBox = true;
      this._vGroundRoomBox = value;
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
              // A fresh list replaces any earlier one, so a repeated field 1 keeps only the last
              // list. An empty list (Count 0) still leaves VGroundRoomBox non-null and flagged as
              // set.
              VGroundRoomBox = new System.Collections.Generic.List<GroundRoomBox>();
              Thrift.Protocol.TList _list3 = iprot.ReadListBegin();
              for( int _i4 = 0; _i4 < _list3.Count; ++_i4)
              {
                GroundRoomBox _elem5;
                _elem5 = new GroundRoomBox();
                _elem5.Read(iprot);
                VGroundRoomBox.Add(_elem5);
              }
              iprot.ReadListEnd();
            }
          } else { 
            // If field 1 has any wire type other than List, it is skipped and VGroundRoomBox stays
            // null unless it was set earlier.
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
