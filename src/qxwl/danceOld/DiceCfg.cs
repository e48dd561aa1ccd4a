/*
 * Decodes a Thrift struct with an integer action id in field 1 and a string icon in field 2. Each
 * value is set through its property, so the matching __isset flag records its arrival. Fields with
 * other ids or wrong types are skipped.
 */
using System;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace qxwl.danceOld {
  /// <summary>
  /// 巅峰对决表情
  /// </summary>
  [Serializable]
  public class DiceCfg : TBase
  {
    private int _actionID;
    /// <summary>
    /// Null until field 2 is read or ActIcon is assigned.
    /// </summary>
    private string _actIcon;

    public DiceCfg()
    {
    }

    /// <summary>
    /// action ID
    /// </summary>
    public int ActionID
    {
      get
      {
        return _actionID;
      }
      set
      {
        __isset.actionID = true;
        this._actionID = value;
      }
    }

    public string ActIcon
    {
      get
      {
        return _actIcon;
      }
      set
      {
        __isset.actIcon = true;
        this._actIcon = value;
      }
    }


    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool actionID;
      public bool actIcon;
    }

    public void Read (TProtocol iprot)
    {
      TField field;
      iprot.ReadStructBegin();
      while (true)
      {
        field = iprot.ReadFieldBegin();
        if (field.Type == TType.Stop)
        {
          break;
        }
        switch (field.ID)
        {
          case 1:
            if (field.Type == TType.I32)
            {
              ActionID = iprot.ReadI32();
            }
            else
            {
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            // Field 2 must arrive as a Thrift string. Any other type is skipped, leaving ActIcon
            // and __isset.actIcon unchanged.
            if (field.Type == TType.String)
            {
              ActIcon = iprot.ReadString();
            }
            else
            {
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Skip consumes the whole unknown field, so reading continues at the next header.
          default:
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public void Write(TProtocol oprot) {
      ClientLog.Instance.LogError("This function is deleted.");
    }
  }

}
