/*
 * Sends a ranking query as a Thrift struct, with three 16-bit values as fields 1 to 3 and a nested
 * RankMusicQueryParam as field 4; Read only logs an error. Each setter flags its field in __isset,
 * and Write emits fields in id order and skips any that are unflagged. Setting only StartRank = 1
 * and EndRank = 50, for example, writes fields 2 and 3.
 */
namespace IxbeLix {
	using System;
	using Thrift;
	using Thrift.Collections;
	using Thrift.Protocol;
	using Thrift.Transport;

  [Serializable]
  public class CSQueryRankListMsg : TBase
  {
    private short _rankType;
    private short _startRank;
    private short _endRank;
    private RankMusicQueryParam _muiscQueryParam;

    public short RankType
    {
      get
      {
        return _rankType;
      }
      set
      {
        __isset.rankType = true;
        this._rankType = value;
      }
    }

    public short StartRank
    {
      get
      {
        return _startRank;
      }
      set
      {
        __isset.startRank = true;
        this._startRank = value;
      }
    }

    public short EndRank
    {
      get
      {
        return _endRank;
      }
      set
      {
        __isset.endRank = true;
        this._endRank = value;
      }
    }

    public RankMusicQueryParam MuiscQueryParam
    {
      get
      {
        return _muiscQueryParam;
      }
      set
      {
        __isset.muiscQueryParam = true;
        this._muiscQueryParam = value;
      }
    }

    /// <summary>
    /// The flags are plain bools in a struct, so a new instance starts with all four false, and
    /// Write then outputs nothing beyond the stop marker.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool rankType;
      public bool startRank;
      public bool endRank;
      public bool muiscQueryParam;
    }

    public void Read (TProtocol iprot)
    {
			ClientLog.Instance.LogError("This function is deleted.");
    }

    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("CSQueryRankListMsg");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.rankType) {
        field.Name = "rankType";
        field.Type = TType.I16;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI16(RankType);
        oprot.WriteFieldEnd();
      }
      if (__isset.startRank) {
        field.Name = "startRank";
        field.Type = TType.I16;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI16(StartRank);
        oprot.WriteFieldEnd();
      }
      if (__isset.endRank) {
        field.Name = "endRank";
        field.Type = TType.I16;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteI16(EndRank);
        oprot.WriteFieldEnd();
      }
      // The nested struct is skipped when it is null, even though assigning null through the
      // property sets its flag.
      if (MuiscQueryParam != null && __isset.muiscQueryParam) {
        field.Name = "muiscQueryParam";
        field.Type = TType.Struct;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        // The nested struct writes its own begin, fields and stop inside this field's begin and
        // end markers.
        MuiscQueryParam.Write(oprot);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

}
