/*
 * Holds one row of eight fields read from a Thrift struct, four int32 and four strings. Read maps
 * field IDs 1 to 8 onto the properties in declaration order and accepts each only with its
 * expected wire type, skipping anything else. Each setter raises its own __isset flag, so after
 * Read the flags show which of the eight fields the data contained. WorldTransformIconArray calls
 * Read once per map value on a shared protocol.
 */
using System;

[Serializable]
public class WorldTransformIcon : Thrift.Protocol.TBase
{
    /// <summary>
    /// Unread fields keep their defaults, 0 for ints and null for strings; only the matching
    /// __isset flag tells absence from a real 0.
    /// </summary>
    private int _ID;
    private string _World;
    private int _Type;
    private string _IconAtlas;
    private string _IconSpriteName;
    private string _IconName;
    private int _ShowWidth;
    private int _ShowHeight;

    public int ID
    {
        get
        {
            return this._ID;
        }
        set
        {
            // Each setter raises only its own flag, so the eight flags are independent.
            this.__isset.ID = true;
            this._ID = value;
        }
    }

    public string World
    {
        get
        {
            return this._World;
        }
        set
        {
            this.__isset.World = true;
            this._World = value;
        }
    }

    public int Type
    {
        get
        {
            return this._Type;
        }
        set
        {
            this.__isset.Type = true;
            this._Type = value;
        }
    }

    public string IconAtlas
    {
        get
        {
            return this._IconAtlas;
        }
        set
        {
            this.__isset.IconAtlas = true;
            this._IconAtlas = value;
        }
    }

    public string IconSpriteName
    {
        get
        {
            return this._IconSpriteName;
        }
        set
        {
            this.__isset.IconSpriteName = true;
            this._IconSpriteName = value;
        }
    }

    public string IconName
    {
        get
        {
            return this._IconName;
        }
        set
        {
            this.__isset.IconName = true;
            this._IconName = value;
        }
    }

    public int ShowWidth
    {
        get
        {
            return this._ShowWidth;
        }
        set
        {
            this.__isset.ShowWidth = true;
            this._ShowWidth = value;
        }
    }

    public int ShowHeight
    {
        get
        {
            return this._ShowHeight;
        }
        set
        {
            this.__isset.ShowHeight = true;
            this._ShowHeight = value;
        }
    }

    /// <summary>
    /// Fields may arrive in any order because each header's ID picks the case; a repeated ID
    /// overwrites the earlier value and leaves its flag true.
    /// </summary>
    public void Read(Thrift.Protocol.TProtocol iprot)
    {
        Thrift.Protocol.TField field;
        short fieldID;
        iprot.ReadStructBegin();
        while (true)
        {
            field = iprot.ReadFieldBegin();
            if (field.Type == Thrift.Protocol.TType.Stop)
            {
                break;
            }
            fieldID = field.ID;
            // IDs map as 1 ID, 2 World, 3 Type, 4 IconAtlas, 5 IconSpriteName, 6 IconName, 7
            // ShowWidth, 8 ShowHeight, and must match the schema used to write the data.
            switch (fieldID)
            {
                case 1:
                    if (field.Type == Thrift.Protocol.TType.I32)
                    {
                        this.ID = iprot.ReadI32();
                    }
                    else
                    {
                        Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 2:
                    // For example, field 2 arriving as I32 is skipped, which leaves World null and
                    // its flag false.
                    if (field.Type == Thrift.Protocol.TType.String)
                    {
                        this.World = iprot.ReadString();
                    }
                    else
                    {
                        Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 3:
                    if (field.Type == Thrift.Protocol.TType.I32)
                    {
                        this.Type = iprot.ReadI32();
                    }
                    else
                    {
                        Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 4:
                    if (field.Type == Thrift.Protocol.TType.String)
                    {
                        this.IconAtlas = iprot.ReadString();
                    }
                    else
                    {
                        Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 5:
                    if (field.Type == Thrift.Protocol.TType.String)
                    {
                        this.IconSpriteName = iprot.ReadString();
                    }
                    else
                    {
                        Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 6:
                    if (field.Type == Thrift.Protocol.TType.String)
                    {
                        this.IconName = iprot.ReadString();
                    }
                    else
                    {
                        Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 7:
                    if (field.Type == Thrift.Protocol.TType.I32)
                    {
                        this.ShowWidth = iprot.ReadI32();
                    }
                    else
                    {
                        Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 8:
                    if (field.Type == Thrift.Protocol.TType.I32)
                    {
                        this.ShowHeight = iprot.ReadI32();
                    }
                    else
                    {
                        Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                // Unknown IDs such as 9 are skipped without error, so the row still loads.
                default:
                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                    break;
            }
            // ReadFieldEnd runs after every field, skipped ones included, to keep begin and end
            // calls paired for the protocol.
            iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
    }

    public void Write(Thrift.Protocol.TProtocol oprot)
    {
        ClientLog.Instance.LogError("This function is deleted.");
    }

    /// <summary>
    /// One flag per property, all false by default; being a struct, a copied __isset is an
    /// independent snapshot.
    /// </summary>
    [Serializable]
    public struct Isset
    {
        public bool ID;
        public bool World;
        public bool Type;
        public bool IconAtlas;
        public bool IconSpriteName;
        public bool IconName;
        public bool ShowWidth;
        public bool ShowHeight;
    }

    public Isset __isset;
}
