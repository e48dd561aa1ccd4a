/*
 * Decodes a server-to-client Thrift struct whose only field, ID 1, is a list of PuzzleInfo
 * entries. Read loops until the Stop marker and fills the list through the PuzzleInfoList setter,
 * so __isset.puzzleInfoList turns true. It skips any field with another ID or a non-list type so
 * the stream stays aligned.
 */
using System;
using System.Collections.Generic;

namespace IxbeLix
{
  [Serializable]
  public class SCGetAllPuzzleInfoMsg : Thrift.Protocol.TBase
  {
    private List<PuzzleInfo> _puzzleInfoList;

    /// <summary>
    /// All flags stay false until a setter runs, either directly or from Read.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool puzzleInfoList;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public SCGetAllPuzzleInfoMsg() {
    }

    public List<PuzzleInfo> PuzzleInfoList
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return this._puzzleInfoList;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set
      {
        this.__isset.puzzleInfoList = true;
        this._puzzleInfoList = value;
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
              if (field.Type == Thrift.Protocol.TType.List) {
                {
                  // The list is rebuilt from scratch here; with a list header count of 3, three
                  // PuzzleInfo objects are created, each reading its own nested struct from iprot
                  // in wire order, then appended.
                  PuzzleInfoList = new List<PuzzleInfo>();
                  Thrift.Protocol.TList _list498 = iprot.ReadListBegin();
                  for( int _i499 = 0; _i499 < _list498.Count; ++_i499)
                  {
                    PuzzleInfo _elem500;
                    _elem500 = new PuzzleInfo();
                    _elem500 = new PuzzleInfo();
                    _elem500.Read(iprot);
                    PuzzleInfoList.Add(_elem500);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                // A field 1 sent with a different type is consumed but leaves PuzzleInfoList and
                // its flag untouched.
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
