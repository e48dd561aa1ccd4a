/*
 * Holds one day's sign-in reward (a day index, an award type, item id and amount each for male and
 * female, and a list of VipSignAward entries) and moves it to and from a Thrift protocol. Each
 * property setter raises a matching flag in __isset, and Write emits only flagged fields. So a
 * value never assigned is left off the wire, while an explicitly assigned zero is sent. Read
 * assigns through those same setters, so fields that arrive are flagged and survive a later Write.
 * Field IDs 1 to 8 tie Read and Write together and must match the peer's schema.
 */
namespace IxbeLix {
  using System;
  using System.Collections.Generic;
  using System.Text;

  using Thrift;
  using Thrift.Collections;
  using Thrift.Protocol;
  using Thrift.Transport;
  [Serializable]
  public class ConmmonSignInAward : TBase
  {
    /// <summary>
    /// Backing values default to 0 or null and only count as present when the matching __isset flag
    /// is true.
    /// </summary>
    private int _dayIndex;
    private int _maleAwardType;
    private int _maleAwardItemId;
    private int _maleAwardItemAmount;
    private int _femaleAwardType;
    private int _femaleAwardItemId;
    private int _femaleAwardItemAmount;
    private List<VipSignAward> _vipAward;

    /// <summary>
    /// Presence flags, all false on a new instance. The setters are the only code here that sets
    /// them, and nothing here clears them.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool dayIndex;
      public bool maleAwardType;
      public bool maleAwardItemId;
      public bool maleAwardItemAmount;
      public bool femaleAwardType;
      public bool femaleAwardItemId;
      public bool femaleAwardItemAmount;
      public bool vipAward;
    }

    public int DayIndex {
      get {
        return _dayIndex;
      }
      // Flagging before storing means that even assigning 0 marks the field as present for Write.
      set {
        __isset.dayIndex = true;
        this._dayIndex = value;
      }
    }

    public int MaleAwardType {
      get {
        return _maleAwardType;
      }
      set {
        __isset.maleAwardType = true;
        this._maleAwardType = value;
      }
    }

    public int MaleAwardItemId {
      get {
        return _maleAwardItemId;
      }
      set {
        __isset.maleAwardItemId = true;
        this._maleAwardItemId = value;
      }
    }

    public int MaleAwardItemAmount {
      get {
        return _maleAwardItemAmount;
      }
      set {
        __isset.maleAwardItemAmount = true;
        this._maleAwardItemAmount = value;
      }
    }

    public int FemaleAwardType {
      get {
        return _femaleAwardType;
      }
      set {
        __isset.femaleAwardType = true;
        this._femaleAwardType = value;
      }
    }

    public int FemaleAwardItemId {
      get {
        return _femaleAwardItemId;
      }
      set {
        __isset.femaleAwardItemId = true;
        this._femaleAwardItemId = value;
      }
    }

    public int FemaleAwardItemAmount {
      get {
        return _femaleAwardItemAmount;
      }
      set {
        __isset.femaleAwardItemAmount = true;
        this._femaleAwardItemAmount = value;
      }
    }

    public List<VipSignAward> VipAward {
      get {
        return _vipAward;
      }
      set {
        __isset.vipAward = true;
        this._vipAward = value;
      }
    }

    /// <summary>
    /// Consumes fields in whatever order they arrive until a Stop field. An unknown ID, or a known
    /// ID with an unexpected wire type, is skipped rather than failing. Fields absent from the
    /// stream keep their current value and flag, so reading into a reused instance mixes old and
    /// new data.
    /// </summary>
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
            if (field.Type == TType.I32) {
              // If the same ID arrives twice, the later value overwrites the earlier one.
              DayIndex = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              MaleAwardType = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              MaleAwardItemId = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              MaleAwardItemAmount = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.I32) {
              FemaleAwardType = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.I32) {
              FemaleAwardItemId = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == TType.I32) {
              FemaleAwardItemAmount = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 8:
            if (field.Type == TType.List) {
              {
                // A fresh list replaces any previous one, so a repeated field 8 keeps only the
                // last list. Each element reads its own nested struct from the same protocol.
                VipAward = new List<VipSignAward>();
                TList _list9 = iprot.ReadListBegin();
                // The loop runs exactly the count given in the list header; a header of 3 yields
                // three VipSignAward reads.
                for( int _i10 = 0; _i10 < _list9.Count; ++_i10)
                {
                  VipSignAward _elem11;
                  _elem11 = new VipSignAward();
                  _elem11.Read(iprot);
                  VipAward.Add(_elem11);
                }
                iprot.ReadListEnd();
              }
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            // Unknown IDs are skipped by wire type, so a newer peer sending extra fields does not
            // break reading.
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Writes flagged fields in ascending ID order, then a Stop marker; unflagged fields are
    /// omitted entirely.
    /// </summary>
    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("ConmmonSignInAward");
      oprot.WriteStructBegin(struc);
      // One TField instance is reused for every field, its name, type and ID overwritten before
      // each WriteFieldBegin.
      TField field = new TField();
      if (__isset.dayIndex) {
        field.Name = "dayIndex";
        field.Type = TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(DayIndex);
        oprot.WriteFieldEnd();
      }
      if (__isset.maleAwardType) {
        field.Name = "maleAwardType";
        field.Type = TType.I32;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(MaleAwardType);
        oprot.WriteFieldEnd();
      }
      if (__isset.maleAwardItemId) {
        field.Name = "maleAwardItemId";
        field.Type = TType.I32;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(MaleAwardItemId);
        oprot.WriteFieldEnd();
      }
      if (__isset.maleAwardItemAmount) {
        field.Name = "maleAwardItemAmount";
        field.Type = TType.I32;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(MaleAwardItemAmount);
        oprot.WriteFieldEnd();
      }
      if (__isset.femaleAwardType) {
        field.Name = "femaleAwardType";
        field.Type = TType.I32;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(FemaleAwardType);
        oprot.WriteFieldEnd();
      }
      if (__isset.femaleAwardItemId) {
        field.Name = "femaleAwardItemId";
        field.Type = TType.I32;
        field.ID = 6;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(FemaleAwardItemId);
        oprot.WriteFieldEnd();
      }
      if (__isset.femaleAwardItemAmount) {
        field.Name = "femaleAwardItemAmount";
        field.Type = TType.I32;
        field.ID = 7;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(FemaleAwardItemAmount);
        oprot.WriteFieldEnd();
      }
      // Here the flag alone is not enough. Assigning null through VipAward sets the flag, but the
      // null check leaves the field out instead of writing an empty list.
      if (VipAward != null && __isset.vipAward) {
        field.Name = "vipAward";
        field.Type = TType.List;
        field.ID = 8;
        oprot.WriteFieldBegin(field);
        {
          // The header states the element type as Struct and the count up front. The reader trusts
          // that count, so it must equal the number of elements written below.
          oprot.WriteListBegin(new TList(TType.Struct, VipAward.Count));
          foreach (VipSignAward _iter12 in VipAward)
          {
            _iter12.Write(oprot);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      // This Stop marker is what ends the reading loop in Read on the other side.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Prints every value whether or not it is flagged, so an unset int shows as 0. VipAward goes
    /// through the object overload of Append, which appends nothing for null and otherwise uses
    /// List's ToString, giving its type name rather than the elements.
    /// </summary>
    public override string ToString() {
      StringBuilder __sb = new StringBuilder("ConmmonSignInAward(");
      __sb.Append("DayIndex: ");
      __sb.Append(DayIndex);
      __sb.Append(",MaleAwardType: ");
      __sb.Append(MaleAwardType);
      __sb.Append(",MaleAwardItemId: ");
      __sb.Append(MaleAwardItemId);
      __sb.Append(",MaleAwardItemAmount: ");
      __sb.Append(MaleAwardItemAmount);
      __sb.Append(",FemaleAwardType: ");
      __sb.Append(FemaleAwardType);
      __sb.Append(",FemaleAwardItemId: ");
      __sb.Append(FemaleAwardItemId);
      __sb.Append(",FemaleAwardItemAmount: ");
      __sb.Append(FemaleAwardItemAmount);
      __sb.Append(",VipAward: ");
      __sb.Append(VipAward);
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
