/*
 * Deserializes a Thrift struct holding one list of int32 values in field 1 into LvShowTimeCameras,
 * preserving wire order and duplicates. Read loops over field headers until Stop. Field 1 with the
 * list type builds a new list, and anything else is skipped.
 */
using System;
using System.Collections.Generic;

[Serializable]
public class lvShowTimeCameraCfg : Thrift.Protocol.TBase
{
    private List<int> _lvShowTimeCameras;

    public List<int> LvShowTimeCameras
    {
        get
        {
            return this._lvShowTimeCameras;
        }
        set
        {
            this.__isset.lvShowTimeCameras = true;
            this._lvShowTimeCameras = value;
        }
    }

    public void Read(Thrift.Protocol.TProtocol iprot)
    {
        iprot.ReadStructBegin();
        while (true)
        {
            Thrift.Protocol.TField field = iprot.ReadFieldBegin();
            if (field.Type == Thrift.Protocol.TType.Stop)
            {
                break;
            }
            switch (field.ID)
            {
                case 1:
                    if (field.Type == Thrift.Protocol.TType.List)
                    {
                        // The list is assigned before the header is read, so the property is set
                        // and flagged even when the header reports zero elements.
                        this.LvShowTimeCameras = new List<int>();
                        {
                            Thrift.Protocol.TList _list8 = iprot.ReadListBegin();
                            // The loop count comes from the list header: a count of 3 means three
                            // ReadI32 calls.
                            for (int _i9 = 0; _i9 < _list8.Count; ++_i9)
                            {
                                int _elem10;
                                _elem10 = 0;
                                _elem10 = iprot.ReadI32();
                                // Appends through the property getter to the list assigned just
                                // above.
                                LvShowTimeCameras.Add(_elem10);
                            }
                            iprot.ReadListEnd();
                        }
                    }
                    else
                    {
                        // Field 1 with a non-list type is skipped whole, and the property keeps
                        // its prior value.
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

    public void Write(Thrift.Protocol.TProtocol oprot)
    {
        ClientLog.Instance.LogError("This function is deleted.");
    }

    [Serializable]
    public struct Isset
    {
        public bool lvShowTimeCameras;
    }

    /// <summary>
    /// The flag starts false and is raised by any assignment through the property, including the
    /// one in Read.
    /// </summary>
    public Isset __isset;
}
