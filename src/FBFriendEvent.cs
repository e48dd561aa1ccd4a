/*
 * Filters the friend list shown in the invite window by the typed name. OnSearchByName first lets
 * the rank logic take the search, then takes the game player list in the regional build or the
 * invitable friends otherwise. It keeps the entries whose name contains the search text and hands
 * the matches to the invite window.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Thrift;
using Thrift.Protocol;
public class FBFriendEvent : MonoBehaviour
{
    GUIFBInvite FBUI;
    //vn 已有好誉友的列表
    Dictionary<string, RalvilorFacebookFriendInfo> friendList;
    //vn 已有好誉友的列表
    Dictionary<string, RalvilorFacebookFriendInfo> resultList;

    string SearchName = string.Empty;

    void Awake()
    {

    }
    public void OnSearchByName()
    {  
        List<RalvilorFacebookFriendInfo> getAllFriendList;
        List<RalvilorFacebookFriendInfo> CopyList = new List<RalvilorFacebookFriendInfo>();

        if (FBRankLogic.Instance.OnSearchByName())
            return;

        FBUI = DynamicUI.GetInstance().FBInviteUI;
        if (FBUI == null) return;

        if (CommonDefines.IsVNVersion())
        {
            getAllFriendList = FBMgr.GetInstance().m_GamePlayerList;
        }
        else
        {
            getAllFriendList = FBMgr.GetInstance().GetInvitableFriends();
        }

        if (getAllFriendList == null) return;

        if (FBUI.m_uiData.m_InviteSearchNameInput != null)    //名字框不为空时执行
        {
            SearchName = FBUI.m_uiData.m_InviteSearchNameInput_Text;
        }

        // An empty source list skips SetInviteShowData, leaving whatever the window showed before.
        if (getAllFriendList.Count > 0)
        {
            for (int i = 0; i < getAllFriendList.Count; i++)
            {
                if (getAllFriendList[i] == null) continue;
                // Contains is case-sensitive, and an empty search text matches every name, so
                // clearing the box shows the full list.
                if (getAllFriendList[i].ralvilor_fb_name.Contains(SearchName))
                {
                    CopyList.Add(getAllFriendList[i]);
                }
            }
            FBUI.SetInviteShowData(CopyList);
        }
    }
}
