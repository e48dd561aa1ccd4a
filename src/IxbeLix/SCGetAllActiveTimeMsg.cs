/*
 * Holds a server-to-client message decoded from a Thrift stream: a list of ActivityTimeWeekData
 * entries plus two 32-bit integers under field IDs 2 and 3. Read walks the struct field by field
 * and dispatches on the field ID. It assigns through the property setters, so each value actually
 * decoded also raises its flag in __isset. Fields whose wire type does not match, and IDs other
 * than 1 to 3, are consumed with TProtocolUtil.Skip so the stream stays aligned for the next
 * field. List entries are decoded by calling each element's own Read on the same protocol.
 */
using System;
using System.Collections.Generic;

namespace IxbeLix
{
  [Serializable]
  public class SCGetAllActiveTimeMsg : Thrift.Protocol.TBase
  {
    private List<ActivityTimeWeekData> _activeTimeList;
    private int _dayInWeek;
    private int _version;

    /// <summary>
    /// Records which fields have been assigned, by a setter or by Read; a fresh instance has every
    /// flag false, so a caller can tell a DayInWeek of 0 that was sent from one that was never
    /// received.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool activeTimeList;
      public bool dayInWeek;
      public bool version;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public SCGetAllActiveTimeMsg() {
    }

    public List<ActivityTimeWeekData> ActiveTimeList
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return this._activeTimeList;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set
      {
        // The flag is raised even when value is null, so activeTimeList being true does not
        // promise a non-null list.
        this.__isset.activeTimeList = true;
        this._activeTimeList = value;
      }
    }

    public int DayInWeek
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return this._dayInWeek;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set
      {
        this.__isset.dayInWeek = true;
        this._dayInWeek = value;
      }
    }

    public int Version
    {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      get
      {
        return this._version;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      set
      {
        this.__isset.version = true;
        this._version = value;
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
          // Read does not clear earlier values first: on an instance read twice, a field absent
          // from the second stream keeps its old value and flag.
          switch (field.ID)
          {
            case 1:
              if (field.Type == Thrift.Protocol.TType.List) {
                {
                  // A fresh list replaces any previous one, so if ID 1 arrives twice only the
                  // later list survives; a count of 0 still leaves an empty, non-null list with
                  // its flag set.
                  ActiveTimeList = new List<ActivityTimeWeekData>();
                  Thrift.Protocol.TList _list438 = iprot.ReadListBegin();
                  for( int _i439 = 0; _i439 < _list438.Count; ++_i439)
                  {
                    ActivityTimeWeekData _elem440;
                    _elem440 = new ActivityTimeWeekData();
                    _elem440 = new ActivityTimeWeekData();
                    // The element consumes its whole nested struct from iprot before the loop
                    // moves to the next entry, since the protocol is read strictly in order.
                    _elem440.Read(iprot);
                    ActiveTimeList.Add(_elem440);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == Thrift.Protocol.TType.I32) {
                DayInWeek = iprot.ReadI32();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == Thrift.Protocol.TType.I32) {
                Version = iprot.ReadI32();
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
