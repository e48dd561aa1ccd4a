/*
 * Holds one ModelItemArray per avatar part (hair, body, eye, face, hand, legs, shoes, skirt) and
 * fills them from a Thrift protocol stream. Each property setter also raises the matching flag in
 * __isset, so any assignment, including the ones Read makes, records which parts have been set.
 * Read walks the fields of one struct, creates a new ModelItemArray for each recognised part field
 * and lets it read its own contents from the same protocol. getModelArrayByPart lets callers fetch
 * a part's array by EAvatarParts value instead of naming the property.
 */
using System;
using Thrift.Protocol;
using Thrift.Transport;


/// <summary>
/// indicate a person's model and dress information
/// </summary>
[Serializable]
public class NudeModel : TBase
{
    /// <summary>
    /// Backing fields start null, and the code here writes them only through the properties, which
    /// keeps __isset in step with them.
    /// </summary>
    private ModelItemArray _hairArray;
    private ModelItemArray _bodyArray;
    private ModelItemArray _eyeArray;
    private ModelItemArray _faceArray;
    private ModelItemArray _handArray;
    private ModelItemArray _legsArray;
    private ModelItemArray _shoesArray;
    private ModelItemArray _skirtArray;

    /// <summary>
    /// A flag stays false until the matching setter runs, and it becomes true even when the value
    /// assigned is null. Read never clears flags, so a flag marks any assignment since
    /// construction, not only the last read.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
        public bool hairArray;
        public bool bodyArray;
        public bool eyeArray;
        public bool faceArray;
        public bool handArray;
        public bool legsArray;
        public bool shoesArray;
        public bool skirtArray;
    }

    public ModelItemArray HairArray
    {
        get
        {
            return this._hairArray;
        }
        set
        {
            this.__isset.hairArray = true;
            this._hairArray = value;
        }
    }

    public ModelItemArray BodyArray
    {
        get
        {
            return this._bodyArray;
        }
        set
        {
            this.__isset.bodyArray = true;
            this._bodyArray = value;
        }
    }

    public ModelItemArray EyeArray
    {
        get
        {
            return this._eyeArray;
        }
        set
        {
            this.__isset.eyeArray = true;
            this._eyeArray = value;
        }
    }

    public ModelItemArray FaceArray
    {
        get
        {
            return this._faceArray;
        }
        set
        {
            this.__isset.faceArray = true;
            this._faceArray = value;
        }
    }

    public ModelItemArray HandArray
    {
        get
        {
            return this._handArray;
        }
        set
        {
            this.__isset.handArray = true;
            this._handArray = value;
        }
    }

    public ModelItemArray LegsArray
    {
        get
        {
            return this._legsArray;
        }
        set
        {
            this.__isset.legsArray = true;
            this._legsArray = value;
        }
    }

    public ModelItemArray ShoesArray
    {
        get
        {
            return this._shoesArray;
        }
        set
        {
            this.__isset.shoesArray = true;
            this._shoesArray = value;
        }
    }

    public ModelItemArray SkirtArray
    {
        get
        {
            return this._skirtArray;
        }
        set
        {
            this.__isset.skirtArray = true;
            this._skirtArray = value;
        }
    }

    /// <summary>
    /// Returns null both for a part with no case here and for a part whose array was never set. Leg
    /// maps to LegsArray and Stockings maps to SkirtArray.
    /// </summary>
    public ModelItemArray getModelArrayByPart(EAvatarParts nPart)
    {
        switch (nPart)
        {
            case EAvatarParts.Hair:
                return HairArray;
            case EAvatarParts.Body:
                return BodyArray;
            case EAvatarParts.Eye:
                return EyeArray;
            case EAvatarParts.Face:
                return FaceArray;
            case EAvatarParts.Hand:
                return HandArray;
            case EAvatarParts.Leg:
                return LegsArray;
            case EAvatarParts.Stockings:
                return SkirtArray;
            case EAvatarParts.Shoes:
                return ShoesArray;
            default:
                return null;
        }
    }

    /// <summary>
    /// Reads field headers until the Stop marker. Field IDs 1 to 8 map in order to hair, body, eye,
    /// face, hand, legs, shoes and skirt. Parts absent from the stream keep whatever value they had
    /// before the call.
    /// </summary>
    public void Read (TProtocol iprot)
    {

        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
            field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) { 
                break;
            }
            switch (field.ID)
            {
                case 1:
                    // A field is decoded only when its wire type is Struct. A matching ID with
                    // another type is skipped, so the stream stays aligned for the next header.
                    if (field.Type == TType.Struct) {
                        // Assigning through the property sets __isset.hairArray before the nested
                        // struct is read, so the flag is true even if the nested Read throws.
                        HairArray = new ModelItemArray();
                        HairArray.Read(iprot);
                    } else { 
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 2:
                    if (field.Type == TType.Struct) {
                        BodyArray = new ModelItemArray();
                        BodyArray.Read(iprot);
                    } else { 
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 3:
                    if (field.Type == TType.Struct) {
                        EyeArray = new ModelItemArray();
                        EyeArray.Read(iprot);
                    } else { 
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 4:
                    if (field.Type == TType.Struct) {
                        FaceArray = new ModelItemArray();
                        FaceArray.Read(iprot);
                    } else { 
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 5:
                    if (field.Type == TType.Struct) {
                        HandArray = new ModelItemArray();
                        HandArray.Read(iprot);
                    } else { 
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 6:
                    if (field.Type == TType.Struct) {
                        LegsArray = new ModelItemArray();
                        LegsArray.Read(iprot);
                    } else { 
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 7:
                    if (field.Type == TType.Struct) {
                        ShoesArray = new ModelItemArray();
                        ShoesArray.Read(iprot);
                    } else { 
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                case 8:
                    if (field.Type == TType.Struct) {
                        SkirtArray = new ModelItemArray();
                        SkirtArray.Read(iprot);
                    } else { 
                        TProtocolUtil.Skip(iprot, field.Type);
                    }
                    break;
                // Unknown field IDs are skipped rather than rejected, so streams carrying extra
                // fields still parse.
                default: 
                    TProtocolUtil.Skip(iprot, field.Type);
                    break;
            }
            // Each field is closed, whichever branch ran, before the next header is read.
            iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
    }

    public void Write(TProtocol oprot) {
        ClientLog.Instance.LogError("This function is deleted.");
    }
}
