/*
 * Holds one server-to-client message whose only payload is a CourseTaskData struct, and decodes it
 * from a Thrift protocol stream. Read walks the fields of the incoming struct and hands field 1 to
 * CourseTaskData.Read when it is tagged as a struct. It skips every other field. The TaskData
 * setter records arrival in __isset.
 */
using System;
using Thrift.Protocol;
namespace IxbeLix
{
    [System.Serializable]
    public class SCUpdateCourseTaskMsg : TBase
    {
        
        /// <summary>
        /// Arrival flags start false because this is a struct field, and only the property setter
        /// turns them on, so a false flag after Read means no usable field 1 came in.
        /// </summary>
        public SCUpdateCourseTaskMsg.Isset __isset;
        [System.Serializable]
public struct Isset {
            public bool taskData;
}


        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public SCUpdateCourseTaskMsg()
        {
        }

        private CourseTaskData _taskData;
        public CourseTaskData TaskData
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
get
            {
                return _taskData;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
set
            {
                __isset.taskData = true;
                this._taskData = value;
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
                switch (fieldId)
                {
                    case 1:
                        // A field 1 with another wire type is skipped rather than decoded, leaving
                        // TaskData null and its flag false.
                        if (field.Type == TType.Struct)
                        {
                            // The new object is assigned through the property before its own Read
                            // runs, so the flag is already set even if the nested read fails
                            // partway.
                            TaskData = new CourseTaskData();
                            TaskData.Read(iprot);
                        }
                        else
                        {
                            TProtocolUtil.Skip(iprot, field.Type);
                        }
                        break;
                    // Unknown field ids are skipped together with their whole payload, so a sender
                    // that adds fields still decodes here.
                    default:
                        TProtocolUtil.Skip(iprot, field.Type);
                        break;
                }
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
