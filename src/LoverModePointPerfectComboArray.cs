/*
 * Decodes a Thrift struct whose field 1 is a list of LoverModePointPerfectCombo records. Each
 * element is read by constructing a record and calling its Read on the same protocol. Other field
 * ids, or field 1 with a non-list type, are skipped, and Write only logs an error.
 */
using System.Collections.Generic;
using Thrift.Protocol;


[System.Serializable]
public class LoverModePointPerfectComboArray : TBase
{
    private List<LoverModePointPerfectCombo> _vLoverModePointPerfectCombo;
    public LoverModePointPerfectComboArray.Isset __isset;

    /// <summary>
    /// Null when field 1 never arrives. A zero-length list yields an empty but non-null list with
    /// __isset.vLoverModePointPerfectCombo set.
    /// </summary>
    public List<LoverModePointPerfectCombo> VLoverModePointPerfectCombo
    {
        get
        {
            return this._vLoverModePointPerfectCombo;
        }
        set
        {
            this.__isset.vLoverModePointPerfectCombo = true;
            this._vLoverModePointPerfectCombo = value;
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
                    // Assigning through the setter marks the flag and discards any list from an
                    // earlier field 1.
                    this.VLoverModePointPerfectCombo = new List<LoverModePointPerfectCombo>();
                    TList tlist = iprot.ReadListBegin();
                    int index = 0;
                    // Reads exactly tlist.Count records; each nested Read stops after its own
                    // struct end.
                    while (index < tlist.Count)
                    {
                        LoverModePointPerfectCombo PerfectCombo = new LoverModePointPerfectCombo();
                        PerfectCombo.Read(iprot);
                        this.VLoverModePointPerfectCombo.Add(PerfectCombo);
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
        public bool vLoverModePointPerfectCombo;
    }
}
