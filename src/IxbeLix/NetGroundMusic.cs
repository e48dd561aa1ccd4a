/*
 * Holds one ground note's data and moves it to and from a Thrift protocol stream as a struct of
 * seven numbered fields. Each property setter marks its field in the __isset flags, and Write
 * sends only marked fields, so a value that was never assigned is left off the wire. Read walks
 * the incoming fields until the stop marker, sends each one by ID through the setters (which sets
 * the flags), and skips IDs it does not know or fields of the wrong type. The two player fields
 * nest PlayerBaseInfo structs, which read and write themselves in the same stream.
 */
using System;
using System.Text;
using System.Linq;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace IxbeLix
{
  /// <summary>
  /// 地面音符信息
  /// </summary>
  [Serializable]
  public class NetGroundMusic : TBase
  {
    /// <summary>
    /// 音符实例ID
    /// </summary>
    private long _musiceInstanceId;

    /// <summary>
    /// 排行第几，排行榜死的时候才有效果
    /// </summary>
    private int _topNum;

    /// <summary>
    /// 玩家自己信息
    /// </summary>
    private PlayerBaseInfo _playerBase;

    /// <summary>
    /// 到达的人的信息
    /// </summary>
    private PlayerBaseInfo _toPlayerBase;

    /// <summary>
    /// 音符ID
    /// </summary>
    private int _musicId;

    /// <summary>
    /// 状态
    /// </summary>
    private NetGroundMusicStatus _status;

    /// <summary>
    /// 长度时间
    /// </summary>
    private int _lengthTime;

    /// <summary>
    /// Per-field "was assigned" flags. Being a struct, it starts with every flag false, and Read
    /// never clears it, so an instance that is read twice keeps the flags from the first read.
    /// </summary>
    public Isset __isset;
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public NetGroundMusic() {
      // Assigns the field directly, not through Status, so __isset.status stays false. Write
      // therefore leaves status out until Status is set or read, even though the getter and
      // ToString report NEWADD.
      this._status = IxbeLix.NetGroundMusicStatus.NEWADD;
    }

    /// <summary>
    /// 音符实例ID
    /// </summary>
    public long MusiceInstanceId
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return _musiceInstanceId;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set
      {
        // The flag is set for any assigned value, including 0, so an explicit zero is still
        // written.
        __isset.musiceInstanceId = true;
        this._musiceInstanceId = value;
      }
    }

    /// <summary>
    /// 排行第几，排行榜死的时候才有效果
    /// </summary>
    public int TopNum
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return _topNum;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set
      {
        __isset.topNum = true;
        this._topNum = value;
      }
    }

    /// <summary>
    /// 玩家自己信息
    /// </summary>
    public PlayerBaseInfo PlayerBase
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return _playerBase;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set
      {
        // Assigning null still sets the flag, but Write also checks for null, so a null PlayerBase
        // is never sent.
        __isset.playerBase = true;
        this._playerBase = value;
      }
    }

    /// <summary>
    /// 到达的人的信息
    /// </summary>
    public PlayerBaseInfo ToPlayerBase
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return _toPlayerBase;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set
      {
        __isset.toPlayerBase = true;
        this._toPlayerBase = value;
      }
    }

    /// <summary>
    /// 音符ID
    /// </summary>
    public int MusicId
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return _musicId;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set
      {
        __isset.musicId = true;
        this._musicId = value;
      }
    }

    /// <summary>
    /// 状态
    /// </summary>
    public NetGroundMusicStatus Status
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return _status;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set
      {
        __isset.status = true;
        this._status = value;
      }
    }

    /// <summary>
    /// 长度时间
    /// </summary>
    public int LengthTime
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return _lengthTime;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set
      {
        __isset.lengthTime = true;
        this._lengthTime = value;
      }
    }


    [Serializable]
    public struct Isset {
      /// <summary>
      /// One flag per property. Each one is set only by that property's setter and is read only by
      /// Write.
      /// </summary>
      public bool musiceInstanceId;
      public bool topNum;
      public bool playerBase;
      public bool toPlayerBase;
      public bool musicId;
      public bool status;
      public bool lengthTime;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Read (TProtocol iprot)
    {
      // The loop ends only on a Stop field, which is the marker Write puts at the end of its own
      // output.
      iprot.ReadStructBegin();
      while (true)
      {
        TField field = iprot.ReadFieldBegin();
        if (field.Type == TType.Stop) { 
          break;
        }
        // Dispatch goes by field ID, not by name. When an ID arrives more than once, the later
        // value overwrites the earlier one.
        switch (field.ID)
        {
          case 1:
            // If the type does not match, the value is skipped and the property keeps its old
            // value and flag. For example, field 1 sent as I32 leaves MusiceInstanceId as it was.
            if (field.Type == TType.I64) {
              MusiceInstanceId = iprot.ReadI64();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              TopNum = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.Struct) {
              // A new PlayerBaseInfo replaces any existing one, and its Read uses up the whole
              // nested struct before control returns here.
              PlayerBase = new PlayerBaseInfo();
              PlayerBase.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.Struct) {
              ToPlayerBase = new PlayerBaseInfo();
              ToPlayerBase.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.I32) {
              MusicId = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.I32) {
              // The raw int is cast without a range check, so a number that no
              // NetGroundMusicStatus member has still comes through as that numeric value.
              Status = (NetGroundMusicStatus)iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == TType.I32) {
              LengthTime = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            // Unknown IDs are skipped by their declared type, so newer senders with extra fields
            // can still be read.
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        // This is called after every field, whether it was read or skipped, to keep the protocol's
        // field framing in step.
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Write(TProtocol oprot) {
      // The struct name is passed to the protocol, and one TField is reused for every field below,
      // with its name, type and ID overwritten before each write.
      TStruct struc = new TStruct("NetGroundMusic");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      // Fields are written in ascending ID order, 1 to 7, and only when their flag is set. An
      // instance that was never assigned produces an empty struct with only the stop marker.
      if (__isset.musiceInstanceId) {
        field.Name = "musiceInstanceId";
        field.Type = TType.I64;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI64(MusiceInstanceId);
        oprot.WriteFieldEnd();
      }
      if (__isset.topNum) {
        field.Name = "topNum";
        field.Type = TType.I32;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(TopNum);
        oprot.WriteFieldEnd();
      }
      // Both conditions are needed: the flag shows that the field was assigned, and the null check
      // keeps a null reference from reaching PlayerBase.Write.
      if (PlayerBase != null && __isset.playerBase) {
        field.Name = "playerBase";
        field.Type = TType.Struct;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        PlayerBase.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (ToPlayerBase != null && __isset.toPlayerBase) {
        field.Name = "toPlayerBase";
        field.Type = TType.Struct;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        ToPlayerBase.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (__isset.musicId) {
        field.Name = "musicId";
        field.Type = TType.I32;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(MusicId);
        oprot.WriteFieldEnd();
      }
      if (__isset.status) {
        field.Name = "status";
        field.Type = TType.I32;
        field.ID = 6;
        oprot.WriteFieldBegin(field);
        // The status goes out as its underlying int, which is the same I32 form that Read casts
        // back.
        oprot.WriteI32((int)Status);
        oprot.WriteFieldEnd();
      }
      if (__isset.lengthTime) {
        field.Name = "lengthTime";
        field.Type = TType.I32;
        field.ID = 7;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(LengthTime);
        oprot.WriteFieldEnd();
      }
      // Read's loop waits for this stop marker. Without it, a reader would go on into whatever
      // data follows.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public override string ToString() {
      // Prints every field whatever its __isset flag, so values that were never set show their
      // defaults and cannot be told apart from assigned ones.
      StringBuilder __sb = new StringBuilder("NetGroundMusic(");
      __sb.Append("MusiceInstanceId: ");
      __sb.Append(MusiceInstanceId);
      __sb.Append(",TopNum: ");
      __sb.Append(TopNum);
      __sb.Append(",PlayerBase: ");
      // Nested players are shown through their own ToString, and a null one is shown as "<null>".
      __sb.Append(PlayerBase== null ? "<null>" : PlayerBase.ToString());
      __sb.Append(",ToPlayerBase: ");
      __sb.Append(ToPlayerBase== null ? "<null>" : ToPlayerBase.ToString());
      __sb.Append(",MusicId: ");
      __sb.Append(MusicId);
      __sb.Append(",Status: ");
      // Appending the enum prints its member name, or the bare number if Read produced a value
      // outside the declared members.
      __sb.Append(Status);
      __sb.Append(",LengthTime: ");
      __sb.Append(LengthTime);
      __sb.Append(")");
      return __sb.ToString();
    }

  }
}
