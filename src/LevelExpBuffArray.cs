/// <summary>
/// Maps integer keys to LevelExpBuff records read from field 1 with the Map wire type. Each entry
/// is an I32 key followed by a nested struct, decoded in order from the same protocol.
/// </summary>
[System.Serializable]
public class LevelExpBuffArray : Thrift.Protocol.TBase
{
  private System.Collections.Generic.Dictionary<int, LevelExpBuff> _vLevelExpBuff;

  public Isset __isset;
  [System.Serializable]
  public struct Isset {
    public bool vLevelExpBuff;
  }

  public LevelExpBuffArray() {
  }

  public System.Collections.Generic.Dictionary<int, LevelExpBuff> VLevelExpBuff {
    get {
      return _vLevelExpBuff;
    }
    set {
      __isset.vLevelExpBuff = true;
      this._vLevelExpBuff = value;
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
              // A fresh dictionary replaces any earlier one on each read of field 1. An empty map
              // still leaves a non-null dictionary flagged as set.
              VLevelExpBuff = new System.Collections.Generic.Dictionary<int, LevelExpBuff>();
              Thrift.Protocol.TMap _map14 = iprot.ReadMapBegin();
              for( int _i15 = 0; _i15 < _map14.Count; ++_i15)
              {
                int _key16;
                LevelExpBuff _val17;
                // The key comes first in the stream, so it must be read before the nested value.
                _key16 = iprot.ReadI32();
                _val17 = new LevelExpBuff();
                _val17.Read(iprot);
                // A duplicate key overwrites the earlier record. For example, keys 5, 5 in the
                // stream leave one entry for 5, holding the second record.
                VLevelExpBuff[_key16] = _val17;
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
