/*
 * Reads one Thrift struct whose field 1 is a list of 32-bit integers into Ids, and marks
 * __isset.ids through the setter. Any other field id, and field 1 in any non-list type, is skipped
 * so decoding continues at the next header.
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
  public class DefaultFashion : TBase
  {
    /// <summary>
    /// Null on a new instance until field 1 is read or Ids is set, so code using Ids should handle
    /// null.
    /// </summary>
    private List<int> _ids;

    public DefaultFashion()
    {
    }

    /// <summary>
    /// collections fashion表id, 为保证功能正确，应该注意fashion表设计的是不是合理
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
              // The list is replaced, not appended to, on each occurrence of field 1. The count
              // comes from the list header, so a header count of 0 yields an empty, non-null list.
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
