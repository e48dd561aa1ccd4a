/*
 * Reads a Thrift-encoded message holding a list of MysteryItemInfo entries from a protocol stream.
 * Read walks the fields until the Stop marker and fills ItemList through its setter, so the isset
 * flag records that the list arrived; other field IDs are skipped.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace IxbeLix
{
  [Serializable]
  public class SCMysteryItemMsg : TBase
  {
    private List<MysteryItemInfo> _itemList;

    /// <summary>
    /// Tracks which fields were assigned, separately from their values.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool itemList;
    }

    public SCMysteryItemMsg()
    {
    }

    public List<MysteryItemInfo> ItemList
    {
      get
      {
        return this._itemList;
      }
      set
      {
        // The flag is set whatever the value, so assigning null still marks the list as present.
        this.__isset.itemList = true;
        this._itemList = value;
      }
    }

    public void Read(TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        TField tfield = iprot.ReadFieldBegin();
        // A Stop field ends the struct, so field ID is not consulted.
        if (tfield.Type == TType.Stop)
          break;
        switch (tfield.ID)
        {
          case 1:
            if (tfield.Type == TType.List)
            {
              // Each field 1 starts a fresh list, so a repeated field 1 keeps only its last list.
              this.ItemList = new List<MysteryItemInfo>();
              TList tlist = iprot.ReadListBegin();
              for (int index = 0; index < tlist.Count; ++index)
              {
                MysteryItemInfo mysteryItemInfo = new MysteryItemInfo();
                mysteryItemInfo.Read(iprot);
                this.ItemList.Add(mysteryItemInfo);
              }
              iprot.ReadListEnd();
            }
            else
            {
              // Field 1 with a non-list wire type is consumed without touching ItemList or its
              // flag.
              TProtocolUtil.Skip(iprot, tfield.Type);
            }
            break;
          default:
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
  }
}
