/*
 * Sends two optional strings, a notice board text and a head icon, to the server as a Thrift
 * struct. Each setter marks its flag in __isset. Write emits a string field only when its flag is
 * set and its value is not null, in the order noticeBoard (1) then headIcon (2). Read only logs an
 * error.
 */
using System;
using System.Runtime.CompilerServices;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace IxbeLix
{
    /// <summary>
    /// 自己发起修改宣言
    /// </summary>
    [Serializable]
    public class CSModifyNoticeMsg : TBase
    {
        private string _noticeBoard;
        private string _headIcon;
        public Isset __isset;
        
        [Serializable]
        public struct Isset {
            public bool noticeBoard;
            public bool headIcon;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CSModifyNoticeMsg() {
        }

        public string NoticeBoard {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _noticeBoard;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                __isset.noticeBoard = true;
                this._noticeBoard = value;
            }
        }

        public string HeadIcon {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return _headIcon;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                __isset.headIcon = true;
                this._headIcon = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Read (TProtocol iprot) {
			ClientLog.Instance.LogError("This function is deleted.");
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Write(TProtocol oprot) {
            TStruct struc = new TStruct("CSModifyNoticeMsg");
			oprot.WriteStructBegin(struc);
			TField noticeBoard_field = new TField();
			// Assigning null raises the flag, but the field is skipped here. An empty string is
			// not null, so it is written as a zero-length string.
			if (NoticeBoard != null && __isset.noticeBoard) {
				noticeBoard_field.Name = "noticeBoard";
				noticeBoard_field.Type = TType.String;
				noticeBoard_field.ID = 1;
				oprot.WriteFieldBegin(noticeBoard_field);
				oprot.WriteString(NoticeBoard);
				oprot.WriteFieldEnd();
			}
			if (HeadIcon != null && __isset.headIcon) {
				// Reuses the TField from the first field with its name and id replaced; the type
				// is String in both cases.
				noticeBoard_field.Name = "headIcon";
				noticeBoard_field.Type = TType.String;
				noticeBoard_field.ID = 2;
				oprot.WriteFieldBegin(noticeBoard_field);
				oprot.WriteString(HeadIcon);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
        }
    }
}
