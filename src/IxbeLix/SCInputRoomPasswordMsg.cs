/*
 * Decodes one 32-bit RoomId from field 1 of a Thrift struct, setting __isset.roomId when it
 * arrives and skipping every other field.
 */
namespace IxbeLix
{
    [System.Serializable] 
    public class SCInputRoomPasswordMsg : Thrift.Protocol.TBase
    {
        /// <summary>
        /// Stays 0 when field 1 is absent; __isset.roomId, not the value, tells whether a room ID
        /// was received.
        /// </summary>
        private int _roomId;
        
        public SCInputRoomPasswordMsg()
        {
        }
        
        public int RoomId
        {
            get
            {
                return this._roomId;
            }
            set
            {
                this.__isset.roomId = true;
                this._roomId = value;
            }
        }
        public Isset __isset;
        [System.Serializable]
        public struct Isset
        {
            public bool roomId;
        }
        
        public void Read (Thrift.Protocol.TProtocol iprot)
        {
            Thrift.Protocol.TField field;
            iprot.ReadStructBegin();
            while (true)
            {
                field = iprot.ReadFieldBegin();
                if (field.Type == Thrift.Protocol.TType.Stop)
                {
                    break;
                }
                switch (field.ID)
                {
                    case 1:
                        // A field with ID 1 but any other type is skipped whole, leaving RoomId
                        // and its flag as they were.
                        if (field.Type == Thrift.Protocol.TType.I32)
                        {
                            RoomId = iprot.ReadI32();
                        }
                        else
                        {
                            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    default:
                        Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                        break;
                }
                // Closes each field, skipped ones included, before the next header is read;
                // ReadStructEnd runs only after Stop.
                iprot.ReadFieldEnd();
            }
            iprot.ReadStructEnd();
        }
        
        public void Write (Thrift.Protocol.TProtocol oprot)
        {
            ClientLog.Instance.LogError("This function is deleted.");
        }
        
    }
}
