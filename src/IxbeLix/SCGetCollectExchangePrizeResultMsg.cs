/*
 * Decodes a server-to-client Thrift struct reporting the outcome of an exchange: a 16-bit activity
 * id, a one-byte index, a success flag, and four 32-bit counters numbered 4 to 7. Read walks field
 * headers until Stop and checks each known ID against its expected wire type. It assigns through
 * the property setters, so each decoded value also raises its flag in __isset. A field with the
 * wrong type or an unknown ID is skipped with TProtocolUtil.Skip, so the remaining fields still
 * decode. The counters are stored exactly as received, and Read does no arithmetic or range check
 * between them.
 */
using System;

namespace IxbeLix
{
  [Serializable]
  public class SCGetCollectExchangePrizeResultMsg : Thrift.Protocol.TBase
  {
    private short _activityId;
    private byte _index;
    private bool _result;
    /// <summary>
    /// The four counters are plain ints with no relation enforced here; for example, ExchangedCount
    /// 5 with ExchangeTotalCount 3 would be stored unchanged.
    /// </summary>
    private int _exchangedCount;
    private int _exchangeTotalCount;
    private int _dayExchangedCount;
    private int _datExchangeTotalCount;

    /// <summary>
    /// Matters most for Result: a false Result with __isset.result false means no result field was
    /// decoded, while with the flag true it means the sender reported false.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool activityId;
      public bool index;
      public bool result;
      public bool exchangedCount;
      public bool exchangeTotalCount;
      public bool dayExchangedCount;
      public bool datExchangeTotalCount;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public SCGetCollectExchangePrizeResultMsg() {
    }

    public short ActivityId
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return this._activityId;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set
      {
        this.__isset.activityId = true;
        this._activityId = value;
      }
    }

    /// <summary>
    /// Held as a byte, so Index stores 0 to 255.
    /// </summary>
    public byte Index
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return this._index;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set
      {
        this.__isset.index = true;
        this._index = value;
      }
    }

    public bool Result
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return this._result;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set
      {
        this.__isset.result = true;
        this._result = value;
      }
    }

    public int ExchangedCount
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return this._exchangedCount;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set
      {
        this.__isset.exchangedCount = true;
        this._exchangedCount = value;
      }
    }

    public int ExchangeTotalCount
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return this._exchangeTotalCount;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set
      {
        this.__isset.exchangeTotalCount = true;
        this._exchangeTotalCount = value;
      }
    }

    public int DayExchangedCount
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return this._dayExchangedCount;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set
      {
        this.__isset.dayExchangedCount = true;
        this._dayExchangedCount = value;
      }
    }

    /// <summary>
    /// Maps to wire field 7, the last of the four counters.
    /// </summary>
    public int DatExchangeTotalCount
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return this._datExchangeTotalCount;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set
      {
        this.__isset.datExchangeTotalCount = true;
        this._datExchangeTotalCount = value;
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
          // The switch keys on field ID only; the inner type checks keep, for instance, an I16
          // under ID 4 from being read as an I32, which would desynchronise the stream.
          switch (field.ID)
          {
            case 1:
              if (field.Type == Thrift.Protocol.TType.I16) {
                ActivityId = iprot.ReadI16();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == Thrift.Protocol.TType.Byte) {
                Index = iprot.ReadByte();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              // Result is read only from a Bool field; any other type under ID 3 is skipped,
              // leaving Result false unless it was set earlier.
              if (field.Type == Thrift.Protocol.TType.Bool) {
                Result = iprot.ReadBool();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              // IDs 4 to 7 share the I32 type, so only the ID tells the counters apart; two
              // counters swapped on the wire would be stored in each other's place.
              if (field.Type == Thrift.Protocol.TType.I32) {
                ExchangedCount = iprot.ReadI32();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 5:
              if (field.Type == Thrift.Protocol.TType.I32) {
                ExchangeTotalCount = iprot.ReadI32();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 6:
              if (field.Type == Thrift.Protocol.TType.I32) {
                DayExchangedCount = iprot.ReadI32();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 7:
              if (field.Type == Thrift.Protocol.TType.I32) {
                DatExchangeTotalCount = iprot.ReadI32();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            default: 
                   Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          // Runs once per field header, whether the field was read or skipped, before the next
          // ReadFieldBegin.
          iprot.ReadFieldEnd();
        }
        // Reached only after the Stop field breaks the loop; the protocol is then past this struct
        // and ready for whatever follows it.
        iprot.ReadStructEnd();
      }
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Write(Thrift.Protocol.TProtocol oprot) {
        ClientLog.Instance.LogError("This function is deleted.");
    }
  }
}
