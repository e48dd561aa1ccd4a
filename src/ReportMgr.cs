/*
 * Builds and sends report messages to the server and forwards the server's reply to the report
 * window. Send_CSReqReportMsg first fills device, account and role fields shared by every report,
 * then adds fields specific to the report's source screen, chosen by uiPos. Recv_SCReportrMsg
 * hands the result code to GUIReport when that window exists.
 */
using Thrift.Protocol;
using System.Collections.Generic;
using UnityEngine;
using System.Runtime.CompilerServices;

/// <summary>
/// 举报
/// </summary>
public class ReportMgr
{

    private static ReportMgr m_instance;

    /// <summary>
    /// Lazily created single instance.
    /// </summary>
    public static ReportMgr GetInstance()
    {
        if (m_instance == null)
        {
            m_instance = new ReportMgr();
        }

        return m_instance;
    }

    /// <summary>
    /// uiPos=0聊天举报，传入playerChatChannel, CurrClickMsgContent
    /// uiPos=1图片举报，charID, picList
    /// uiPos=2个性签名举报，businessCardInfo, playerChatChannel
    /// </summary>
    public void Send_CSReqReportMsg(int uiPos, string content, List<string> reasonList, ECHAT_CHANNEL playerChatChannel = ECHAT_CHANNEL.CHAT_CHANNEL_NONE, PlayerChatCtrlNew CurrClickMsgContent = null, long charID = 0, List<IxbeLix.Picture> picList = null, IxbeLix.BusinessCardInfo businessCardInfo = null, List<int> m_playStatList = null)
    {
        IxbeLix.CSPictureReportMsg _msg = new IxbeLix.CSPictureReportMsg();
        _msg.Ip = ZenvalorLog.instance.GetIp4();
        _msg.DeviceModel = ChannelSdkController.zenvalor_getPropStr("DEVICE_ID");
        _msg.OsName = ZenvalorLog.instance.GetOsName();
        _msg.OsVer = ZenvalorLog.instance.GetOsVer();
        _msg.MacAddr = ZenvalorLog.instance.GetMac();
        _msg.Udid = ChannelSdkController.zenvalor_getUdid();
        _msg.AppChannel = ChannelSdkController.zenvalor_getAppChannel();
        _msg.AppVer = CommonHeader.PUBLISH_VERSION_BUILD;
        _msg.Network = ZenvalorLog.instance.GetNetType();
        _msg.AccountId = ZenvalorLog.instance.GetAcountID();
        _msg.OldAccountId = string.Empty;
        _msg.Server = ChannelSdkController.zenvalor_getPropStr("USERINFO_HOSTID");

        // Role name, level and sex come from the local player's control object, and VIP and role
        // id come from SDK properties.
        ControlPlayer _player = PlayerControl.GetInstance().ControlPlayer;
        _msg.RoleName = _player.PlayerName.ToString();
        _msg.RoleLevel = _player.Level;
        _msg.Vip = GlobalFunction.ParseInt(ChannelSdkController.zenvalor_getPropStr("USERINFO_VIP"));
        _msg.RoleId = ChannelSdkController.zenvalor_getPropStr("USER_ID");
        _msg.RoleType = _player.PlayerSex.ToString();
        _msg.RootMark = GlobalFunction.ParseInt(ZenvalorLog.instance.GetIsRoot());

        _msg.Reason = reasonList;
        _msg.Content = content;
        _msg.UiPos = uiPos;
        // Only a chat report can abort. With no clicked message, nothing is sent at all.
        if (uiPos == (int)ReportUIPosType.ChatUI)//聊天
        {
            if (CurrClickMsgContent == null || CurrClickMsgContent.Msg == null)
            {
                return;
            }
            PlayerChatCtrlNew _info = CurrClickMsgContent;
            _msg.DPlayerId = _info.Msg.fromCharId;
            _msg.IconAddr = _info.Msg.fromHeaderIcon;
            _msg.Scope = (int)playerChatChannel;
            // Voice messages send the sound key; text messages send the text content.
            if (_info.isVoice)
            {
                _msg.Sound = (int)ReportVoiceType.Voice;
                _msg.SoundAddr = _info.Msg.soundNameKey;
            }
            else
            {
                _msg.Sound = (int)ReportVoiceType.Text;
                _msg.TalkExplain = _info.Msg.content;
            }
        }
        else if (uiPos == (int)ReportUIPosType.SpaceUI)//空间
        {
            _msg.DPlayerId = charID;
            // Only the first picture is reported.
            if (picList != null && picList.Count > 0)
            {
                _msg.PictureAddr = picList[0].Pic;
            }
        }
        else if (uiPos == (int)ReportUIPosType.SignatureUI)//个性签名
        {
            if (businessCardInfo != null)
            {
                _msg.DPlayerId = businessCardInfo.CharId;
                _msg.IconAddr = businessCardInfo.HeadIconId;
                _msg.TextExplain = businessCardInfo.MoodMessage;
                _msg.SoundExplain = businessCardInfo.MoodMessageByVoice;
            }
        }
        else if (uiPos == (int)ReportUIPosType.RhythmPlay)//音游
        {
            // Requires exactly five entries, in the order song id, sound type, difficulty, score,
            // max score. Any other count sends the report without play stats.
            if (m_playStatList != null && m_playStatList.Count == 5)
            {
                _msg.SongId = m_playStatList[0];
                _msg.SoundType = m_playStatList[1];
                _msg.HardLevel = m_playStatList[2];
                _msg.Score = m_playStatList[3];
                _msg.MaxScore = m_playStatList[4];
            }
        }

        // A uiPos matching no case still sends the common fields.
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(_msg);
    }

    public void Recv_SCReportrMsg(TBase _msg)
    {

        IxbeLix.SCPictureReportMsg _ret = null;
        _ret = (IxbeLix.SCPictureReportMsg)_msg;
        if (_ret == null)
        {
            return;
        }
        int _result = _ret.Result;

        // If the report window is already closed, the result is dropped.
        GUIReport _reportUI = DynamicUI.GetInstance().ReportUI;
        if (_reportUI != null)
        {
            _reportUI.ReportSucTips(_result);
        }
    }


}
