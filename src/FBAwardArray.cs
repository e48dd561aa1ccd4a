/*
 * Decodes a Thrift struct whose field 1 is a map from 32-bit keys to FBAward records. Each value
 * is read by FBAward.Read on the same protocol, which consumes just that record before the next
 * key is read. The result is exposed through VFBAward, whose setter raises the Isset flag.
 */
using System;
using System.Collections.Generic;
using Thrift.Collections;
using Thrift.Protocol;

[Serializable]
public class FBAwardArray : TBase
{
  /// <summary>
  /// Stays null with the flag false when field 1 never arrives. A map of count 0 gives an empty
  /// dictionary with the flag true.
  /// </summary>
  private Dictionary<int, FBAward> _vFBAward;
  public FBAwardArray.Isset __isset;

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public FBAwardArray()
  {
  }

  public Dictionary<int, FBAward> VFBAward
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get
    {
      return this._vFBAward;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set
    {
      this.__isset.vFBAward = true;
      this._vFBAward = value;
    }
  }

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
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
          if (tfield.Type != TType.Map)
          {
            TProtocolUtil.Skip(iprot, tfield.Type);
            break;
          }
          // A fresh dictionary replaces any earlier one, so a second field 1 in the stream
          // discards the first.
          this.VFBAward = new Dictionary<int, FBAward>();
          TMap tmap = iprot.ReadMapBegin();
          for (int index = 0; index < tmap.Count; ++index)
          {
            // Each entry is read as an I32 key followed by a struct, whatever types the map header
            // names.
            int key = iprot.ReadI32();
            FBAward fbAward = new FBAward();
            fbAward.Read(iprot);
            // The indexer overwrites duplicate keys. For example, keys 5, 9, 5 in a count of 3
            // leave two entries, with key 5 holding the third record.
            this.VFBAward[key] = fbAward;
          }
          iprot.ReadMapEnd();
          break;
        default:
          TProtocolUtil.Skip(iprot, tfield.Type);
          break;
      }
      iprot.ReadFieldEnd();
    }
    iprot.ReadStructEnd();
  }

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public void Write(TProtocol oprot)
  {
    ClientLog.Instance.LogError((object) "This function is deleted.");
  }

  [Serializable]
  public struct Isset
  {
    public bool vFBAward;
  }
}
