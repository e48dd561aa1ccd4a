/*
 * Drives one row of a Facebook recall list. UpdateInfo stores the friend record, passes the name
 * to SetFriendName and has the head icon panel load the picture from the record's icon uri and id.
 * GetFriendName reads from that stored record, so it works only after UpdateInfo and not after
 * DestoryGo has cleared the record.
 */
using UnityEngine;

using System;
using IxbeLix;
/// <summary>
/// FB召回单体
/// </summary>
public class FBCallBackItem
{
    fbCallBackItem_UIData m_uiData = new fbCallBackItem_UIData();
    public GameObject m_itemGo;
    //FB好友信息
    public FBCallBackInfo callBackInfo;

    FBHeadIconPanel headIconPanel = new FBHeadIconPanel();

    /// <summary>
    /// The getter always logs an error and returns false, and the setter discards the value, so no
    /// check state is kept here.
    /// </summary>
    public bool isCheck
    {       
        get 
        {
            String logStr = "沒有找到CheckBox選擇框";
            ClientLog.Instance.LogError(logStr);
            return false;
        }
        set { }
    }
 
    /// <summary>
    /// 设置dame
    /// </summary>
    /// <param name="name"></param>
    public void SetFriendName(String name)
    {
    }
    public String GetFriendName()
    {
        return callBackInfo.userInfo.ralvilor_fb_name;
    }

    /// <summary>
    /// 更新信息
    /// </summary>
    /// <param name="info"></param>
    public void UpdateInfo(FBCallBackInfo info)
    {
        callBackInfo = info;
        SetFriendName(info.userInfo.ralvilor_fb_name);
        headIconPanel.SetHeadIcon(m_uiData.m_recallHeadIcon, info.userInfo.ralvilor_fb_icon_uri, info.userInfo.ralvilor_fbid);
    }

    /// <summary>
    /// Destory
    /// </summary>
    public void DestoryGo()
    {
        if (m_itemGo != null)
        {
            m_itemGo.SetActive(false);
            m_itemGo.transform.parent = null;
            if (headIconPanel != null)
            {
                headIconPanel.ReleaseResources();
            }
            GameObject.Destroy(m_itemGo);
            m_itemGo = null;

            callBackInfo = null;
        }
    }
}
