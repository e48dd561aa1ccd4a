/*
 * Serializes a request with a room id, a password string and a RoomChannel value as a Thrift
 * struct of up to three fields. Setters flag their fields in __isset, and Write emits the flagged
 * ones in ID order 1, 2, 3 before the stop marker. The channel enum goes onto the wire as its
 * numeric value.
 */
namespace IxbeLix
{
    [System.Serializable]
    public class CSJoinDanceRoomMsg : Thrift.Protocol.TBase
    {
        [System.Serializable]
        public struct Isset
        {
            public bool roomId;
            public bool password;
            public bool channel;
        }

        private int _roomId;
        /// <summary>
        /// May hold null; assigning null through the property still sets its flag.
        /// </summary>
        private string _password;
        private RoomChannel _channel;
        public Isset __isset;
        public CSJoinDanceRoomMsg()
        {
        }

        public int RoomId
        {
            get
            {
                return _roomId;
            }
            set
            {
                __isset.roomId = true;
                this._roomId = value;
            }
        }

        public string Password
        {
            get
            {
                return _password;
            }
            set
            {
                __isset.password = true;
                this._password = value;
            }
        }

        public RoomChannel Channel
        {
            get
            {
                return _channel;
            }
            set
            {
                __isset.channel = true;
                this._channel = value;
            }
        }

        public void Read(Thrift.Protocol.TProtocol iprot)
        {
            ClientLog.Instance.LogError("This function is deleted.");
        }

        public void Write(Thrift.Protocol.TProtocol oprot)
        {
            Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("CSJoinDanceRoomMsg");
            oprot.WriteStructBegin(struc);
            Thrift.Protocol.TField field = new Thrift.Protocol.TField();
            if (__isset.roomId)
            {
                field.Name = "roomId";
                field.Type = Thrift.Protocol.TType.I32;
                field.ID = 1;
                oprot.WriteFieldBegin(field);
                oprot.WriteI32(RoomId);
                oprot.WriteFieldEnd();
            }
            // Both checks are needed: the flag alone would let a null Password reach WriteString,
            // so a password set to null is omitted just like one that was never set.
            if (Password != null && __isset.password)
            {
                field.Name = "password";
                field.Type = Thrift.Protocol.TType.String;
                field.ID = 2;
                oprot.WriteFieldBegin(field);
                oprot.WriteString(Password);
                oprot.WriteFieldEnd();
            }
            if (__isset.channel)
            {
                field.Name = "channel";
                field.Type = Thrift.Protocol.TType.I32;
                field.ID = 3;
                oprot.WriteFieldBegin(field);
                // The cast sends the enum's numeric value, so renumbering RoomChannel changes what
                // is written; the field is declared I32 to match.
                oprot.WriteI32((int)Channel);
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
    }
}
