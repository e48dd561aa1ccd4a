/// <summary>
/// Holds four configuration records that are filled by reading Thrift structs from a TProtocol
/// stream. Each class keeps private backing fields behind properties whose setters also raise a
/// matching flag in a public __isset struct. After Read, a caller can therefore tell a field that
/// arrived in the stream from one that kept its default of 0 or null. Read loops over field headers
/// until a Stop marker and dispatches on the numeric field ID. It stores a value only when the wire
/// type matches the expected one, and skips mismatched or unknown fields so the stream stays
/// aligned. The protocol calls must come in a fixed order: ReadStructBegin, then a ReadFieldBegin
/// and ReadFieldEnd pair per field, then ReadStructEnd.
/// </summary>
[System.Serializable]
public class SoundCfg : Thrift.Protocol.TBase
{
  /// <summary>
  /// Every int backing field starts at 0. A stored 0 can mean either that the field was absent or
  /// that it was sent as 0, which is why the __isset flags exist.
  /// </summary>
  private int _ShowNow;
  private int _countdown;
  private int _DynRoundCountdownSound;
  private int _TraRoundCountdownSound;
  private int _BtlRoundCountdownSound;
  private int _GamePlayBestSound;
  private int _GamePlayCurtaincallSound;
  private int _GameEndBGM;
  private int _ShowTime;
  private int _ActionShow;
  private int _MusicInfo;
  private int _Acclaim;
  private int _GamePlayStatistics;
  private int _rankProgress;
  private int _NoxEffect;
  private int _allComboSound;
  private int _loopFailedSound;
  private int _failedSound;
  private int _goSound;

  public SoundCfg() {
  }

  /// <summary>
  /// Each setter raises the flag before storing the value. Any assignment sets it, including 0, and
  /// no code here clears it. Read assigns through these properties, so every field it decodes gets
  /// flagged.
  /// </summary>
  public int ShowNow
  {
    get
    {
      return _ShowNow;
    }
    set
    {
      __isset.ShowNow = true;
      this._ShowNow = value;
    }
  }

  /// <summary>
  /// The property name is capitalised, but the backing field and the flag use the lowercase name
  /// countdown. Presence checks must use __isset.countdown. The same holds for rankProgress,
  /// allComboSound, loopFailedSound, failedSound and goSound.
  /// </summary>
  public int Countdown
  {
    get
    {
      return _countdown;
    }
    set
    {
      __isset.countdown = true;
      this._countdown = value;
    }
  }

  public int DynRoundCountdownSound
  {
    get
    {
      return _DynRoundCountdownSound;
    }
    set
    {
      __isset.DynRoundCountdownSound = true;
      this._DynRoundCountdownSound = value;
    }
  }

  public int TraRoundCountdownSound
  {
    get
    {
      return _TraRoundCountdownSound;
    }
    set
    {
      __isset.TraRoundCountdownSound = true;
      this._TraRoundCountdownSound = value;
    }
  }

  public int BtlRoundCountdownSound
  {
    get
    {
      return _BtlRoundCountdownSound;
    }
    set
    {
      __isset.BtlRoundCountdownSound = true;
      this._BtlRoundCountdownSound = value;
    }
  }

  public int GamePlayBestSound
  {
    get
    {
      return _GamePlayBestSound;
    }
    set
    {
      __isset.GamePlayBestSound = true;
      this._GamePlayBestSound = value;
    }
  }

  public int GamePlayCurtaincallSound
  {
    get
    {
      return _GamePlayCurtaincallSound;
    }
    set
    {
      __isset.GamePlayCurtaincallSound = true;
      this._GamePlayCurtaincallSound = value;
    }
  }

  public int GameEndBGM
  {
    get
    {
      return _GameEndBGM;
    }
    set
    {
      __isset.GameEndBGM = true;
      this._GameEndBGM = value;
    }
  }

  public int ShowTime
  {
    get
    {
      return _ShowTime;
    }
    set
    {
      __isset.ShowTime = true;
      this._ShowTime = value;
    }
  }

  public int ActionShow
  {
    get
    {
      return _ActionShow;
    }
    set
    {
      __isset.ActionShow = true;
      this._ActionShow = value;
    }
  }

  public int MusicInfo
  {
    get
    {
      return _MusicInfo;
    }
    set
    {
      __isset.MusicInfo = true;
      this._MusicInfo = value;
    }
  }

  public int Acclaim
  {
    get
    {
      return _Acclaim;
    }
    set
    {
      __isset.Acclaim = true;
      this._Acclaim = value;
    }
  }

  public int GamePlayStatistics
  {
    get
    {
      return _GamePlayStatistics;
    }
    set
    {
      __isset.GamePlayStatistics = true;
      this._GamePlayStatistics = value;
    }
  }

  public int RankProgress
  {
    get
    {
      return _rankProgress;
    }
    set
    {
      __isset.rankProgress = true;
      this._rankProgress = value;
    }
  }

  public int NoxEffect
  {
    get
    {
      return _NoxEffect;
    }
    set
    {
      __isset.NoxEffect = true;
      this._NoxEffect = value;
    }
  }

  public int AllComboSound
  {
    get
    {
      return _allComboSound;
    }
    set
    {
      __isset.allComboSound = true;
      this._allComboSound = value;
    }
  }

  public int LoopFailedSound
  {
    get
    {
      return _loopFailedSound;
    }
    set
    {
      __isset.loopFailedSound = true;
      this._loopFailedSound = value;
    }
  }

  public int FailedSound
  {
    get
    {
      return _failedSound;
    }
    set
    {
      __isset.failedSound = true;
      this._failedSound = value;
    }
  }

  public int GoSound
  {
    get
    {
      return _goSound;
    }
    set
    {
      __isset.goSound = true;
      this._goSound = value;
    }
  }

  /// <summary>
  /// This is a value-type struct, so reading __isset into a local gives a copy, and changes to that
  /// copy do not reach the object. Its flags start false, and nothing here resets them, so a second
  /// Read on the same instance keeps flags raised by the first.
  /// </summary>
  public Isset __isset;
  [System.Serializable]
  public struct Isset {
    public bool ShowNow;
    public bool countdown;
    public bool DynRoundCountdownSound;
    public bool TraRoundCountdownSound;
    public bool BtlRoundCountdownSound;
    public bool GamePlayBestSound;
    public bool GamePlayCurtaincallSound;
    public bool GameEndBGM;
    public bool ShowTime;
    public bool ActionShow;
    public bool MusicInfo;
    public bool Acclaim;
    public bool GamePlayStatistics;
    public bool rankProgress;
    public bool NoxEffect;
    public bool allComboSound;
    public bool loopFailedSound;
    public bool failedSound;
    public bool goSound;
  }

  /// <summary>
  /// Fills this object in place from the next struct in the stream. Field IDs 1 to 19 map
  /// one-to-one onto the nineteen int properties, and each accepts only the I32 wire type. A field
  /// that is missing from the stream leaves its property and flag as they were.
  /// </summary>
  public void Read (Thrift.Protocol.TProtocol iprot)
  {
    Thrift.Protocol.TField field;
    iprot.ReadStructBegin();
    while (true)
    {
      // The header gives the wire type and the numeric ID. A Stop type marks the end of the
      // struct, so the loop ends there and no field body is read.
      field = iprot.ReadFieldBegin();
      if (field.Type == Thrift.Protocol.TType.Stop) { 
        break;
      }
      switch (field.ID)
      {
        case 1:
          // If the ID matches but the value was encoded with another wire type, Skip consumes that
          // value's bytes according to its actual type. The next header then starts in the right
          // place, and the property keeps its earlier value and flag.
          if (field.Type == Thrift.Protocol.TType.I32) {
            ShowNow = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 2:
          if (field.Type == Thrift.Protocol.TType.I32) {
            Countdown = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 3:
          if (field.Type == Thrift.Protocol.TType.I32) {
            DynRoundCountdownSound = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 4:
          if (field.Type == Thrift.Protocol.TType.I32) {
            TraRoundCountdownSound = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 5:
          if (field.Type == Thrift.Protocol.TType.I32) {
            BtlRoundCountdownSound = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        // IDs 10 to 19 are listed before 6 to 9, but switch dispatch ignores case order. For
        // example, ID 6 still reaches GamePlayBestSound below.
        case 10:
          if (field.Type == Thrift.Protocol.TType.I32) {
            ActionShow = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 11:
          if (field.Type == Thrift.Protocol.TType.I32) {
            MusicInfo = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 12:
          if (field.Type == Thrift.Protocol.TType.I32) {
            Acclaim = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 13:
          if (field.Type == Thrift.Protocol.TType.I32) {
            GamePlayStatistics = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 14:
          if (field.Type == Thrift.Protocol.TType.I32) {
            RankProgress = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 15:
          if (field.Type == Thrift.Protocol.TType.I32) {
            NoxEffect = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 16:
          if (field.Type == Thrift.Protocol.TType.I32) {
            AllComboSound = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 17:
          if (field.Type == Thrift.Protocol.TType.I32) {
            LoopFailedSound = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 18:
          if (field.Type == Thrift.Protocol.TType.I32) {
            FailedSound = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 19:
          if (field.Type == Thrift.Protocol.TType.I32) {
            GoSound = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 6:
          if (field.Type == Thrift.Protocol.TType.I32) {
            GamePlayBestSound = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 7:
          if (field.Type == Thrift.Protocol.TType.I32) {
            GamePlayCurtaincallSound = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 8:
          if (field.Type == Thrift.Protocol.TType.I32) {
            GameEndBGM = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 9:
          if (field.Type == Thrift.Protocol.TType.I32) {
            ShowTime = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        // Unknown IDs, such as 20 or 0, are consumed and dropped, so a stream that carries extra
        // fields still parses.
        default: 
          Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
          break;
      }
      // This runs after every field, whether it was stored or skipped, so the protocol sees a
      // balanced begin and end before the next ReadFieldBegin.
      iprot.ReadFieldEnd();
    }
    // This is reached only after the Stop marker and closes the struct opened at the start.
    iprot.ReadStructEnd();
  }

  public void Write(Thrift.Protocol.TProtocol oprot) {
    ClientLog.Instance.LogError("This function is deleted.");
  }

}

/// <summary>
/// A two-field record of ints: UiId is field 1 and MessageID is field 2. Both use the same flag and
/// read pattern as the other classes.
/// </summary>
[System.Serializable]
public class SpecificationsCfg : Thrift.Protocol.TBase
{
  private int _UiId;
  private int _MessageID;

  public SpecificationsCfg() {
  }

  public int UiId
  {
    get
    {
      return _UiId;
    }
    set
    {
      __isset.UiId = true;
      this._UiId = value;
    }
  }

  public int MessageID
  {
    get
    {
      return _MessageID;
    }
    set
    {
      __isset.MessageID = true;
      this._MessageID = value;
    }
  }

  /// <summary>
  /// These flags are raised only through the two setters. Read calls those setters when fields 1
  /// and 2 arrive with the I32 type.
  /// </summary>
  public Isset __isset;
  [System.Serializable]
  public struct Isset {
    public bool UiId;
    public bool MessageID;
  }

  /// <summary>
  /// For example, a stream holding only field 2 as I32 7 leaves UiId at 0 with its flag false, and
  /// sets MessageID to 7 with its flag true.
  /// </summary>
  public void Read (Thrift.Protocol.TProtocol iprot)
  {
    Thrift.Protocol.TField field;
    iprot.ReadStructBegin();
    while (true)
    {
      field = iprot.ReadFieldBegin();
      if (field.Type == Thrift.Protocol.TType.Stop) { 
        break;
      }
      switch (field.ID)
      {
        case 1:
          if (field.Type == Thrift.Protocol.TType.I32) {
            UiId = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 2:
          if (field.Type == Thrift.Protocol.TType.I32) {
            MessageID = iprot.ReadI32();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        default: 
          Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
          break;
      }
      // This is paired with every ReadFieldBegin that did not return Stop, keeping the field
      // framing balanced.
      iprot.ReadFieldEnd();
    }
    iprot.ReadStructEnd();
  }

  public void Write(Thrift.Protocol.TProtocol oprot) {
    ClientLog.Instance.LogError("This function is deleted.");
  }

}

/// <summary>
/// A record of two int lists: Modyfy_X is field 1 and Modyfy_Y is field 2. Each list is built
/// element by element from a Thrift list value.
/// </summary>
[System.Serializable]
public class StatureModify : Thrift.Protocol.TBase
{
  /// <summary>
  /// Both lists stay null until Read sees their field with the List wire type. A caller must handle
  /// null whenever the matching __isset flag is false.
  /// </summary>
  private System.Collections.Generic.List<int> _Modyfy_X;
  private System.Collections.Generic.List<int> _Modyfy_Y;

  public StatureModify() {
  }

  /// <summary>
  /// The setter stores the reference it is given, so the caller and this object share the same list
  /// instance.
  /// </summary>
  public System.Collections.Generic.List<int> Modyfy_X
  {
    get
    {
      return _Modyfy_X;
    }
    set
    {
      __isset.Modyfy_X = true;
      this._Modyfy_X = value;
    }
  }

  public System.Collections.Generic.List<int> Modyfy_Y
  {
    get
    {
      return _Modyfy_Y;
    }
    set
    {
      __isset.Modyfy_Y = true;
      this._Modyfy_Y = value;
    }
  }

  public Isset __isset;
  [System.Serializable]
  public struct Isset {
    public bool Modyfy_X;
    public bool Modyfy_Y;
  }

  public void Read (Thrift.Protocol.TProtocol iprot)
  {
    Thrift.Protocol.TField field;
    iprot.ReadStructBegin();
    while (true)
    {
      field = iprot.ReadFieldBegin();
      if (field.Type == Thrift.Protocol.TType.Stop) { 
        break;
      }
      switch (field.ID)
      {
        case 1:
          if (field.Type == Thrift.Protocol.TType.List) {
            {
              // A new list replaces any earlier one. If field 1 appears twice, only the second
              // occurrence's elements remain. A list header with Count 0 yields an empty, non-null
              // list, which is distinct from an absent field.
              Modyfy_X = new System.Collections.Generic.List<int>();
              // The list header carries the element count that bounds the loop. For example, Count
              // 3 followed by the values 4, 5 and 6 gives Modyfy_X = [4, 5, 6], in stream order.
              Thrift.Protocol.TList _list27 = iprot.ReadListBegin();
              for( int _i28 = 0; _i28 < _list27.Count; ++_i28)
              {
                int _elem29 = 0;
                _elem29 = iprot.ReadI32();
                Modyfy_X.Add(_elem29);
              }
              // This closes the list after exactly Count elements have been read, before the field
              // itself is ended below.
              iprot.ReadListEnd();
            }
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 2:
          if (field.Type == Thrift.Protocol.TType.List) {
            {
              // Built the same way as Modyfy_X, independently. The two lists can differ in length
              // or be present one without the other, and no length match is enforced here.
              Modyfy_Y = new System.Collections.Generic.List<int>();
              Thrift.Protocol.TList _list30 = iprot.ReadListBegin();
              for( int _i31 = 0; _i31 < _list30.Count; ++_i31)
              {
                int _elem32 = 0;
                _elem32 = iprot.ReadI32();
                Modyfy_Y.Add(_elem32);
              }
              // This closes the Y list. ReadFieldEnd is then still called once for the enclosing
              // field after the switch.
              iprot.ReadListEnd();
            }
          } else { 
            // A field 2 sent with a non-list type is skipped whole, so Modyfy_Y keeps its previous
            // value, null on a fresh object.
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

  public void Write(Thrift.Protocol.TProtocol oprot) {
    ClientLog.Instance.LogError("This function is deleted.");
  }

}

/// <summary>
/// A record of four strings with field IDs 1 to 4. Each string is accepted only with the String
/// wire type.
/// </summary>
[System.Serializable]
public class StagePointClient : Thrift.Protocol.TBase
{
  /// <summary>
  /// String fields start null, not empty. A null here means the field was not read, and an empty
  /// string means it was sent empty.
  /// </summary>
  private string _BtlEnterEffectT1Point;
  private string _BtlEnterEffectT2Point;
  private string _BtlShowtimeEffectPoint;
  private string _BtlEndingEffectPoint;

  public StagePointClient() {
  }

  public string BtlEnterEffectT1Point
  {
    get
    {
      return _BtlEnterEffectT1Point;
    }
    set
    {
      __isset.BtlEnterEffectT1Point = true;
      this._BtlEnterEffectT1Point = value;
    }
  }

  public string BtlEnterEffectT2Point
  {
    get
    {
      return _BtlEnterEffectT2Point;
    }
    set
    {
      __isset.BtlEnterEffectT2Point = true;
      this._BtlEnterEffectT2Point = value;
    }
  }

  public string BtlShowtimeEffectPoint
  {
    get
    {
      return _BtlShowtimeEffectPoint;
    }
    set
    {
      __isset.BtlShowtimeEffectPoint = true;
      this._BtlShowtimeEffectPoint = value;
    }
  }

  public string BtlEndingEffectPoint
  {
    get
    {
      return _BtlEndingEffectPoint;
    }
    set
    {
      __isset.BtlEndingEffectPoint = true;
      this._BtlEndingEffectPoint = value;
    }
  }

  public Isset __isset;
  [System.Serializable]
  public struct Isset {
    public bool BtlEnterEffectT1Point;
    public bool BtlEnterEffectT2Point;
    public bool BtlShowtimeEffectPoint;
    public bool BtlEndingEffectPoint;
  }

  /// <summary>
  /// This follows the same loop as the other Read methods. Only the type guard differs, checking
  /// String instead of I32 or List.
  /// </summary>
  public void Read (Thrift.Protocol.TProtocol iprot)
  {
    Thrift.Protocol.TField field;
    iprot.ReadStructBegin();
    while (true)
    {
      field = iprot.ReadFieldBegin();
      if (field.Type == Thrift.Protocol.TType.Stop) { 
        break;
      }
      switch (field.ID)
      {
        case 1:
          // ReadString decodes the value as text. Any other wire type under ID 1 is skipped,
          // leaving the property and its flag unchanged.
          if (field.Type == Thrift.Protocol.TType.String) {
            BtlEnterEffectT1Point = iprot.ReadString();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 2:
          if (field.Type == Thrift.Protocol.TType.String) {
            BtlEnterEffectT2Point = iprot.ReadString();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 3:
          if (field.Type == Thrift.Protocol.TType.String) {
            BtlShowtimeEffectPoint = iprot.ReadString();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 4:
          if (field.Type == Thrift.Protocol.TType.String) {
            BtlEndingEffectPoint = iprot.ReadString();
          } else { 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        default: 
          Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
          break;
      }
      // This balances the ReadFieldBegin for each non-Stop field, including the skipped ones.
      iprot.ReadFieldEnd();
    }
    // This closes the struct after the Stop marker, leaving the protocol ready for whatever
    // follows this record in the stream.
    iprot.ReadStructEnd();
  }

  public void Write(Thrift.Protocol.TProtocol oprot) {
    ClientLog.Instance.LogError("This function is deleted.");
  }

}
