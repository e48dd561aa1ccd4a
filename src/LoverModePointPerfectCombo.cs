/*
 * Decodes one Thrift struct of five 32-bit integers (ID, Mode, PerfectComboPlusMin,
 * PerfectComboPlusMax, PerfectComboPlus) from a TProtocol into this object. It has the same layout
 * and reading rules as the plain combo record. Read handles field ids 1 to 5 in any order, stores
 * each through its setter, which also marks __isset, and skips any other id. After Read, a flag
 * left false means the field was missing or had a wrong type, even though the value reads as 0.
 * Write sends nothing to the protocol and only logs an error.
 */
using Thrift.Protocol;


[System.Serializable]
public class LoverModePointPerfectCombo : TBase
{
    private int _ID;
    private int _Mode;
    private int _PerfectComboPlusMin;
    private int _PerfectComboPlusMax;
    private int _PerfectComboPlus;
    /// <summary>
    /// One flag per field. Only the setters raise them, so they record which values the stream
    /// supplied.
    /// </summary>
    public LoverModePointPerfectCombo.Isset __isset;

    public int ID
    {
        get
        {
            return this._ID;
        }
        set
        {
            this.__isset.ID = true;
            this._ID = value;
        }
    }

    public int Mode
    {
        get
        {
            return this._Mode;
        }
        set
        {
            this.__isset.Mode = true;
            this._Mode = value;
        }
    }

    public int PerfectComboPlusMin
    {
        get
        {
            return this._PerfectComboPlusMin;
        }
        set
        {
            this.__isset.PerfectComboPlusMin = true;
            this._PerfectComboPlusMin = value;
        }
    }

    public int PerfectComboPlusMax
    {
        get
        {
            return this._PerfectComboPlusMax;
        }
        set
        {
            this.__isset.PerfectComboPlusMax = true;
            this._PerfectComboPlusMax = value;
        }
    }

    public int PerfectComboPlus
    {
        get
        {
            return this._PerfectComboPlus;
        }
        set
        {
            this.__isset.PerfectComboPlus = true;
            this._PerfectComboPlus = value;
        }
    }

    /// <summary>
    /// Loops until the Stop field and then closes the struct, so the stream is left just past this
    /// record. Example: id 4 of type I32 holding 120 sets PerfectComboPlusMax to 120 and its flag.
    /// Id 4 of type String is skipped. Id 9 of any type is skipped. A second id 4 overwrites the
    /// first.
    /// </summary>
    public void Read(TProtocol iprot)
    {
        iprot.ReadStructBegin();
        while (true)
        {
            TField tfield = iprot.ReadFieldBegin();
            if (tfield.Type == TType.Stop)
                break;
            short id = tfield.ID;
            if (id != 1)
            {
                if (id != 2)
                {
                    if (id != 3)
                    {
                        if (id != 4)
                        {
                            if (id != 5)
                            {
                                // Skipping by wire type consumes the whole unknown value, nested
                                // containers included, so later fields still line up.
                                TProtocolUtil.Skip(iprot, tfield.Type);
                            }
                            else if (tfield.Type == TType.I32)
                            {
                                this.PerfectComboPlus = iprot.ReadI32();
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, tfield.Type);
                            }
                        }
                        else if (tfield.Type == TType.I32)
                        {
                            this.PerfectComboPlusMax = iprot.ReadI32();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, tfield.Type);
                        }
                    }
                    else if (tfield.Type == TType.I32)
                    {
                        this.PerfectComboPlusMin = iprot.ReadI32();
                    }
                    else
                    {
                        TProtocolUtil.Skip(iprot, tfield.Type);
                    }
                }
                else if (tfield.Type == TType.I32)
                {
                    this.Mode = iprot.ReadI32();
                }
                else
                {
                    TProtocolUtil.Skip(iprot, tfield.Type);
                }
            }
            else if (tfield.Type == TType.I32)
            {
                this.ID = iprot.ReadI32();
            }
            else
            {
                TProtocolUtil.Skip(iprot, tfield.Type);
            }
            // Closes every field, whether read or skipped.
            iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
    }

    public void Write(TProtocol oprot)
    {
        ClientLog.Instance.LogError("This function is deleted.");
    }

    [System.Serializable]
    public struct Isset
    {
        public bool ID;
        public bool Mode;
        public bool PerfectComboPlusMin;
        public bool PerfectComboPlusMax;
        public bool PerfectComboPlus;
    }
}
