/*
 * Decodes a small server-to-client Thrift struct carrying a 64-bit character id (field 1) and a
 * one-byte level (field 2). Read loops over field headers until Stop and reads each field only
 * when its wire type matches. It assigns through the setters so the matching __isset flag is
 * raised, and skips everything else to keep the stream aligned.
 */
using System;

namespace IxbeLix
{
  [Serializable]
  public class SCGetCloseFriendGiftSucc : Thrift.Protocol.TBase
  {
    private long _charId;
    /// <summary>
    /// Held as a byte, so the level ranges from 0 to 255 as stored here.
    /// </summary>
    private byte _closeLvl;

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool charId;
      public bool closeLvl;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public SCGetCloseFriendGiftSucc() {
    }

    public long CharId
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return this._charId;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set
      {
        this.__isset.charId = true;
        this._charId = value;
      }
    }

    public byte CloseLvl
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return this._closeLvl;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set
      {
        this.__isset.closeLvl = true;
        this._closeLvl = value;
      }
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Read (Thrift.Protocol.TProtocol iprot)
    {
      {
        // Read expects the protocol to be positioned at the start of this struct; it consumes
        // everything through the closing Stop and ReadStructEnd.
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
              if (field.Type == Thrift.Protocol.TType.I64) {
                CharId = iprot.ReadI64();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              // Field 2 must arrive as a Thrift Byte; a wider integer under the same ID is
              // skipped, and CloseLvl keeps its previous value.
              if (field.Type == Thrift.Protocol.TType.Byte) {
                CloseLvl = iprot.ReadByte();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            default: 
                   Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          // Called after each field, including skipped ones and unknown IDs handled by the default
          // branch.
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
