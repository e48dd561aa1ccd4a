/*
 * Decodes one Thrift struct of seven 32-bit stage ids, with field ids 1 to 7 in declaration order,
 * into properties whose setters mark the matching __isset flags. Read loops over field headers
 * until Stop, routes each by id, and skips anything with an unknown id or an unexpected type, so
 * the stream stays aligned. A value of 0 can mean either a stored 0 or an absent field; the
 * __isset flags tell them apart.
 */
using System;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace qxwl.danceOld {
  /// <summary>
  /// 默认stageCfg客户端和服务端都认为是单行的
  /// 若出现问题后期再考虑修改协议
  /// </summary>
  [Serializable]
  public class DefaultStageCfg : TBase
  {
    /// <summary>
    /// Backing fields default to 0 and change only through the property setters, which Read also
    /// uses.
    /// </summary>
    private int _defaultDanceStageId;
    private int _defaultMainStageId;
    private int _defaultCreateStageId;
    private int _defaultTutoStageId;
    private int _defaultRoomStageId;
    private int _defaultGroundStageId;
    private int _defaultMarryRoomStageId;

    public DefaultStageCfg()
    {
    }

    /// <summary>
    /// 默认舞台ID
    /// </summary>
    public int DefaultDanceStageId
    {
      get
      {
        return _defaultDanceStageId;
      }
      set
      {
        __isset.defaultDanceStageId = true;
        this._defaultDanceStageId = value;
      }
    }

    /// <summary>
    /// 默认开场舞台ID
    /// </summary>
    public int DefaultMainStageId
    {
      get
      {
        return _defaultMainStageId;
      }
      set
      {
        __isset.defaultMainStageId = true;
        this._defaultMainStageId = value;
      }
    }

    /// <summary>
    /// 默认创建界面id
    /// </summary>
    public int DefaultCreateStageId
    {
      get
      {
        return _defaultCreateStageId;
      }
      set
      {
        __isset.defaultCreateStageId = true;
        this._defaultCreateStageId = value;
      }
    }

    /// <summary>
    /// 默认tutoril id
    /// </summary>
    public int DefaultTutoStageId
    {
      get
      {
        return _defaultTutoStageId;
      }
      set
      {
        __isset.defaultTutoStageId = true;
        this._defaultTutoStageId = value;
      }
    }

    /// <summary>
    /// 默认自由房间 id
    /// </summary>
    public int DefaultRoomStageId
    {
      get
      {
        return _defaultRoomStageId;
      }
      set
      {
        __isset.defaultRoomStageId = true;
        this._defaultRoomStageId = value;
      }
    }

    /// <summary>
    /// 默认广场 id
    /// </summary>
    public int DefaultGroundStageId
    {
      get
      {
        return _defaultGroundStageId;
      }
      set
      {
        __isset.defaultGroundStageId = true;
        this._defaultGroundStageId = value;
      }
    }

    /// <summary>
    /// 默认婚礼 id
    /// </summary>
    public int DefaultMarryRoomStageId
    {
      get
      {
        return _defaultMarryRoomStageId;
      }
      set
      {
        __isset.defaultMarryRoomStageId = true;
        this._defaultMarryRoomStageId = value;
      }
    }


    /// <summary>
    /// Value-type flag set in which every flag starts false on a new instance and turns true once
    /// the matching setter runs, whether from Read or from caller code. Read never clears flags, so
    /// reusing an instance keeps the flags and values from an earlier read for fields missing from
    /// the new stream.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool defaultDanceStageId;
      public bool defaultMainStageId;
      public bool defaultCreateStageId;
      public bool defaultTutoStageId;
      public bool defaultRoomStageId;
      public bool defaultGroundStageId;
      public bool defaultMarryRoomStageId;
    }

    /// <summary>
    /// Example on a new instance: a stream holding only field 3 as I32 with value 12 leaves
    /// DefaultCreateStageId at 12 with its flag set, and the other six at 0 with their flags false.
    /// </summary>
    public void Read (TProtocol iprot)
    {
      TField field;
      iprot.ReadStructBegin();
      while (true)
      {
        // ReadFieldBegin returns the next header, and a Stop type marks the end of the struct's
        // fields and ends the loop.
        field = iprot.ReadFieldBegin();
        if (field.Type == TType.Stop)
        {
          break;
        }
        switch (field.ID)
        {
          case 1:
            // The type check guards against a schema mismatch: if field 1 arrives as, say, a
            // string, it is skipped and DefaultDanceStageId keeps its current value.
            if (field.Type == TType.I32)
            {
              DefaultDanceStageId = iprot.ReadI32();
            }
            else
            {
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32)
            {
              DefaultMainStageId = iprot.ReadI32();
            }
            else
            {
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32)
            {
              DefaultCreateStageId = iprot.ReadI32();
            }
            else
            {
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32)
            {
              DefaultTutoStageId = iprot.ReadI32();
            }
            else
            {
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.I32)
            {
              DefaultRoomStageId = iprot.ReadI32();
            }
            else
            {
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.I32)
            {
              DefaultGroundStageId = iprot.ReadI32();
            }
            else
            {
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == TType.I32)
            {
              DefaultMarryRoomStageId = iprot.ReadI32();
            }
            else
            {
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Unknown field ids are skipped whole, so data written with extra fields still reads.
          default:
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        // ReadFieldEnd must follow every field, including skipped ones, before the next header is
        // read.
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public void Write(TProtocol oprot) {
      ClientLog.Instance.LogError("This function is deleted.");
    }
  }

}
