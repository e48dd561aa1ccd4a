/*
 * Carries two three-component double positions, a start and an end, and writes them to a Thrift
 * protocol as struct CSClickMoveMsg with field IDs 1 through 6. Each setter raises the matching
 * __isset flag, and Write emits a coordinate only when its flag is up. A caller must therefore
 * assign every component it wants sent. No null check applies to the doubles, so an assigned 0.0
 * is written and an unassigned component is omitted.
 */
namespace IxbeLix
{

  [System.Serializable]
  public class CSClickMoveMsg : Thrift.Protocol.TBase
  {
    private double _startX;
    public CSClickMoveMsg.Isset __isset;
    private double _startY;
    private double _startZ;
    private double _endX;
    private double _endY;
    private double _endZ;

    public CSClickMoveMsg()
    {
    }

    public double StartX
    {
      get
      {
        return this._startX;
      }
      set
      {
        // Assigning StartX raises its flag even when the value equals the default 0.0. This is how
        // an explicit zero coordinate is told apart from one that was never set.
        this.__isset.startX = true;
        this._startX = value;
      }
    }

    public double StartY
    {
      get
      {
        return this._startY;
      }
      set
      {
        this.__isset.startY = true;
        this._startY = value;
      }
    }

    public double StartZ
    {
      get
      {
        return this._startZ;
      }
      set
      {
        this.__isset.startZ = true;
        this._startZ = value;
      }
    }

    public double EndX
    {
      get
      {
        return this._endX;
      }
      set
      {
        this.__isset.endX = true;
        this._endX = value;
      }
    }

    public double EndY
    {
      get
      {
        return this._endY;
      }
      set
      {
        this.__isset.endY = true;
        this._endY = value;
      }
    }

    public double EndZ
    {
      get
      {
        return this._endZ;
      }
      set
      {
        this.__isset.endZ = true;
        this._endZ = value;
      }
    }

    public void Read(Thrift.Protocol.TProtocol iprot)
    {
      ClientLog.Instance.LogError("This function is deleted.");return;
    }

    public void Write(Thrift.Protocol.TProtocol oprot)
    {
      Thrift.Protocol.TStruct tstruct = new Thrift.Protocol.TStruct("CSClickMoveMsg");
      oprot.WriteStructBegin(tstruct);
      // The single TField is overwritten before each WriteFieldBegin, so every block below assigns
      // Name, Type and ID together.
      Thrift.Protocol.TField tfield = new Thrift.Protocol.TField();
      // StartX
      if (this.__isset.startX)
      {
        tfield.Name = "startX";
        tfield.Type = Thrift.Protocol.TType.Double;
        // IDs 1–3 hold the start coordinates and 4–6 the end. For example, a move that sets only
        // EndX and EndY writes fields 4 and 5 and nothing else.
        tfield.ID = 1;
        oprot.WriteFieldBegin(tfield);
        oprot.WriteDouble(this.StartX);
        oprot.WriteFieldEnd();
      }
      // StartY
      if (this.__isset.startY)
      {
        tfield.Name = "startY";
        tfield.Type = Thrift.Protocol.TType.Double;
        tfield.ID = 2;
        oprot.WriteFieldBegin(tfield);
        oprot.WriteDouble(this.StartY);
        oprot.WriteFieldEnd();
      }
      // StartZ
      if (this.__isset.startZ)
      {
        tfield.Name = "startZ";
        tfield.Type = Thrift.Protocol.TType.Double;
        tfield.ID = 3;
        oprot.WriteFieldBegin(tfield);
        oprot.WriteDouble(this.StartZ);
        oprot.WriteFieldEnd();
      }
      // EndX
      if (this.__isset.endX)
      {
        tfield.Name = "endX";
        tfield.Type = Thrift.Protocol.TType.Double;
        tfield.ID = 4;
        oprot.WriteFieldBegin(tfield);
        oprot.WriteDouble(this.EndX);
        oprot.WriteFieldEnd();
      }
      // EndY
      if (this.__isset.endY)
      {
        tfield.Name = "endY";
        tfield.Type = Thrift.Protocol.TType.Double;
        tfield.ID = 5;
        oprot.WriteFieldBegin(tfield);
        oprot.WriteDouble(this.EndY);
        oprot.WriteFieldEnd();
      }
      // EndZ
      if (this.__isset.endZ)
      {
        tfield.Name = "endZ";
        tfield.Type = Thrift.Protocol.TType.Double;
        tfield.ID = 6;
        oprot.WriteFieldBegin(tfield);
        oprot.WriteDouble(this.EndZ);
        oprot.WriteFieldEnd();
      }
      // The stop marker closes the field list whether zero or all six coordinates were written.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// One flag per coordinate. A fresh message has all six flags false, so Write emits an empty
    /// struct until setters are called.
    /// </summary>
    [System.Serializable]
    public struct Isset
    {
      public bool startX;
      public bool startY;
      public bool startZ;
      public bool endX;
      public bool endY;
      public bool endZ;
    }
  }
}
