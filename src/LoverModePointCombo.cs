/*
 * Decodes one Thrift struct of five 32-bit integers (ID, Mode, ComboPlusMin, ComboPlusMax,
 * ComboPlus) from a TProtocol into this object. Read takes the fields in whatever order the stream
 * sends them. It routes field ids 1 to 5 through the property setters and skips any other id. Each
 * setter also raises the matching flag in __isset, so after Read a caller can tell a field that
 * arrived as 0 from one that never arrived. Write sends nothing to the protocol and only logs an
 * error.
 */
using Thrift.Protocol;


[System.Serializable]
public class LoverModePointCombo : TBase
{
    private int _ID;
    private int _Mode;
    private int _ComboPlusMin;
    private int _ComboPlusMax;
    private int _ComboPlus;
    /// <summary>
    /// Presence flags, one per field. All start false, only the property setters set them, and
    /// nothing here clears them.
    /// </summary>
    public LoverModePointCombo.Isset __isset;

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

    public int ComboPlusMin
    {
        get
        {
            return this._ComboPlusMin;
        }
        set
        {
            this.__isset.ComboPlusMin = true;
            this._ComboPlusMin = value;
        }
    }

    public int ComboPlusMax
    {
        get
        {
            return this._ComboPlusMax;
        }
        set
        {
            this.__isset.ComboPlusMax = true;
            this._ComboPlusMax = value;
        }
    }

    public int ComboPlus
    {
        get
        {
            return this._ComboPlus;
        }
        set
        {
            this.__isset.ComboPlus = true;
            this._ComboPlus = value;
        }
    }

    /// <summary>
    /// Expects the stream to sit at the start of a struct and consumes it through the Stop field
    /// and struct end, so a list reader can call it once per element. Example: id 3 with type I32
    /// and value 40 sets ComboPlusMin to 40 and __isset.ComboPlusMin. Id 3 with any other type is
    /// skipped and that flag stays false. A repeated id overwrites the earlier value.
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
                                // Unknown ids are skipped whole by their wire type, which keeps
                                // the stream aligned for the next ReadFieldBegin.
                                TProtocolUtil.Skip(iprot, tfield.Type);
                            }
                            else if (tfield.Type == TType.I32)
                            {
                                this.ComboPlus = iprot.ReadI32();
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, tfield.Type);
                            }
                        }
                        else if (tfield.Type == TType.I32)
                        {
                            this.ComboPlusMax = iprot.ReadI32();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, tfield.Type);
                        }
                    }
                    else if (tfield.Type == TType.I32)
                    {
                        this.ComboPlusMin = iprot.ReadI32();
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
            // Runs after every field, whether it was read or skipped, to balance ReadFieldBegin.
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
        public bool ComboPlusMin;
        public bool ComboPlusMax;
        public bool ComboPlus;
    }
}
