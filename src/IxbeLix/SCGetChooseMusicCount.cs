/*
 * Decodes a server-to-client Thrift struct of four scalars: a 64-bit character id, two 16-bit
 * counts and a 32-bit relation type, with field IDs 1 to 4 in that order. Read reads field headers
 * until Stop. For each known ID it checks the wire type before calling the matching ReadI64,
 * ReadI16 or ReadI32. Values go through the property setters, so each one received also sets its
 * flag in __isset, while fields with another type or ID are skipped and leave the defaults of 0 in
 * place. Nothing in Read compares CurCount with MaxCount, so any pair the stream carries is stored
 * as is.
 */
using System;

namespace IxbeLix
{
  [Serializable]
  public class SCGetChooseMusicCount : Thrift.Protocol.TBase
  {
    private long _toCharId;
    private short _maxCount;
    private short _curCount;
    private int _relationType;

    /// <summary>
    /// Lets callers tell a count of 0 that was sent apart from one that was never received, since
    /// both read back as 0.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool toCharId;
      public bool maxCount;
      public bool curCount;
      public bool relationType;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public SCGetChooseMusicCount() {
    }

    public long ToCharId
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return this._toCharId;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set
      {
        // Any assignment, including 0, marks the field as present.
        this.__isset.toCharId = true;
        this._toCharId = value;
      }
    }

    public short MaxCount
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return this._maxCount;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set
      {
        this.__isset.maxCount = true;
        this._maxCount = value;
      }
    }

    public short CurCount
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return this._curCount;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set
      {
        this.__isset.curCount = true;
        this._curCount = value;
      }
    }

    public int RelationType
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return this._relationType;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set
      {
        this.__isset.relationType = true;
        this._relationType = value;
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
          // Dispatch is by field ID, not by position, so fields may arrive in any order; for
          // example ID 3 followed by ID 1 still fills CurCount and ToCharId correctly.
          switch (field.ID)
          {
            case 1:
              if (field.Type == Thrift.Protocol.TType.I64) {
                ToCharId = iprot.ReadI64();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == Thrift.Protocol.TType.I16) {
                MaxCount = iprot.ReadI16();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              // Both counts share wire type I16, so the ID alone decides which property receives
              // the value.
              if (field.Type == Thrift.Protocol.TType.I16) {
                CurCount = iprot.ReadI16();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == Thrift.Protocol.TType.I32) {
                RelationType = iprot.ReadI32();
              } else { 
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
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Write(Thrift.Protocol.TProtocol oprot) {
        ClientLog.Instance.LogError("This function is deleted.");
    }
  }
}
