/*
 * Decodes a Thrift struct whose field 1 is a map from 32-bit keys to FBInvite_VN records. Each
 * value is read by FBInvite_VN.Read on the shared protocol. The dictionary is exposed through
 * VFBInvite_VN, whose setter raises its Isset flag.
 */
using System;
using System.Collections.Generic;
using Thrift.Collections;
using Thrift.Protocol;

[Serializable]
public class FBInvite_VNArray : TBase
{
  /// <summary>
  /// Null with the flag false if field 1 never arrives. A map of count 0 gives an empty dictionary
  /// with the flag true.
  /// </summary>
  private Dictionary<int, FBInvite_VN> _vFBInvite_VN;
  public FBInvite_VNArray.Isset __isset;

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public FBInvite_VNArray()
  {
  }

  public Dictionary<int, FBInvite_VN> VFBInvite_VN
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get
    {
      return this._vFBInvite_VN;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set
    {
      this.__isset.vFBInvite_VN = true;
      this._vFBInvite_VN = value;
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
          // If field 1 arrives as any other type, such as a list, it is skipped whole and the
          // property keeps its earlier value.
          if (tfield.Type != TType.Map)
          {
            TProtocolUtil.Skip(iprot, tfield.Type);
            break;
          }
          this.VFBInvite_VN = new Dictionary<int, FBInvite_VN>();
          TMap tmap = iprot.ReadMapBegin();
          for (int index = 0; index < tmap.Count; ++index)
          {
            // Keys are read as I32 whatever the map header declares, and nothing here ties a key
            // to the record's own ID field.
            int key = iprot.ReadI32();
            FBInvite_VN fbInviteVn = new FBInvite_VN();
            fbInviteVn.Read(iprot);
            // Duplicate keys overwrite: keys 2, 2 in a map of count 2 leave one entry holding the
            // second record.
            this.VFBInvite_VN[key] = fbInviteVn;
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
    public bool vFBInvite_VN;
  }
}
