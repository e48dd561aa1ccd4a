/*
 * Decodes a server-to-client update with five scalar fields from a Thrift stream: CharId (I64),
 * GroundStatus (byte), and PosX, PosY and PosZ (doubles). Read loops over incoming fields until
 * Stop and matches each one by id 1 to 5 and by wire type. It stores each match through its
 * property, so the matching __isset flag turns on. Every field is checked on its own, so a message
 * may carry any subset of them. Fields that are not sent keep their zero defaults and false flags,
 * and unknown ids or wrong types are skipped so the rest still decodes.
 */
using System;
using Thrift.Protocol;
namespace IxbeLix
{
    [System.Serializable]
    public class SCUpdateGroundArea : TBase
    {
        
        /// <summary>
        /// One flag per field, all false on construction; they are the only way to tell a
        /// coordinate sent as 0.0 from one that was not sent at all.
        /// </summary>
        public SCUpdateGroundArea.Isset __isset;
        [System.Serializable]
public struct Isset {
            public bool charId;
            public bool groundStatus;
            public bool posX;
            public bool posY;
            public bool posZ;
}


        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public SCUpdateGroundArea()
        {
        }

        /// <summary>
        /// Field 1 on the wire, read as a 64-bit integer.
        /// </summary>
        private long _charId;
        public long CharId
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get
            {
                return _charId;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
set
            {
                __isset.charId = true;
                this._charId = value;
            }
        }

        private byte _groundStatus;
        public byte GroundStatus
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get
            {
                return _groundStatus;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
set
            {
                __isset.groundStatus = true;
                this._groundStatus = value;
            }
        }

        /// <summary>
        /// PosX, PosY and PosZ are separate fields 3, 4 and 5, each with its own flag, so an update
        /// can set one axis without the others.
        /// </summary>
        private double _posX;
        public double PosX
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get
            {
                return _posX;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
set
            {
                __isset.posX = true;
                this._posX = value;
            }
        }

        private double _posY;
        public double PosY
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get
            {
                return _posY;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
set
            {
                __isset.posY = true;
                this._posY = value;
            }
        }

        private double _posZ;
        public double PosZ
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get
            {
                return _posZ;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
set
            {
                __isset.posZ = true;
                this._posZ = value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public void Read (TProtocol iprot)
        {
            TField field;
            short fieldId;
            iprot.ReadStructBegin();
            while (true)
            {
                field = iprot.ReadFieldBegin();
                if (field.Type == TType.Stop)
                {
                    break;
                }
                fieldId = field.ID;
                // The field id, not the arrival order, picks the target: a stream carrying field 5
                // and then field 1 sets PosZ first and then CharId.
                switch (fieldId)
                {
                    case 1:
                        // The type must match exactly; an I32 sent as field 1 is skipped rather
                        // than widened, leaving CharId at 0 and its flag false.
                        if (field.Type == TType.I64)
                        {
                            CharId = iprot.ReadI64();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 2:
                        if (field.Type == TType.Byte)
                        {
                            GroundStatus = iprot.ReadByte();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 3:
                        // Doubles are stored as read; this code applies no range check, so NaN or
                        // infinity would pass through to PosX.
                        if (field.Type == TType.Double)
                        {
                            PosX = iprot.ReadDouble();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 4:
                        if (field.Type == TType.Double)
                        {
                            PosY = iprot.ReadDouble();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    case 5:
                        if (field.Type == TType.Double)
                        {
                            PosZ = iprot.ReadDouble();
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    // Skipping unknown ids keeps the stream aligned, so the known fields around
                    // them still decode.
                    default:
                        TProtocolUtil.Skip(iprot, field.Type);
                        break;
                }
                // Every field, decoded or skipped, is closed here before the next header is read.
                iprot.ReadFieldEnd();
            }
            iprot.ReadStructEnd();
        }
	
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public void Write(TProtocol oprot) {
            ClientLog.Instance.LogError("This function is deleted.");
            return;
        }
    }
}
