/*
 * Feeds a quick-match screen that rolls through random players before stopping on the matched
 * dancers. SendReqRandList asks for a random character list. RecvRandList stores it, drops the
 * player's own entry and opens the screen. Init then fixes the local player in slot 0 and starts
 * rolling slots 1 to 3 with that list, and GetNextData cycles through the list with wraparound.
 * RecvMsg_QuickDanceEnterInfo stops each slot on a matched dancer, with the player's own entry
 * moved to the front. All state lives on the single static instance.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Thrift.Protocol;
using IxbeLix;
using ProtoBuf;

public class RandMatchPlayer
{
    /// <summary>
    /// Dancers from the enter-info message, reordered so that the player's own entry comes first.
    /// </summary>
    List<QuickMatchDancer> m_lstMatch;

    /// <summary>
    /// Random dancers from the server list, without the player's own entry. It stays null until
    /// RecvRandList runs.
    /// </summary>
    List<QuickMatchDancer> m_lstRand;

    /// <summary>
    /// Position in m_lstRand that GetNextData last returned; Init resets it to 0.
    /// </summary>
    int m_nListIndex;

    static readonly RandMatchPlayer s_Insance = new RandMatchPlayer();

    public static RandMatchPlayer Instance
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get
        {
            return s_Insance;
        }
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void OpenUI()
    {
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.RandMatchPlayer, GUIBase.EUIShowType.Loading);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void CloseUI()
    {
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.RandMatchPlayer);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Init()
    {
        GUIMatchPlayer guiMatchPlayer = DynamicUI.GetInstance().GetUIBase<GUIMatchPlayer>(GUIDefines.UI_ASSET_ID.RandMatchPlayer);
        // Returns early when no screen with this asset id exists, which leaves the index and slots
        // untouched.
        if (null == guiMatchPlayer)
        {
            return;
        }

        m_nListIndex = 0;

        // Slot 0 shows the local player, built from the controlled player's head icon, name, sex
        // and VIP decal instead of server data. It is stopped at once instead of rolled.
        QuickMatchDancer playerDancer = new QuickMatchDancer();
		playerDancer.PlayerBaseInfo = new PlayerBaseInfo();
        playerDancer.PlayerBaseInfo.HeadIcon = PlayerControl.GetInstance().ControlPlayer.HeadIconId;
        playerDancer.PlayerBaseInfo.Name = PlayerControl.GetInstance().ControlPlayer.PlayerName;
        playerDancer.PlayerBaseInfo.Sex = PlayerControl.GetInstance().ControlPlayer.PlayerSex;
		playerDancer.PlayerBaseInfo.BaseFashionIds = PlayerControl.GetInstance().ControlPlayer.GetVipDecal();
        guiMatchPlayer.StopRoll(0, playerDancer, true);

        // Slots 1 to 3 each get the same random list and start rolling. m_lstRand is passed as it
        // is, so it is still null if no list has arrived.
        for (int i = 1; i < 4; i++)
        {
            guiMatchPlayer.InitRollData(i, m_lstRand);
            guiMatchPlayer.Roll(i);
        }
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void RecvMsg_QuickDanceEnterInfo(TBase _MsgData)
    {
        SCQuickDanceEnterInfoMsg package = (SCQuickDanceEnterInfoMsg)_MsgData;
        if (package == null)
        {
            return;
        }

        m_lstMatch = package.DancerList;
        if (null == m_lstMatch)
        {
            m_lstMatch = new List<QuickMatchDancer>();
        }
        QuickMatchDancer ownPlayer = null;
        for (int i = 0; i < m_lstMatch.Count; i++)
        {
            // The own entry is found by name equality, and only the first match is taken out.
            if (m_lstMatch[i].PlayerBaseInfo.Name == PlayerControl.GetInstance().ControlPlayer.PlayerName)
            {
                ownPlayer = m_lstMatch[i];
                m_lstMatch.RemoveAt(i);
                break;
            }
        }

        // m_lstMatch is never null here, since a null DancerList is replaced by an empty list
        // above.
        if (ownPlayer != null && m_lstMatch != null)
        {
            // Puts the player's entry back at index 0. Example: [A, Me, B] becomes [A, B] and then
            // [Me, A, B], so Me lands in slot 0.
            m_lstMatch.Insert(0, ownPlayer);
        }

        GUIMatchPlayer guiMatchPlayer = DynamicUI.GetInstance().GetUIBase<GUIMatchPlayer>(GUIDefines.UI_ASSET_ID.RandMatchPlayer);
        if (null==guiMatchPlayer)
        {
            return;
        }

        // Slot index equals list position, so the number of stopped slots follows the list length.
        for (int i = 0; i < m_lstMatch.Count; i++)
        {
            guiMatchPlayer.StopRoll(i, m_lstMatch[i], true);
        }
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public QuickMatchDancer GetNextData()
    {
        if (null == m_lstRand)
        {
            return null;
        }

        if (0 >= m_lstRand.Count)
        {
            return null;
        }

        // The index advances before the read, so the first call after Init returns element 1.
        // Example with 3 entries and index 2: the index becomes 3, wraps to 0, and element 0 is
        // returned.
        m_nListIndex++;

		if(m_nListIndex < 0){
			m_nListIndex = m_lstRand.Count - 1;
		}
		if(m_nListIndex >= m_lstRand.Count) {
			m_nListIndex = 0;
			}
        return m_lstRand[m_nListIndex];
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void SendReqRandList()
    {
        CSRandQuickMatchCharListMsg csListMsg = new CSRandQuickMatchCharListMsg();
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(csListMsg);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void RecvRandList(TBase _msg)
    {
        SCQuickMatchCharListMsg scListMsg = (SCQuickMatchCharListMsg)_msg;
        if (scListMsg == null)
        {
            return;
        }

        // The message's list object itself is kept and then modified below.
        m_lstRand = scListMsg.QuickMatchCharList;

        if (null==m_lstRand)
        {
            m_lstRand = new List<QuickMatchDancer>();
        }
        for (int i = 0; i < m_lstRand.Count; i++)
        {
            QuickMatchDancer nextData = m_lstRand[i];
            // Null entries are skipped rather than removed, so they stay in the list that
            // GetNextData cycles through.
            if (nextData == null)
            {
                continue;
            }

            if (nextData.PlayerBaseInfo.Name == PlayerControl.GetInstance().ControlPlayer.PlayerName)
            {
                // The loop stops after the first removal, so a second entry with the same name
                // would stay in the list.
                m_lstRand.RemoveAt(i);
                break;
            }
        }

        // The screen opens only after m_lstRand is set, so the list is ready when Init hands it to
        // the roll slots.
        RandMatchPlayer.Instance.OpenUI();
    }
}
