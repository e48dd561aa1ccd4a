/*
 * Decodes a Thrift struct whose field 1 is a list of 32-bit integers into LoverModeBgms, reading
 * each element with ReadI32. Any other field, or field 1 with a non-list type, is skipped, and
 * Write only logs an error.
 */
using System.Collections.Generic;
using Thrift.Protocol;


[System.Serializable]
public class LoverModeRandomBgmCfg : TBase
{
    private List<int> _loverModeBgms;
    public LoverModeRandomBgmCfg.Isset __isset;

    /// <summary>
    /// Null if field 1 never arrives. Any assignment, even null, sets __isset.loverModeBgms.
    /// </summary>
    public List<int> LoverModeBgms
    {
        get
        {
            return this._loverModeBgms;
        }
        set
        {
            this.__isset.loverModeBgms = true;
            this._loverModeBgms = value;
        }
    }

    public void Read(TProtocol iprot)
    {
        iprot.ReadStructBegin();
        while (true)
        {
            TField tfield = iprot.ReadFieldBegin();
            if (tfield.Type == TType.Stop)
                break;
            if (tfield.ID == 1)
            {
                if (tfield.Type == TType.List)
                {
                    // A fresh list replaces any earlier one, so a repeated field 1 keeps only the
                    // last list.
                    this.LoverModeBgms = new List<int>();
                    TList tlist = iprot.ReadListBegin();
                    // Reads exactly tlist.Count integers and keeps duplicates in wire order. For
                    // example, a count of 3 with values 5, 5, 8 gives [5, 5, 8], and a count of 0
                    // gives an empty list.
                    for (int index = 0; index < tlist.Count; ++index)
                    {
                        int num2 = iprot.ReadI32();
                        this.LoverModeBgms.Add(num2);
                    }
                    iprot.ReadListEnd();
                }
                else
                {
                    TProtocolUtil.Skip(iprot, tfield.Type);
                }
            }
            else
            {
                TProtocolUtil.Skip(iprot, tfield.Type);
            }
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
        public bool loverModeBgms;
    }
}
