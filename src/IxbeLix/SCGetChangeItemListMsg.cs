/*
 * Decodes a server-to-client Thrift struct holding an int countdown, a 16-bit view index and a
 * list of ChangeItem entries, under field IDs 1, 2 and 3. Read dispatches on each field header and
 * checks that the wire type matches before reading. It stores values through the property setters,
 * so the matching __isset flag becomes true only for values actually decoded. Mismatched types and
 * unknown IDs are skipped rather than rejected, so extra or altered fields in the stream do not
 * stop the remaining ones from decoding.
 */
using System;
using System.Collections.Generic;

namespace IxbeLix
{
  [Serializable]
  public class SCGetChangeItemListMsg : Thrift.Protocol.TBase
  {
    private int _countdown;
    private short _showViewIndex;
    private List<ChangeItem> _changeItemList;

    /// <summary>
    /// Each flag pairs with the same-named field; Read raises a flag only when the field arrived
    /// with the expected wire type, so a Countdown of 0 with countdown false means the value was
    /// not sent.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool countdown;
      public bool showViewIndex;
      public bool changeItemList;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public SCGetChangeItemListMsg() {
    }

    public int Countdown
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return this._countdown;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set
      {
        this.__isset.countdown = true;
        this._countdown = value;
      }
    }

    public short ShowViewIndex
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return this._showViewIndex;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set
      {
        this.__isset.showViewIndex = true;
        this._showViewIndex = value;
      }
    }

    public List<ChangeItem> ChangeItemList
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return this._changeItemList;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set
      {
        this.__isset.changeItemList = true;
        this._changeItemList = value;
      }
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Read (Thrift.Protocol.TProtocol iprot)
    {
      {
        iprot.ReadStructBegin();
        while (true)
        {
          Thrift.Protocol.TField field;
          field = iprot.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == Thrift.Protocol.TType.I32) {
                Countdown = iprot.ReadI32();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              // ShowViewIndex is expected as a 16-bit value; an I32 under ID 2 is skipped, not
              // converted.
              if (field.Type == Thrift.Protocol.TType.I16) {
                ShowViewIndex = iprot.ReadI16();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == Thrift.Protocol.TType.List) {
                {
                  // Each ChangeItem decodes its own nested struct from iprot; the loop runs
                  // exactly the count given in the list header, and ReadListEnd closes the
                  // container before the next field header is read.
                  ChangeItemList = new List<ChangeItem>();
                  Thrift.Protocol.TList _list498 = iprot.ReadListBegin();
                  for( int _i499 = 0; _i499 < _list498.Count; ++_i499)
                  {
                    ChangeItem _elem500;
                    _elem500 = new ChangeItem();
                    _elem500 = new ChangeItem();
                    _elem500.Read(iprot);
                    ChangeItemList.Add(_elem500);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            default: 
                   Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          // ReadFieldEnd follows every field, whether it was read or skipped, keeping the
          // protocol's field framing balanced.
          iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
      }
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Write(Thrift.Protocol.TProtocol oprot) {
        ClientLog.Instance.LogError("This function is deleted.");
    }
  }
}
