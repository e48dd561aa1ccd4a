/*
 * Decodes a Thrift struct whose only known field, ID 1, is a map from 32-bit integer keys to
 * NewEvolveMaterialValue entries. Read loops over fields until the Stop marker. It fills the
 * dictionary through the property setter so the Isset flag records that the field was present, and
 * each entry parses itself from the same protocol stream.
 */
using System;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;
[Serializable]
public class NewEvolveMaterialValueArray : TBase
{
  private Dictionary<int, NewEvolveMaterialValue> _vNewEvolveMaterialValue;
  public NewEvolveMaterialValueArray.Isset __isset;

  public Dictionary<int, NewEvolveMaterialValue> VNewEvolveMaterialValue
  {
    get
    {
      return this._vNewEvolveMaterialValue;
    }
    set
    {
      this.__isset.vNewEvolveMaterialValue = true;
      this._vNewEvolveMaterialValue = value;
    }
  }

  public void Read(TProtocol iprot)
  {
    iprot.ReadStructBegin();
    while (true)
    {
      TField tfield = iprot.ReadFieldBegin();
      if (tfield.Type == TType.Stop)
        break;
      switch (tfield.ID)
      {
        case 1:
          // A field 1 of any type other than a map is skipped, so the dictionary and its flag stay
          // unchanged.
          if (tfield.Type == TType.Map)
          {
            // Assigning through the property sets the Isset flag, and a new dictionary replaces
            // any earlier contents.
            this.VNewEvolveMaterialValue = new Dictionary<int, NewEvolveMaterialValue>();
            TMap map = iprot.ReadMapBegin();
            for (int index = 0; index < map.Count; ++index)
            {
              int key = iprot.ReadI32();
              NewEvolveMaterialValue evolveMaterialValue = new NewEvolveMaterialValue();
              evolveMaterialValue.Read(iprot);
              // Assigning by indexer means a repeated key keeps the last value read instead of
              // throwing.
              this.VNewEvolveMaterialValue[key] = evolveMaterialValue;
            }
            iprot.ReadMapEnd();
          }
          else
            TProtocolUtil.Skip(iprot, tfield.Type);
          break;
        default:
          // Fields with unknown IDs are skipped, so streams that carry extra fields still decode.
          TProtocolUtil.Skip(iprot, tfield.Type);
          break;
      }
      iprot.ReadFieldEnd();
    }
    iprot.ReadStructEnd();
  }

  public void Write(TProtocol oprot)
  {
    ClientLog.Instance.LogError((object) "This function is deleted.");
  }

  [Serializable]
  public struct Isset
  {
    public bool vNewEvolveMaterialValue;
  }
}
