/*
 * Builds the CSUpdateMusicRankMsg Thrift struct from five values: a music id, a music level, a
 * mode, a score and a previous music level. Each property setter stores its value and raises the
 * matching __isset flag. Write emits only the flagged fields, in ID order 1 to 5, and then the
 * stop marker. The id and score go out as i32, and the two levels and the mode go out as single
 * bytes.
 */
namespace IxbeLix
{
  using System;
  using System.Diagnostics.CodeAnalysis;
  using System.Runtime.CompilerServices;
  using Thrift;
  using Thrift.Collections;
  using Thrift.Protocol;
  using Thrift.Transport;
  [Serializable]
  public class CSUpdateMusicRankMsg : TBase
  {

    private int _musicId;

    /// <summary>
    /// Byte-typed fields such as this one hold 0 to 255 in C#, so a wider value must be cast to fit
    /// before it can be assigned.
    /// </summary>
    private byte _musicLevel;

    private byte _mode;

    private int _score;

    private byte _lastMusicLevel;

    /// <summary>
    /// There are five independent flags, one per field. A fresh instance has all of them false, and
    /// Write then produces an empty struct.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool musicId;
      public bool musicLevel;
      public bool mode;
      public bool score;
      public bool lastMusicLevel;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public CSUpdateMusicRankMsg()
    {
    }

    public int MusicId
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _musicId;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        __isset.musicId = true;
        this._musicId = value;
      }
    }

    public byte MusicLevel
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _musicLevel;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        __isset.musicLevel = true;
        this._musicLevel = value;
      }
    }

    public byte Mode
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _mode;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        __isset.mode = true;
        this._mode = value;
      }
    }

    public int Score
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _score;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        __isset.score = true;
        this._score = value;
      }
    }

    public byte LastMusicLevel
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _lastMusicLevel;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        __isset.lastMusicLevel = true;
        this._lastMusicLevel = value;
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Read (TProtocol iprot)
    {
      ClientLog.Instance.LogError("This function is deleted.");
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Write(TProtocol oprot) {
      // For example, with MusicId = 7 and Score = 0 assigned and nothing else, the branches for
      // fields 1 and 4 run. Field 4 carries an explicit 0, and fields 2, 3 and 5 are absent.
      TStruct struc = new TStruct("CSUpdateMusicRankMsg");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.musicId) {
        field.Name = "musicId";
        field.Type = TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(MusicId);
        oprot.WriteFieldEnd();
      }
      if (__isset.musicLevel) {
        field.Name = "musicLevel";
        field.Type = TType.Byte;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(MusicLevel);
        oprot.WriteFieldEnd();
      }
      if (__isset.mode) {
        field.Name = "mode";
        field.Type = TType.Byte;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(Mode);
        oprot.WriteFieldEnd();
      }
      if (__isset.score) {
        field.Name = "score";
        field.Type = TType.I32;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Score);
        oprot.WriteFieldEnd();
      }
      // Field IDs 1 to 5 identify the values in the output, not their names, so changing an ID or
      // a type here breaks agreement with whatever reads this struct.
      if (__isset.lastMusicLevel) {
        field.Name = "lastMusicLevel";
        field.Type = TType.Byte;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(LastMusicLevel);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

}
