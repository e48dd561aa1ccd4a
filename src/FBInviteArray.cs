/*
 * Decodes a Thrift struct whose field 1 is a list of FBInvite records, each read in turn by
 * FBInvite.Read on the same protocol. The result is exposed through VFBInvite together with its
 * Isset flag.
 */
using System;
using System.Collections.Generic;
using Thrift.Collections;
using Thrift.Protocol;

[Serializable]
public class FBInviteArray : TBase
{
  /// <summary>
  /// Null with the flag false when field 1 is absent. A list header of count 0 gives an empty list
  /// with the flag true.
  /// </summary>
  private List<FBInvite> _vFBInvite;
  public FBInviteArray.Isset __isset;

  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  public FBInviteArray()
  {
  }

  public List<FBInvite> VFBInvite
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get
    {
      return this._vFBInvite;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set
    {
      this.__isset.vFBInvite = true;
      this._vFBInvite = value;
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
          if (tfield.Type != TType.List)
          {
            TProtocolUtil.Skip(iprot, tfield.Type);
            break;
          }
          // A new list is made each time field 1 arrives as a list, so only the last such field's
          // elements remain.
          this.VFBInvite = new List<FBInvite>();
          TList tlist = iprot.ReadListBegin();
          // Elements keep their stream order and duplicates are kept, so a count of 3 always
          // yields indices 0 to 2.
          for (int index = 0; index < tlist.Count; ++index)
          {
            FBInvite fbInvite = new FBInvite();
            fbInvite.Read(iprot);
            this.VFBInvite.Add(fbInvite);
          }
          iprot.ReadListEnd();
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
    public bool vFBInvite;
  }
}
