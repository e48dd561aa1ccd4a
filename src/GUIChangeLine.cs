/*
 * Shows the list of game lines and lets the player switch between them. Server messages fill a
 * static line list through Recv_GameLineInfo, even while no screen is open, and any open screen
 * rebuilds one cloned row per entry. Clicking a row stores the line id in a confirm box.
 * Confirming sends a change request and closes the screen. The current line id and name change
 * only when the server's SCChangeGameLineMsg reply arrives, and SetGameLine then fires
 * Update_Game_Line.
 */
using UnityEngine;
using System.Collections.Generic;
using IxbeLix;
using Thrift.Protocol;

public class GUIChangeLine : GUIBase
{
    protected ChangeLineUIData m_UIData = new ChangeLineUIData();

    /// <summary>
    /// Static, so the line list outlives the screen and is shared with the static receive handlers
    /// and with every instance.
    /// </summary>
    protected static List<GameLineInfo> m_listGameLineInfos = null; 
    private List<ChangeLineClass> m_listLineObject = new List<ChangeLineClass>();

    /// <summary>
    /// The current line id, compared in OnClickChangeGameLine so that a click on the line already
    /// in use is ignored.
    /// </summary>
    private static string m_ServerId;
    private static string m_ServerName;
    private static int m_iQueryVersion;

    /// <summary>
    /// Starting with an empty list means Clear, AddRange and Count never meet a null list.
    /// </summary>
    static GUIChangeLine()
    {
        m_ServerId = string.Empty;
        m_ServerName = string.Empty;
        m_listGameLineInfos = new List<GameLineInfo>();
        m_iQueryVersion = 0;
    }

    public GUIChangeLine()
    {
        // Button handlers are bound by name through MonoToScript; the method is virtual, so a
        // subclass can bind other names.
        RegisterButtonMessage();
    }
	

    public static void SetQueryVersion(int iVersion)
    {
        m_iQueryVersion = iVersion;
    }

    public static void SetGameLine(string szId, string szName)
    {
        m_ServerId = szId;
		m_ServerName = szName;
		// Listeners receive the new line name so they can refresh their display.
		EventMgr.Instance.FireEvent(EEventType.Update_Game_Line, m_ServerName);
    }

    public static string GetServerLineId()
    {
        return m_ServerId;
    }

    public static string GetServerLineName()
    {
        return m_ServerName;
    }
	
	public static int GetQueryVersion()
    {
        return m_iQueryVersion;
    }
	
	//获取玩家选择的服务器名
  	public static string GetServerName()
    {
        return m_ServerName;
    }

    protected virtual void RegisterButtonMessage()
    {
        MonoToScript.GetInstance().RegisterFunction("GUIChangeLine.ClickChangeGameLine", OnClickChangeGameLine);
        MonoToScript.GetInstance().RegisterFunction("GUIChangeLine.ClickClose", OnClickClose);
    }

    public override void OnInitMainUI()
    {
        m_UIData.Init(m_UIObject);
        m_UIData.LineCopyObject_Active = false;
        // Passing null keeps the stored list and only rebuilds the rows from it.
        UpdateGameLineInfos(null);
    }

    public override void OnDestroyUI()
    {
        ReleaseAllLineObject();
    }

    public override void OnFocus(System.Object obj)
    {
    }

	//释放所有线路
    private void ReleaseAllLineObject()
    {
        if (m_listLineObject != null)
        {
            for (int i = 0; i < m_listLineObject.Count; i++)
            {
                m_listLineObject[i].Delete();
            }
            m_listLineObject.Clear();
        }
    }

    private static void UpdateGameLineInfosOnlyData(List<GameLineInfo> listLine)
    {
        // A null list leaves the previous lines in place rather than clearing them.
        if (listLine == null)
            return;

        //复制服务端的线路列表
        m_listGameLineInfos.Clear();
        m_listGameLineInfos.AddRange(listLine); 
    }

    public void UpdateGameLineInfos(List<GameLineInfo> listLine)
    {
        if (listLine != null)
        {
            m_listGameLineInfos.Clear();
            m_listGameLineInfos.AddRange(listLine);
        }
        
        // The data is already updated at this point, so an uncreated screen, or one missing its
        // grid or row template, still picks up the new list when it next builds.
        if (!IsCreate() || null==m_UIData.LineGrid || null==m_UIData.LineCopyObject)
            return;

        // Old rows are deleted first so that repeated updates do not stack duplicate rows.
        ReleaseAllLineObject();

        for (int i = 0; i < m_listGameLineInfos.Count; i++)
        {
            GameLineInfo info = m_listGameLineInfos[i];
            GameObject objClone = NGUITools.AddCloneChild(m_UIData.LineGrid.gameObject, m_UIData.LineCopyObject);
            // A failed clone is skipped, so there can be fewer rows than lines.
            if (null == objClone)
                continue;

            ChangeLineClass lineClass = new ChangeLineClass();
            lineClass.Init(objClone);

            //初始化线路状态
            lineClass.LineProgressSlider_sliderValue = Mathf.Clamp01(info.OnlineRatio * 0.01f);
            lineClass.LineProgressFull_Active = false;
            lineClass.LineName_Text = info.ServerName;
            // FULL also shows the full bar. BUSY uses the normal style, MAINT uses the assert
            // style, and any other status uses the smooth style. Each style is copied only when
            // both the row part and the template exist.
            if (info.Status == GameLineStatusType.FULL)
            {
                lineClass.LineProgressFull_Active = true;
                if (null != m_UIData.FullLabel && null != lineClass.LineState)
                {
                    lineClass.LineState.CopyLabelSetting(m_UIData.FullLabel);
                }
                if (null != lineClass.LineDot && null != m_UIData.FullSprite)
                {
                    lineClass.LineDot.spriteName = m_UIData.FullSprite.spriteName;
                }
            }
            else if (info.Status == GameLineStatusType.BUSY)
            {
                if (null != m_UIData.NormalLabel && null != lineClass.LineState)
                {
                    lineClass.LineState.CopyLabelSetting(m_UIData.NormalLabel);

                }
                if (null != lineClass.LineDot && null != m_UIData.NormalSprite)
                {
                    lineClass.LineDot.spriteName = m_UIData.NormalSprite.spriteName;
                }
            }
            else if (info.Status == GameLineStatusType.MAINT)
            {
                if (null != m_UIData.AssertLabel && null != lineClass.LineState)
                {
                    lineClass.LineState.CopyLabelSetting(m_UIData.AssertLabel);
                }
                if (null != lineClass.LineDot && null != m_UIData.AssertSprite)
                {
                    lineClass.LineDot.spriteName = m_UIData.AssertSprite.spriteName;
                }
            }
            else
            {
                if (null != m_UIData.SmoothLabel && null != lineClass.LineState)
                {
                    lineClass.LineState.CopyLabelSetting(m_UIData.SmoothLabel);
                }
                if (null != lineClass.LineDot && null != m_UIData.SmoothSprite)
                {
                    lineClass.LineDot.spriteName = m_UIData.SmoothSprite.spriteName;
                }
            }

            if (null != lineClass.LineClickEvent)
            {
                // The row keeps its server id as parameter 1, which OnClickChangeGameLine reads
                // back when the row is clicked.
                lineClass.LineClickEvent.SetProgramParam1(info.ServerId);
            }


            m_listLineObject.Add(lineClass);
        }

        //UIGrid进行重排显示
        m_UIData.LineGrid_Reposition();
    }

    public static void Recv_ChangeGameLineMsg(TBase _msg)
    {
        SCChangeGameLineMsg scMsg = (SCChangeGameLineMsg)_msg;

        // With an empty id the method returns early and the main scene is not entered.
        if (string.IsNullOrEmpty(scMsg.GameServerId))
            return;

        //查找对应的信息
        int iCount = m_listGameLineInfos.Count;
        for (int i = 0; i < iCount; i++)
        {
            GameLineInfo info = m_listGameLineInfos[i];
            // If no stored line matches, the current line stays unchanged but the main scene is
            // still entered.
            if (info.ServerId != scMsg.GameServerId)
                continue;

            //找到目标线路
            SetGameLine(info.ServerId, info.ServerName);
            break;
        }

        //隐藏节点
        DynamicUI.GetInstance().EnterGameMainScene();
    }

    public static void Recv_GameLineInfo(TBase _msg)
    {
        SCGameLineInfo info = (SCGameLineInfo)_msg;

        if (info == null)
            return;

        // The shared list is always updated. The query version is recorded only if the normal or
        // the tutorial line screen is open, and each open screen rebuilds its rows.
        UpdateGameLineInfosOnlyData(info.GameLineInfos);

        GUIChangeLine guiChangeLine = DynamicUI.GetInstance().ChangeLineUI; 
        if (guiChangeLine != null)
        { 
            SetQueryVersion(info.Version);

            guiChangeLine.UpdateGameLineInfos(info.GameLineInfos);
        }

        GUITutorialNoviceLine noviceChangeLine = DynamicUI.GetInstance().TutorialNoviceLineUI;
        if (noviceChangeLine != null)
        { 
            SetQueryVersion(info.Version);

            noviceChangeLine.UpdateGameLineInfos(info.GameLineInfos); 
        }
    }

    void OnClickChangeGameLine(MonoToScriptBase MonoParam)
    {
        string szId = null;
        do
        {
            szId = MonoParam.GetProgramParam1String();
        } while (false);
        if (string.IsNullOrEmpty(szId))
            return;

        // Clicking the current line opens no confirm box.
        if (szId == m_ServerId)
            return; //和本地保留的ID相同，无需处理

        string szMsg = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.CHANGE_LINE_CONFIRM);
        // The clicked id travels as the message box parameter and comes back to
        // OnChaneLineConfirmCall as param.
        MessageBox.Instance.CreateMsgBox(szMsg, OnChaneLineConfirmCall, null, szId);
    }

    private void OnChaneLineConfirmCall(bool bOK, System.Object param)
    {
        if (!bOK) 
        {
            return; 
        }

        string szId = param.ToString();

        // The id is looked up again at confirm time, so a list refreshed while the box was open
        // decides the result; an id no longer listed sends nothing.
        GameLineInfo info = null;
        int iCount = m_listGameLineInfos.Count;
        for (int i = 0; i < iCount; i++)
        {
            GameLineInfo temp = m_listGameLineInfos[i];
            if (temp.ServerId == szId)
            {
                info = temp;
                break;
            }
        }
        if (info == null)
            return;

        //服务器状态标记为维护中，那么，不响应点击线路的操作
        if (info.Status == GameLineStatusType.MAINT)
            return;

        //发送切换线路的消息给服务器
        CSChangeGameLineMsg msg = new CSChangeGameLineMsg();
        msg.TargetGameServerId = info.ServerId;
        // Only the request is sent here; the current line is set later by Recv_ChangeGameLineMsg
        // when the server answers.
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.ChangeLine);
    }

    void OnClickClose(MonoToScriptBase MonoParam)
    {
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.ChangeLine);
    }
}
