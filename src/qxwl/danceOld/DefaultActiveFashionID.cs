/*
 * Holds a list of integer ids decoded from a Thrift struct in which field 1 carries a list of
 * 32-bit integers. Read walks the field headers until Stop, fills Ids through its setter so
 * __isset.ids records that the field arrived, and skips any other field.
 */
using System;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace qxwl.danceOld {
  /// <summary>
  /// 默认把配置表中的对应项配置为默认启用
  /// </summary>
  [Serializable]
  public class DefaultActiveFashionID : TBase
  {
    /// <summary>
    /// Null until field 1 is read or Ids is assigned, so check __isset.ids or null before
    /// iterating.
    /// </summary>
    private List<int> _ids;

    public DefaultActiveFashionID()
    {
    }

    /// <summary>
    /// 需要生效的DanceFashion表id( 一组尾数必须为0 的id）
    /// 
    /// <seealso cref="global::qxwl.danceOld.DanceFashion.ID"/>
    /// </summary>
    public List<int> Ids
    {
      get
      {
        return _ids;
      }
      set
      {
        __isset.ids = true;
        this._ids = value;
      }
    }


    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool ids;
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
            if (field.Type == TType.List)
            {
              // Each occurrence of field 1 gets a new list, so a repeated field replaces earlier
              // values. Elements are read as I32 without checking the element type in the list
              // header.
              Ids = new List<int>();
              TList list = iprot.ReadListBegin();
              for (int i = 0; i < list.Count; ++i)
              {
                int elem = 0;
                elem = iprot.ReadI32();
                Ids.Add(elem);
              }
              iprot.ReadListEnd();
            }
            else
            {
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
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
