using System;
using System.Collections.Generic;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

  #if !UNITY_3_5
    [Serializable]
  #endif
  public class CommonAnimListArray : TBase
  {
    private List<AnimListTabLine> _vAction;

    public Isset __isset;
    #if !UNITY_3_5
        [Serializable]
    #endif
    public struct Isset {
      public bool vAction;
    }

    public List<AnimListTabLine> VAction {
      get
      {
        return _vAction;
      }
      set
      {
        __isset.vAction = true;
        this._vAction = value;
      }
    }

    public void Read (TProtocol iprot)
    {
      TField field;
      iprot.ReadStructBegin();
      while (true)
      {
        field = iprot.ReadFieldBegin();
        if (field.Type == TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            if (field.Type == TType.List) {
              {
                VAction = new List<AnimListTabLine>();
                TList _list44 = iprot.ReadListBegin();
                for( int _i45 = 0; _i45 < _list44.Count; ++_i45)
                {
                  AnimListTabLine _elem46 = new AnimListTabLine();
                  _elem46 = new AnimListTabLine();
                  _elem46.Read(iprot);
                  VAction.Add(_elem46);
                }
                iprot.ReadListEnd();
              }
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("CommonAnimListArray");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (VAction != null && __isset.vAction) {
        field.Name = "vAction";
        field.Type = TType.List;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new TList(TType.Struct, VAction.Count));
          foreach (AnimListTabLine _iter47 in VAction)
          {
            _iter47.Write(oprot);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public override string ToString() {
      StringBuilder __sb = new StringBuilder("CommonAnimListArray(");
      __sb.Append("VAction: ");
      __sb.Append(VAction);
      __sb.Append(")");
      return __sb.ToString();
    }

  }
