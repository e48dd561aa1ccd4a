/*
 * Holds an avatar effect record (an integer ID, a string and a nested SInstallTransform) and moves
 * it to and from a Thrift protocol. Each property setter records presence in __isset. Write emits
 * only fields flagged there, and skips reference fields that are null. Read walks fields by ID
 * until the stop marker, assigning through the setters, so every field it reads also becomes
 * flagged.
 */
using System;
using System.Text;
using Thrift;
using Thrift.Protocol;
using System.Runtime.CompilerServices;

[Serializable]
public class SAvatarEffect : TBase
{
    /// <summary>
    /// One presence flag per field. The setters set them and Write checks them; no shown code
    /// clears them.
    /// </summary>
    [Serializable]
    public struct Isset {
      public bool EffectID;
      public bool Skeletal;
      public bool Tf;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public SAvatarEffect() {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Clear()
    {
      // Clear assigns through the setters, so afterwards all three flags are true. A cleared
      // instance therefore writes EffectID 0, an empty Skeletal and a zeroed Tf.
      this.EffectID = 0;
      this.Skeletal = string.Empty;
      this.Tf = new SInstallTransform();
      this.Tf.RotationX = 0;
      this.Tf.RotationY = 0;
      this.Tf.RotationZ = 0;
      this.Tf.PositionX = 0;
      this.Tf.PositionY = 0;
      this.Tf.PositionZ = 0;
      this.Tf.ScaleX = 0;
      this.Tf.ScaleY = 0;
      this.Tf.ScaleZ = 0;
    }

    private int _EffectID;

    public int EffectID {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _EffectID;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        // Flagging here lets Write send even a default value such as 0.
        __isset.EffectID = true;
        this._EffectID = value;
      }
    }

    private string _Skeletal;

    public string Skeletal {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _Skeletal;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        __isset.Skeletal = true;
        this._Skeletal = value;
      }
    }

    private SInstallTransform _Tf;

    public SInstallTransform Tf {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _Tf;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        __isset.Tf = true;
        this._Tf = value;
      }
    }

    public Isset __isset;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Read (TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        TField field = iprot.ReadFieldBegin();
        // A Stop field ends the struct.
        if (field.Type == TType.Stop) { 
          break;
        }
        short fieldID = field.ID;
        switch (fieldID)
        {
          case 1:
            if (field.Type == TType.I32) {
              EffectID = iprot.ReadI32();
            } else { 
              // On a type mismatch the value is skipped rather than rejected, and EffectID keeps
              // its previous value.
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.String) {
              Skeletal = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.Struct) {
              // A fresh transform is used so the nested Read does not fill in over a previous one.
              Tf = new SInstallTransform();
              Tf.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            // Fields with IDs other than 1–3 are consumed and ignored.
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("SAvatarEffect");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.EffectID) {
        field.Name = "EffectID";
        field.Type = TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(EffectID);
        oprot.WriteFieldEnd();
      }
      // A flag alone is not enough here: after Skeletal = null the flag is true, but nothing is
      // written.
      if (Skeletal != null && __isset.Skeletal) {
        field.Name = "Skeletal";
        field.Type = TType.String;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Skeletal);
        oprot.WriteFieldEnd();
      }
      if (Tf != null && __isset.Tf) {
        field.Name = "Tf";
        field.Type = TType.Struct;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        Tf.Write(oprot);
        oprot.WriteFieldEnd();
      }
      // Read relies on this stop marker to leave its loop.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string ToString() {
      StringBuilder __sb = new StringBuilder("SAvatarEffect(");
      __sb.Append("EffectID: ");
      __sb.Append(EffectID);
      __sb.Append(",Skeletal: ");
      __sb.Append(Skeletal);
      __sb.Append(",Tf: ");
      // A null Tf prints as "<null>", while a null Skeletal appends nothing.
      __sb.Append(Tf== null ? "<null>" : Tf.ToString());
      __sb.Append(")");
      return __sb.ToString();
    }

}
