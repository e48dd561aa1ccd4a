/*
 * Holds the server's list of activity icon states and an index of them by UI name.
 * Send_CSBtnStateMsg requests the list. Recv_SCBtnStateMsg replaces both collections when the
 * reply carries a list, then fires UpdateActivityBtnState so listeners can re-read DicInfo or
 * ListInfo. The instance is created lazily on first access to Instance, and both getters return
 * empty collections until a reply has filled them.
 */
using System;
using UnityEngine;
using Thrift.Collections;
using Thrift.Protocol;
using IxbeLix;
using System.Collections.Generic;

public class MainBtnStateMgr
{
    List<ActivityIconState> m_list;
    Dictionary<string, ActivityIconState> m_dic;
    private static MainBtnStateMgr m_instance = null;

    public Dictionary<string, ActivityIconState> DicInfo
    {
        get
        {
            if (m_dic == null)
            {
                m_dic = new Dictionary<string, ActivityIconState>();
            }
            return m_dic;
        }
    }

    public List<ActivityIconState> ListInfo
    {
        get
        {
            if (m_list == null)
            {
                m_list = new List<ActivityIconState>();
            }
            return m_list;
        }
    }

    public static MainBtnStateMgr Instance
    {
        get
        {
            if (m_instance == null)
            {
                m_instance = new MainBtnStateMgr();
            }
            return m_instance;
        }
    }

    public void Send_CSBtnStateMsg()
    {
        CSActivityIconStateListMsg csStateMsg = new CSActivityIconStateListMsg();
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(csStateMsg);
    }

    public void Recv_SCBtnStateMsg(TBase msg)
    {
        SCActivityIconStateListMsg recvMsg = msg as SCActivityIconStateListMsg;
        // If the reply has no list, the previous data is kept, but the update event below still
        // fires.
        if (recvMsg.__isset.stateList)
        {
            m_list = recvMsg.StateList;
            m_dic = new Dictionary<string, ActivityIconState>();

            // The dictionary is rebuilt from scratch, so names absent from this reply disappear
            // from the index.
            for (int i = 0; i < m_list.Count;i++)
            {
                if(m_list[i] == null)
                {
                    continue;
                }

                // Entries with an empty UI name stay in the list but are not indexed.
                if (m_list[i].ActivityUiName.Equals(string.Empty))
                {
                    continue;
                }

                // On a duplicate name the first entry wins; later ones are logged and remain only
                // in the list.
                if (m_dic.ContainsKey(m_list[i].ActivityUiName))
                {
                    ClientLog.Instance.LogErrorEx("same ui key:" + m_list[i].ActivityUiName);
                    continue;
                }

                m_dic.Add(m_list[i].ActivityUiName,m_list[i]);
            }
        }

        EventMgr.Instance.FireEvent(EEventType.UpdateActivityBtnState, null);
    }
}
