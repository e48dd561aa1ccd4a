/// <summary>
/// Maps integer keys to GuildDelete records read from field 1 with the Map wire type. Each map
/// entry is an I32 key followed by a nested struct, and that struct is decoded by GuildDelete.Read
/// from the same stream.
/// </summary>
[System.Serializable]
public class GuildDeleteArray : Thrift.Protocol.TBase
{
  private System.Collections.Generic.Dictionary<int, GuildDelete> _vGuildDelete;

  public Isset __isset;
  [System.Serializable]
  public struct Isset {
    public bool vGuildDelete;
  }

  public GuildDeleteArray() {
  }

  public System.Collections.Generic.Dictionary<int, GuildDelete> VGuildDelete {
    get {
      return _vGuildDelete;
    }
    set {
      __isset.vGuildDelete = true;
      this._vGuildDelete = value;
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
          if (field.Type == Thrift.Protocol.TType.Map) {
            {
              // A fresh dictionary replaces any earlier one, so a repeated field 1 keeps only the
              // last map.
              VGuildDelete = new System.Collections.Generic.Dictionary<int, GuildDelete>();
              Thrift.Protocol.TMap _map10 = iprot.ReadMapBegin();
              for( int _i11 = 0; _i11 < _map10.Count; ++_i11)
              {
                int _key12;
                GuildDelete _val13;
                // The key must be read before the value because the stream stores each entry in
                // key, value order.
                _key12 = iprot.ReadI32();
                _val13 = new GuildDelete();
                _val13.Read(iprot);
                // The indexer assignment lets a duplicate key overwrite the earlier entry instead
                // of throwing. For example, two entries with key 3 leave one entry, holding the
                // second record.
                VGuildDelete[_key12] = _val13;
              }
              iprot.ReadMapEnd();
            }
          } else { 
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
