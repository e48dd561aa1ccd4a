/*
 * Drives the music-edit screen. On init it wires up NGUI widgets, shows the account last passed to
 * OpenMusicEdit and hides the progress group. A download click shows and resets the progress bar,
 * disables its collider and passes the account text to OpenMusicEdit.StartDownload. From then on,
 * each answered request calls UpdateDownloadProgress, and OnDownloadEnd runs once every request
 * has answered. A start click builds a dance-room join message on the client for the controlled
 * player, with random waiting and starting scenes, and passes it to MatchRoom's receive handler as
 * if it had arrived.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GUIMusicEditMain : GUIBase
{
    GameObject m_ProgressGroup = null;

    UILabel m_AccountLabel;
    UILabel m_DownloadCountLabel;
    UISlider m_DownProgress;
    Collider m_ProgressCol;

    public override void OnInitMainUI()
    {
        m_ProgressGroup = GetChildObject(m_UIObject.transform, "Main/ProgressBar");

        m_AccountLabel = NGUITools.FindChildComponent<UILabel>(m_UIObject, "Main/Download/Input/Label");
        m_DownloadCountLabel = NGUITools.FindChildComponent<UILabel>(m_UIObject, "Main/ProgressBar/Tip/Count");
        m_DownProgress = NGUITools.FindChildComponent<UISlider>(m_UIObject, "Main/ProgressBar/Progress Bar");
        m_ProgressCol = NGUITools.FindChildComponent<Collider>(m_UIObject, "Main/ProgressBar");

        if (null != m_AccountLabel)
        {
            // The singleton keeps the account only in memory, so this is null until StartDownload
            // has been called.
            m_AccountLabel.text = OpenMusicEdit.GetInstance().GetSavedFTPAccount();
        }
        if (null != m_ProgressGroup)
        {
            // The progress group stays hidden until a download begins.
            m_ProgressGroup.SetActive(false);
        }
    }

    public override void OnDestroyUI()
    {
    }

    public override void OnFocus(object obj)
    {
    }

    /// <summary>
    /// fValue is the fraction of requests answered, failures included, so the bar can reach 1 while
    /// iSuccessCount stays lower. For example, 7 of 10 answered with 5 good shows 0.7 and "5".
    /// </summary>
    public void UpdateDownloadProgress(float fValue, int iSuccessCount)
    {
        if (null != m_DownProgress)
        {
            m_DownProgress.sliderValue = fValue;
        }
        if (null != m_DownloadCountLabel)
        {
            m_DownloadCountLabel.text = iSuccessCount.ToString();
        }
    }

    public void OnDownloadEnd()
    {
        // This turns back on the collider that OnClickDownload disabled, so the progress bar takes
        // clicks again.
        if (null != m_ProgressCol)
        {
            m_ProgressCol.enabled = true;
        }
    }

    void OnClickDownload(MonoToScriptBase MonoParam)
    {
        if (null != m_ProgressGroup)
        {
            m_ProgressGroup.SetActive(true);
        }
        if (null != m_DownProgress)
        {
            m_DownProgress.sliderValue = 0.0f;
        }        

        if (null != m_ProgressCol)
        {
            // The collider is disabled for the whole download so the progress bar object takes no
            // clicks until OnDownloadEnd.
            m_ProgressCol.enabled = false;
        }

        if (null != m_AccountLabel)
        {
            // The label's current text is stored and used as the URL folder, so an empty label
            // downloads from the bare prefix.
            OpenMusicEdit.GetInstance().StartDownload(m_AccountLabel.text);
        }
    }

    void OnClickStart(MonoToScriptBase MonoParam)
    {
        // Scene 4 is the fallback for either slot when there is no stage list or no stage falls in
        // that group.
        int iStartSceneID = 4;
        int iWaitSceneID = 4;
        List<StageCfg> StageList = GlobalScriptInstanceMgr.Instance._DataLoader.GetStageCfg(EStageType.Dance);
        if (null != StageList)
        {
            List<int> RoomStarted = new List<int>();
            List<int> RoomEmpty = new List<int>();
            for (int i = 0; i < StageList.Count; i++)
            {
                // A RoomStatus of 0 makes a stage a waiting-scene candidate, and any other value
                // makes it a starting-scene candidate.
                if (0 == StageList[i].RoomStatus)
                {
                    RoomEmpty.Add(StageList[i].ID);
                }
                else
                {
                    RoomStarted.Add(StageList[i].ID);
                }
            }
            if (RoomEmpty.Count > 0)
            {
                // Random.Range with int arguments excludes the upper bound, so the index is always
                // valid. For example, three empty rooms give index 0, 1 or 2.
                iWaitSceneID = RoomEmpty[UnityEngine.Random.Range(0, RoomEmpty.Count)];
            }
            if (RoomStarted.Count > 0)
            {
                iStartSceneID = RoomStarted[UnityEngine.Random.Range(0, RoomStarted.Count)];
            }
        }
        // The room's song is the first entry for dynamic mode.
        MusicListTabLine Music = DataLoader.GetInstance().GetFirstMusicDataByMode(EDanceMode.DANCE_MODE_DYNAMIC);
        DancePlayer PlayerData = PlayerControl.GetInstance().ControlPlayer;
        // The room is a free-channel normal room for up to four members, with this player as
        // leader and sole member in seat 0.
        IxbeLix.SCJoinDanceRoomMsg RoomInfo = new IxbeLix.SCJoinDanceRoomMsg();
        RoomInfo.Mode = 1;
        RoomInfo.SongLvl = 0;
        RoomInfo.SongId = Music.M_wId;
        RoomInfo.RoomId = 1;
        RoomInfo.LeaderCharId = PlayerData.CharId;
        RoomInfo.Channel = IxbeLix.RoomChannel.FREE;
        RoomInfo.MaxMemberSize = 4;
        RoomInfo.WaitingScene = iWaitSceneID;
        RoomInfo.RoomType = IxbeLix.CreateRoomType.NORMAL;
        RoomInfo.StartingScene = iStartSceneID;
        RoomInfo.RoomTitle = "Dance";
        IxbeLix.RoomMemberInfo Member = new IxbeLix.RoomMemberInfo();
        Member.ModelId = PlayerData.ModelId;
        Member.SeatId = 0;
        Member.PlayerBaseInfo = new IxbeLix.PlayerBaseInfo();
        Member.PlayerBaseInfo.CharId = PlayerData.CharId;
        Member.PlayerBaseInfo.Name = PlayerData.PlayerName;
        Member.PlayerBaseInfo.Sex = PlayerData.PlayerSex;
        Member.PlayerBaseInfo.HeadIcon = PlayerData.HeadIconId;
        Member.PlayerBaseInfo.Level = 1;
        RoomInfo.Members = new List<IxbeLix.RoomMemberInfo>();
        RoomInfo.Members.Add(Member);
        MatchRoom.Instance.RecvJoinRoomMsg(RoomInfo);    
    }

    void OnClickTip(MonoToScriptBase MonoParam)
    {
        // This only hides the group and does not stop requests still in flight.
        if (null != m_ProgressGroup)
        {
            m_ProgressGroup.SetActive(false);
        }
    }
}
