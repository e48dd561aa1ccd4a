/*
 * Shows a report dialog whose source is chat, a guild hall photo album, a guild business card or a
 * guild hall score query, numbered 0 to 3 in m_uiPosition. Before the UI opens, a caller runs one
 * of the static InitFrom* methods, which set m_uiPosition and that source's data in static fields.
 * OnInitMainUI then ticks a default reason for that source. Sending gathers the ticked reasons as
 * string codes and passes the source's data to ReportMgr. ReportSucTips shows a tip when the
 * result is 0 and destroys the dialog either way. Each InitFrom* method overwrites only its own
 * fields, so the other sources' data stays from earlier calls.
 */
using System.Collections.Generic;
using UnityEngine;

public class GUIReport : GUIBase {

    private Report_UIData m_UIData = new Report_UIData();

    //来自聊天界面的数据
    public static int m_uiPosition;
    static PlayerChatCtrlNew m_CurrClickMsgContent;

    //来自公会名片的数据
    static IxbeLix.BusinessCardInfo m_businessCardInfo;

    //来自相册界面的数据
    static long m_charID;
    /// <summary>
    /// Reused list: the Init methods copy the caller's items into it rather than keeping the
    /// caller's list.
    /// </summary>
    static List<IxbeLix.Picture> m_picList;

    static List<int> m_playStatList;
    static GUIReport()
    {
        m_uiPosition = 0;
        m_CurrClickMsgContent = null;
        m_businessCardInfo = null;
        m_picList = new List<IxbeLix.Picture>();
        m_playStatList = new List<int>();
    }

    /// <summary>
    /// 来自聊天界面的
    /// </summary>
    /// <param name="uiPosition"></param>
    /// <param name="ctrl"></param>
    public static void InitFromChatUI( int uiPosition, PlayerChatCtrlNew ctrl)
    {
        m_uiPosition = uiPosition;
        m_CurrClickMsgContent = ctrl;
    }

    /// <summary>
    /// 来自公会大厅相册界面的
    /// </summary>
    /// <param name="uiPosition"></param>
    /// <param name="charId"></param>
    /// <param name="picList"></param>
    public static void InitFromPhotoAlbumUI(int uiPosition, long charId, List<IxbeLix.Picture> picList)
    {
        m_uiPosition = uiPosition;
        m_charID = charId;
        if(picList == null || picList.Count == 0)
        {
            return;
        }
        m_picList.Clear();
        for(int i = 0; i < picList.Count; i++)
            m_picList.Add(picList[i]);    
    }

    /// <summary>
    /// 来自公会名片的
    /// </summary>
    /// <param name="uiPosition"></param>
    /// <param name="businessCardInfo"></param>
    public static void InitFromBusinessCardUI(int uiPosition, IxbeLix.BusinessCardInfo businessCardInfo)
    {
        m_businessCardInfo = businessCardInfo;
        m_uiPosition = uiPosition;
    }

    /// <summary>
    /// 来自公会大厅成绩查询的
    /// </summary>
    /// <param name="uiPosition"></param>
    /// <param name="playStatList"></param>
    public static void InitFromPlayStatUI(int uiPosition, List<int> playStatList)
    {
        m_uiPosition = uiPosition;
        m_playStatList.Clear();
        for(int i = 0; i < playStatList.Count; i++)
            m_playStatList.Add(playStatList[i]);
    }
    
    
    public override void OnInitMainUI()
    {
        m_UIData.Init(m_UIObject);
        // The default reason depends on where the report came from.
        InitCheckBoxState(m_uiPosition);
    }

    public override void OnInitMainUIResources()
    {

    }

    void InitCheckBoxState(int uiPostion)
    {
        m_UIData.purchaseCheckBox_isChecked = false;            
        m_UIData.cheatCheckBox_isChecked = false;
        m_UIData.dirtyWordCheckBox_isChecked = false;
        m_UIData.invalidPicCheckBox_isChecked = false;

        // Source 3 (score query) ticks cheat, 0 (chat) ticks dirty words, 1 (album) ticks invalid
        // picture and 2 (business card) ticks purchase. Any other value leaves every box unticked.
        if(uiPostion == 3)
        {
            m_UIData.cheatCheckBox_isChecked = true;
        }
        else
        {
            m_UIData.cheatCheckBox_isChecked = false;
            if(uiPostion == 0)
            {
                 m_UIData.dirtyWordCheckBox_isChecked = true;
            }
            else if(uiPostion == 1)
            {
                m_UIData.invalidPicCheckBox_isChecked = true;
            }
            else if( uiPostion == 2)
            {
                m_UIData.purchaseCheckBox_isChecked = true;
            }
        }
    }

    public override void OnDestroyUI()
    {
    }

    [MonoToScriptFunAttribute("GUIReport.OnClickSendReport")]
    private void OnClickSendReport(MonoToScriptBase MonoParam)
    {
        if(MonoParam == null)
        {
            return;
        }

        // Several reasons can be sent together, each as its code: purchase "0", dirty words "1",
        // invalid picture "2", cheat "3". With dirty words and cheat ticked, the list is
        // ["1","3"].
        List<string> checkedReasons = new List<string>();
        if(m_UIData.purchaseCheckBox_isChecked)
        {
            checkedReasons.Add("0");
        }
        if(m_UIData.dirtyWordCheckBox_isChecked)
        {
            checkedReasons.Add("1");
        }
        if(m_UIData.invalidPicCheckBox_isChecked)
        {
            checkedReasons.Add("2");
        }
        if(m_UIData.cheatCheckBox_isChecked)
        {
            checkedReasons.Add("3");
        }
        
        string inputMessage = string.Empty;
        // The text is read only when the input widget exists; otherwise an empty message is sent.
        if(m_UIData.inputMessage != null)
        {
            inputMessage = m_UIData.inputMessage_Text;
        }

        // Each source passes only its own data to ReportMgr. Chat uses the current chat channel
        // and the clicked message, and the other sources pass CHAT_CHANNEL_NONE with their own
        // fields. Any other position sends nothing.
        if(m_uiPosition == 0) //聊天界面 请求举报
        { 
		    ReportMgr.GetInstance( ).Send_CSReqReportMsg( m_uiPosition,  inputMessage, checkedReasons, PlayerChat.Instance.ChatChannel ,m_CurrClickMsgContent);
        } 
        else if(m_uiPosition == 1) //公会大厅相册 请求举报
        {
            ReportMgr.GetInstance().Send_CSReqReportMsg(m_uiPosition, inputMessage, checkedReasons, ECHAT_CHANNEL.CHAT_CHANNEL_NONE, null, m_charID, m_picList);
        }
        else if(m_uiPosition == 2) //公会名片 请求举报
        {
            ReportMgr.GetInstance().Send_CSReqReportMsg(m_uiPosition, inputMessage, checkedReasons, ECHAT_CHANNEL.CHAT_CHANNEL_NONE, null, 0, null, m_businessCardInfo);
        }
        else if(m_uiPosition == 3)  //公会大厅成绩查询 请求举报
        {
            ReportMgr.GetInstance().Send_CSReqReportMsg(m_uiPosition, inputMessage, checkedReasons, ECHAT_CHANNEL.CHAT_CHANNEL_NONE, null, 0, null, null, m_playStatList);
        }
    }

    public void ReportSucTips(int result)
    {
        if(result == 0)
        {
            MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.SEND_REPORT, 2); 
        }
            
        // The dialog is destroyed whatever the result; only result 0 shows the sent tip first.
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.ReportUI);
    }

    private void OnClickClose(MonoToScriptBase MonoParam)
    {
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.ReportUI);
    }
}
