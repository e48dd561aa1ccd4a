/*
 * Decodes a Thrift struct of twelve 32-bit integers into the properties of Difficulty: a level in
 * field 1, seven DYN-prefixed values in fields 2 to 8, and four TRA-prefixed values in fields 9 to
 * 12. The global using makes the qxwl.danceOld namespace visible to every file in the project.
 * Read consumes field headers until Stop, routes each by id to a setter that also raises the
 * matching __isset flag, and skips unknown ids or mismatched types. Callers read the properties
 * afterwards and can check __isset to tell an absent field from a stored 0.
 */
global using qxwl.danceOld;
using System;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace qxwl.danceOld {
  [Serializable]
  public class Difficulty : TBase
  {
    /// <summary>
    /// Backing values default to 0. Only the property setters change them, and Read goes through
    /// those setters.
    /// </summary>
    private int _Level;
    private int _DYNStartTime;
    private int _DYNExactPerfectRadius;
    private int _DYNPerfectRadius;
    private int _DYNGreatRadius;
    private int _DYNGoodRadius;
    private int _DYNSlideLength;
    private int _DYNSlideDirectionRadius;
    private int _TRAExactPerfectRadius;
    private int _TRAPerfectRadius;
    private int _TRAGreatRadius;
    private int _TRAGoodRadius;

    public Difficulty()
    {
    }

    /// <summary>
    /// Level is field 1 in the stream. If it is absent, Level stays 0 and __isset.Level stays false
    /// on a new instance.
    /// </summary>
    public int Level
    {
      get
      {
        return _Level;
      }
      set
      {
        __isset.Level = true;
        this._Level = value;
      }
    }

    /// <summary>
    /// 动态玩法
    /// </summary>
    public int DYNStartTime
    {
      get
      {
        return _DYNStartTime;
      }
      set
      {
        __isset.DYNStartTime = true;
        this._DYNStartTime = value;
      }
    }

    /// <summary>
    /// DYNExactPerfectRadius is field 3. The DYN values occupy ids 2 to 8 in the order declared
    /// here.
    /// </summary>
    public int DYNExactPerfectRadius
    {
      get
      {
        return _DYNExactPerfectRadius;
      }
      set
      {
        __isset.DYNExactPerfectRadius = true;
        this._DYNExactPerfectRadius = value;
      }
    }

    public int DYNPerfectRadius
    {
      get
      {
        return _DYNPerfectRadius;
      }
      set
      {
        __isset.DYNPerfectRadius = true;
        this._DYNPerfectRadius = value;
      }
    }

    public int DYNGreatRadius
    {
      get
      {
        return _DYNGreatRadius;
      }
      set
      {
        __isset.DYNGreatRadius = true;
        this._DYNGreatRadius = value;
      }
    }

    public int DYNGoodRadius
    {
      get
      {
        return _DYNGoodRadius;
      }
      set
      {
        __isset.DYNGoodRadius = true;
        this._DYNGoodRadius = value;
      }
    }

    public int DYNSlideLength
    {
      get
      {
        return _DYNSlideLength;
      }
      set
      {
        __isset.DYNSlideLength = true;
        this._DYNSlideLength = value;
      }
    }

    public int DYNSlideDirectionRadius
    {
      get
      {
        return _DYNSlideDirectionRadius;
      }
      set
      {
        __isset.DYNSlideDirectionRadius = true;
        this._DYNSlideDirectionRadius = value;
      }
    }

    /// <summary>
    /// 匹配玩法
    /// </summary>
    public int TRAExactPerfectRadius
    {
      get
      {
        return _TRAExactPerfectRadius;
      }
      set
      {
        __isset.TRAExactPerfectRadius = true;
        this._TRAExactPerfectRadius = value;
      }
    }

    /// <summary>
    /// TRAPerfectRadius is field 10. The TRA group spans ids 9 to 12, matching the cases in Read.
    /// </summary>
    public int TRAPerfectRadius
    {
      get
      {
        return _TRAPerfectRadius;
      }
      set
      {
        __isset.TRAPerfectRadius = true;
        this._TRAPerfectRadius = value;
      }
    }

    public int TRAGreatRadius
    {
      get
      {
        return _TRAGreatRadius;
      }
      set
      {
        __isset.TRAGreatRadius = true;
        this._TRAGreatRadius = value;
      }
    }

    public int TRAGoodRadius
    {
      get
      {
        return _TRAGoodRadius;
      }
      set
      {
        __isset.TRAGoodRadius = true;
        this._TRAGoodRadius = value;
      }
    }


    /// <summary>
    /// There are twelve flags, one per property, all false on a new instance. Read only sets them
    /// and never clears them, so reading into a reused instance merges: fields missing from the new
    /// stream keep their earlier values and flags.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool Level;
      public bool DYNStartTime;
      public bool DYNExactPerfectRadius;
      public bool DYNPerfectRadius;
      public bool DYNGreatRadius;
      public bool DYNGoodRadius;
      public bool DYNSlideLength;
      public bool DYNSlideDirectionRadius;
      public bool TRAExactPerfectRadius;
      public bool TRAPerfectRadius;
      public bool TRAGreatRadius;
      public bool TRAGoodRadius;
    }

    /// <summary>
    /// Example: fields 1 (I32, value 3), 5 (String) and 13 (I32) arrive. Level becomes 3 with its
    /// flag set. Field 5 has the wrong type and is skipped, so DYNGreatRadius and its flag keep
    /// their prior state. Id 13 hits default and is skipped.
    /// </summary>
    public void Read (TProtocol iprot)
    {
      TField field;
      iprot.ReadStructBegin();
      while (true)
      {
        // Each pass reads one header, and the Stop type ends the field list, breaking out before
        // ReadFieldEnd.
        field = iprot.ReadFieldBegin();
        if (field.Type == TType.Stop)
        {
          break;
        }
        switch (field.ID)
        {
          case 1:
            // Checking the wire type before ReadI32 keeps the reader in step with the stream.
            // Reading a mismatched type as I32 would misparse every later field.
            if (field.Type == TType.I32)
            {
              Level = iprot.ReadI32();
            }
            else
            {
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32)
            {
              DYNStartTime = iprot.ReadI32();
            }
            else
            {
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32)
            {
              DYNExactPerfectRadius = iprot.ReadI32();
            }
            else
            {
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32)
            {
              DYNPerfectRadius = iprot.ReadI32();
            }
            else
            {
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.I32)
            {
              DYNGreatRadius = iprot.ReadI32();
            }
            else
            {
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.I32)
            {
              DYNGoodRadius = iprot.ReadI32();
            }
            else
            {
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == TType.I32)
            {
              DYNSlideLength = iprot.ReadI32();
            }
            else
            {
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 8:
            if (field.Type == TType.I32)
            {
              DYNSlideDirectionRadius = iprot.ReadI32();
            }
            else
            {
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 9:
            if (field.Type == TType.I32)
            {
              TRAExactPerfectRadius = iprot.ReadI32();
            }
            else
            {
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 10:
            if (field.Type == TType.I32)
            {
              TRAPerfectRadius = iprot.ReadI32();
            }
            else
            {
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 11:
            if (field.Type == TType.I32)
            {
              TRAGreatRadius = iprot.ReadI32();
            }
            else
            {
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 12:
            if (field.Type == TType.I32)
            {
              TRAGoodRadius = iprot.ReadI32();
            }
            else
            {
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Unknown ids, including any above 12, are consumed whole by TProtocolUtil.Skip, so the
          // next header is read from the right position.
          default:
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        // Every field, whether read or skipped, is closed with ReadFieldEnd before the loop
        // continues.
        iprot.ReadFieldEnd();
      }
      // Pairs with ReadStructBegin and runs once, after the Stop header.
      iprot.ReadStructEnd();
    }

    public void Write(TProtocol oprot) {
      ClientLog.Instance.LogError("This function is deleted.");
    }
  }

}
