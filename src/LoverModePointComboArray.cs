/*
 * Decodes a Thrift struct whose only known field, id 1, is a list of LoverModePointCombo records.
 * It builds the list by handing the same protocol to each element's own Read in turn. Any other
 * field, or field 1 with a non-list type, is skipped, and Write only logs an error.
 */
using System.Collections.Generic;
using Thrift.Protocol;


[System.Serializable]
public class LoverModePointComboArray : TBase
{
    private List<LoverModePointCombo> _vLoverModePointCombo;
    public LoverModePointComboArray.Isset __isset;

    /// <summary>
    /// Stays null when field 1 is absent. An empty list on the wire gives a non-null empty list
    /// with the flag set.
    /// </summary>
    public List<LoverModePointCombo> VLoverModePointCombo
    {
        get
        {
            return this._vLoverModePointCombo;
        }
        set
        {
            this.__isset.vLoverModePointCombo = true;
            this._vLoverModePointCombo = value;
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
                    // A fresh list replaces any earlier one, so if field 1 appears twice only the
                    // last list is kept.
                    this.VLoverModePointCombo = new List<LoverModePointCombo>();
                    TList tlist = iprot.ReadListBegin();
                    int index = 0;
                    while (index < tlist.Count)
                    {
                        LoverModePointCombo modePointCombo = new LoverModePointCombo();
                        // Each element's Read consumes that element's struct begin, fields and
                        // end, which leaves the stream at the next element.
                        modePointCombo.Read(iprot);
                        this.VLoverModePointCombo.Add(modePointCombo);
                        ++index;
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
        public bool vLoverModePointCombo;
    }
}
