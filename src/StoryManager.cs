/*
 * Plays a story as a linear sequence of steps and owns the temporary avatars those steps show.
 * PlayStoryById loads the StoryInfo, builds one avatar for each distinct player or NPC across all
 * steps, and opens StoryUI. Once the UI reports ready through OnStoryUIInited, the first step is
 * shown, and each ShowNext fires Story_ShowStep with the next item for listeners to render. An
 * optional step limit pauses playback until a later call raises it. Running past the last step
 * destroys the UI; OnStoryUIClosed then reports the end, deletes the avatars and runs the messages
 * queued in the meantime.
 */
using UnityEngine;
using System.Collections.Generic;
using Thrift.Protocol;
using IxbeLix;

public class StoryManager
{
    /// <summary>
    /// Created on the first call; every caller shares this one instance and its story state.
    /// </summary>
    public static StoryManager GetInstance()
    {
        if (s_Instance == null)
        {
            s_Instance = new StoryManager();
        }

        return s_Instance;
    }

    private static StoryManager s_Instance = null;
    /// <summary>
    /// The active story. It is non-null from PlayStoryById until OnStoryUIClosed or
    /// ExitStory(true), and IsPlayingStory tests only this field.
    /// </summary>
    private StoryInfo m_CurStoryInfo = null;

    /// <summary>
    /// Last step sent with Story_ShowStep; it is not cleared when the story ends.
    /// </summary>
    private StoryInfoItem m_CurStoryInfoItem = null;

    /// <summary>
    /// Story avatars, keyed by table id for NPCs and by CharId for players. Any two sources with
    /// the same key share one avatar, however many steps use it.
    /// </summary>
    private Dictionary<long, StoryPlayerInfo> m_dicAllPlayer = new Dictionary<long, StoryPlayerInfo>();

    /// <summary>
    /// Messages held back while a story runs; OnStoryUIClosed replays them in the order they were
    /// added.
    /// </summary>
    private List<DelayCallMsg> m_listDelayCallMsg = new List<DelayCallMsg>();
    /// <summary>
    /// Id of a Task story deferred while music plays; 0 means nothing is waiting.
    /// </summary>
    private int m_iWaitPlayId;

    /// <summary>
    /// Index in StoryInfoList of the step being shown, starting at 0.
    /// </summary>
    private int m_CurrStoryIndex;
    /// <summary>
    /// Exclusive step limit. When above 0, playback stops at index m_MaxStoryIndex - 1; 0 or below
    /// means no limit.
    /// </summary>
    private int m_MaxStoryIndex;
    /// <summary>
    /// When true, reaching a pause fires Story_EnableClickBlock with false.
    /// </summary>
    private bool m_DisableClickWhenPause;
    /// <summary>
    /// Target index for the parameterless SkipGuide, copied from SkipToSentence of the step shown.
    /// </summary>
    private int m_SkipGuideEndStep;

    public bool IsPlayingStory()
    {
        return (m_CurStoryInfo != null);
    }


    public void ExitStory(bool bClearPlayStateNow = false)
    {
        // Checking the loading state as well covers a story that ends before StoryUI has finished
        // loading.
        if (DynamicUI.GetInstance().IsUICreated(GUIDefines.UI_ASSET_ID.StoryUI) ||
            DynamicUI.GetInstance().IsUIAssetLoading(GUIDefines.UI_ASSET_ID.StoryUI))
        {
            DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.StoryUI);
        }

        // By default m_CurStoryInfo is kept, so OnStoryUIClosed can still report the story id.
        // Passing true makes IsPlayingStory false at once and skips that report.
        if (bClearPlayStateNow)
        {
            m_CurStoryInfo = null;
        }
    }

    public void OnStoryUIInited()
    {
        // PlayStoryById creates the UI only for a fresh story, so the first step waits for this
        // call; after a fresh start the index is 0.
        ShowByIndex(m_CurrStoryIndex);
    }

    public void OnStoryUIClosed()
    {
        // Skipped when no story is active, for example after ExitStory(true); no finish message
        // and no Story_End are sent then.
        if (m_CurStoryInfo != null)
        {
            // The finish message to the server is sent only in a tour raid room, while Story_End
            // fires in every case.
            if (MatchRoom.Instance.IsTourRaidRoom())
            {
                CSStoryPlayFinish Msg = new CSStoryPlayFinish();
                Msg.StoryId = m_CurStoryInfo.ID;

                GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(Msg);
            }
            EventMgr.Instance.FireEvent(EEventType.Story_End, m_CurStoryInfo.ID);
        }

        // State is reset before the delayed callbacks run, so those callbacks already see
        // IsPlayingStory as false.
        m_CurrStoryIndex = 0;
        m_MaxStoryIndex = -1;
        m_CurStoryInfo = null;

        DeleteAllNpcAndPlayer();

        // Callbacks run in the order they were queued, each with its own message; entries without
        // a callback are skipped, and the list is emptied afterwards.
        for (int i = 0; i < m_listDelayCallMsg.Count; ++i)
        {
            DelayCallMsg CallMsg = m_listDelayCallMsg[i];
            if (CallMsg.Callback != null)
            {
                CallMsg.Callback(CallMsg.Msg);
            }
        }
        m_listDelayCallMsg.Clear();
    }

    #region Play Story By Message

    public void PlayStoryByMsg(TBase _msg)
    {
        SCPlayStoryMsg Msg = (SCPlayStoryMsg)_msg;
        // Cleared first, so a new message of any play type cancels a Task story that is still
        // waiting for the music.
        m_iWaitPlayId = 0;
        PlayStoryType StoryType = Msg.PlayType;
        switch (StoryType)
        {
            // 玩之前要先等曲子播放完
            case PlayStoryType.Task:
            {
                // While a dance track is playing, the id is only stored, and OnCheckStoryPlay
                // starts the story later.
                if (MusicDanceMain.GetInstance().IsPlaying())
                {
                    m_iWaitPlayId = Msg.StoryId;
                }
                else
                {
                    PlayStoryById(Msg.StoryId);
                }
            }
            break;

            case PlayStoryType.Tour:
            {
                // A Tour story starts at once, without the music check.
                PlayStoryById(Msg.StoryId);
            }
            break;

            // Other play types are ignored.
            default:
            {
            }
            break;
        }
    }

    // 等待房间内其他玩家播放剧情
    public void WaitOtherInRoomStoryPlay(TBase _msg)
    {
        // Only a tip box is shown; the message content is not read.
        MessageBox.Instance.CreateTipBox(MESSAGE_ID.ROOM_WAITOTHERSTORY);
    }

    /// <summary>
    /// 按ID播放剧情，线性播放
    /// </summary>
    /// <param name="iId">剧情id</param>
    /// <param name="iMaxStoryIndex">如果>0，则播放到指定ID之前的一个剧情为止不再往下</param>
    /// <param name="_bDisableClickWhenPause">如果true，则每次遇到暂停，都会发送点击屏蔽事件给EventMgr</param>
    public void PlayStoryById(int iId, int iMaxStoryIndex=-1, bool _bDisableClickWhenPause = false)
    {
        // A missing or empty story is ignored, and any running story is left untouched.
        StoryInfo _CurStoryInfo = DataLoader.GetInstance().GetStoryInfo(iId);
        if (_CurStoryInfo == null || _CurStoryInfo.StoryInfoList == null || _CurStoryInfo.StoryInfoList.Count < 1)
        {
            return;
        }

        bool bIsPlaying = IsPlayingStory();
        if (bIsPlaying)
        {
            // Same story with a limit that does not shrink: the limit is replaced and playback
            // continues from the shown step instead of restarting. Example: with limit 3 and
            // paused at index 2, a call with limit 6 sets the limit to 6, and ShowNext moves to
            // index 3. A call with limit 2 fails every test and restarts the story from index 0.
            if (m_CurStoryInfo.ID == iId &&
                (iMaxStoryIndex <= 0 || m_MaxStoryIndex <= 0 || iMaxStoryIndex >= m_MaxStoryIndex))
            {
                m_MaxStoryIndex = iMaxStoryIndex;
                m_DisableClickWhenPause = _bDisableClickWhenPause;
                ShowNext();
                return;
            }
            else
            {
                // Cleared so the new story replaces the old one; the old avatars are removed here
                // and the open UI stays, since bIsPlaying is still true.
                m_CurStoryInfo = null;
                DeleteAllNpcAndPlayer();
            }
        }
        else
        {
            // Message boxes are force-hidden only when no story was running.
            MessageBox.Instance.ForceHideAll(true);
        }

        m_CurStoryInfo = _CurStoryInfo;
        m_CurrStoryIndex = 0;
        m_MaxStoryIndex = iMaxStoryIndex;
        m_DisableClickWhenPause = _bDisableClickWhenPause;

        // 每次播放新的剧情，初始化以下相关变量
        m_SkipGuideEndStep = 0;

        bool bForceCloseSound = false;
        // The music volume is tweened once per start: with the second argument true when any step
        // has a SoundID, otherwise false.
        for (int i = 0; i < m_CurStoryInfo.StoryInfoList.Count; ++i)
        {
            StoryInfoItem _item = m_CurStoryInfo.StoryInfoList[i];
            if (_item != null && _item.SoundID != 0)
            {
                bForceCloseSound = true;
                SoundTools.TweenMusicVolume(SoundTools.EMusicVolumeType.PlayStory, true, true);
                break;
            }
        }

        if (!bForceCloseSound)
        {
            SoundTools.TweenMusicVolume(SoundTools.EMusicVolumeType.PlayStory, false, true);
        }

        // A fresh start creates the avatars and opens StoryUI, and the first step then waits for
        // OnStoryUIInited. A replacement reuses the open UI and shows step 0 straight away.
        if (!bIsPlaying)
        {
            CreateAllNpcAndPlayer();
            DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.StoryUI, GUIBase.EUIShowType.Loading);
        }
        else
        {
            CreateAllNpcAndPlayer();
            ShowByIndex(m_CurrStoryIndex);
        }
    }

    public void SkipGuide()
    {
        // Uses SkipToSentence of the step shown last. Before any step is shown after a start, the
        // target is 0, which makes the skip do nothing.
        SkipGuide(m_SkipGuideEndStep);
    }

    public void SkipGuide(int iToIndex)
    {
        // Only forward jumps are made; a target at or before the shown step is ignored. Example:
        // at index 2 with target 5, ShowNext(3) is called, and the step limit may still shorten
        // the jump.
        if (m_CurrStoryIndex >= iToIndex)
            return;

        int pNextCount = iToIndex - m_CurrStoryIndex;
        if (pNextCount > 0)
        {
            ShowNext(pNextCount);
        }
    }

    public void ShowNext(int pNextCount = 1)
    {
        if (m_CurStoryInfo == null ||
            m_CurStoryInfo.StoryInfoList == null)
        {
            return;
        }

        // Example: index 1, count 3 and limit 3 give 4, which is clamped to 2. With limit 2 the
        // clamp gives 1, which is not past the index, so playback pauses.
        int _step = m_CurrStoryIndex + pNextCount;
        if (m_MaxStoryIndex > 0 && _step >= m_MaxStoryIndex)
        {
            _step = m_MaxStoryIndex - 1;
        }

        // No forward move, whether because of the limit or a count of 0 or less, counts as a
        // pause: the index stays and the click block may be lifted.
        if (_step <= m_CurrStoryIndex)
        {
            if (m_DisableClickWhenPause)
            {
                EventMgr.Instance.FireEvent(EEventType.Story_EnableClickBlock, false);
            }
            return;
        }
        else
        {
            m_CurrStoryIndex = _step;
        }

        // Stepping past the last item ends the story. The index stays past the end, and
        // m_CurStoryInfo is kept until OnStoryUIClosed.
        if (m_CurrStoryIndex >= m_CurStoryInfo.StoryInfoList.Count)
        {
            ExitStory();
            return;
        }

        ShowByIndex(m_CurrStoryIndex);
    }

    private void ShowByIndex(int _index)
    {
        if (m_CurStoryInfo != null)
        {
            // An out-of-range index fires nothing and keeps the SkipGuide target of the previous
            // step.
            if (m_CurStoryInfo.StoryInfoList.Count > _index)
            {
                m_CurStoryInfoItem = m_CurStoryInfo.StoryInfoList[_index];
                m_SkipGuideEndStep = m_CurStoryInfoItem.SkipToSentence;
                EventMgr.Instance.FireEvent(EEventType.Story_ShowStep, m_CurStoryInfoItem);
            }
        }

        // Checked after the step is shown, so the click block is also lifted when a fresh or
        // continued story lands directly on the last allowed step.
        if (IsPlayingPause() && m_DisableClickWhenPause)
        {
            EventMgr.Instance.FireEvent(EEventType.Story_EnableClickBlock, false);
        }
    }

    public bool IsPlayingPause()
    {
        // A negative index counts as a pause.
        if (m_CurrStoryIndex < 0)
            return true;
    
        // Paused when the shown step is the last one before the limit. Example: with limit 3,
        // index 2 gives 3 <= 3, which is a pause; index 1 is not.
        if (m_CurrStoryIndex >= 0 && m_MaxStoryIndex > 0 && m_MaxStoryIndex <= m_CurrStoryIndex + 1)
            return true;
       
        return false;
    }

    public void AddDelayCallMsg(DelayMsgFunc _Func, TBase Msg)
    {
        // Entries stay queued until OnStoryUIClosed runs them, and the same message may be queued
        // more than once.
        DelayCallMsg _call = new DelayCallMsg();
        _call.Callback = _Func;
        _call.Msg = Msg;

        m_listDelayCallMsg.Add(_call);
    }

    public void RemoveDelayCallMsg(System.Type MsgType)
    {
        // Walks backwards so RemoveAt does not shift entries not yet visited. Every entry whose
        // message has exactly the given runtime type is removed; entries without a message stay.
        for (int i = m_listDelayCallMsg.Count - 1; i >= 0; i--)
        {
            DelayCallMsg _call = m_listDelayCallMsg[i];
            if (_call.Msg == null)
                continue;

            System.Type msgType = _call.Msg.GetType();
            if (msgType == MsgType)
            {
                m_listDelayCallMsg.RemoveAt(i);
            }
        }
    }

    private void OnCheckStoryPlay(object _object)
    {
        // Starts the Task story that PlayStoryByMsg deferred, if there is one, then clears the id;
        // the argument is not used.
        if (m_iWaitPlayId != 0)
        {
            PlayStoryById(m_iWaitPlayId);

            m_iWaitPlayId = 0;
        }
    }

    #endregion
    
    /// <summary>
    /// 获取剧情Player(NPC或Player)
    /// </summary>
    /// <param name="iNpcIdOrCharId">剧情PlayerID，如果是NPC就是xml表里的Id(大于0)，如果是Player则小于0：-2表示1号座位的玩家，其余表示0号座位的玩家；也可直接传CharId</param>
    /// <param name="iCounter">计数，非0时更新该剧情Player的计数</param>
    /// <returns></returns>
    public DancePlayer GetStoryPlayer(long iNpcIdOrCharId, int iCounter=0)
    {
        // If the seat is empty, the negative code itself is used as the dictionary key.
        if (iNpcIdOrCharId < 0)
        {
            DancePlayer _RoomPlayer = MatchRoom.Instance.GetRoomPlayerFromSeatId(iNpcIdOrCharId != -2 ? 0 : 1);
            if (_RoomPlayer != null)
            {
                iNpcIdOrCharId = _RoomPlayer.CharId;
            }
        }

        StoryPlayerInfo StoryPlayerInfo;
        m_dicAllPlayer.TryGetValue(iNpcIdOrCharId, out StoryPlayerInfo);
        if (StoryPlayerInfo != null)
        {
            // A non-zero counter tags the avatar as in use for ProcessNotUsingPlayer; a counter of
            // 0 only looks the avatar up.
            if (iCounter != 0)
                StoryPlayerInfo.iCounter = iCounter;

            return StoryPlayerInfo.pPlayer;
        }

        // Null is also returned for an id that never got an avatar, such as an NPC whose data has
        // no avatar list.
        return null;
    }

    public void SetPlayerMoveOutParent(DancePlayer pPlayer, Transform pParent)
    {
        // Only the first entry showing pPlayer is updated; nothing changes if pPlayer is not a
        // story avatar.
        foreach (StoryPlayerInfo StoryPlayerInfo in m_dicAllPlayer.Values)
        {
            if (StoryPlayerInfo.pPlayer == pPlayer)
            {
                StoryPlayerInfo.pMoveOutParent = pParent;
                break;
            }
        }
    }

    public void ProcessNotUsingPlayer(int iCounter)
    {
        TweenPosition tPos = null;
        Transform pMoveOutParent = null;
        Transform pChild = null;
        // Each avatar whose counter differs from iCounter was not tagged by GetStoryPlayer for
        // this round. Without a move-out parent, the avatar is detached and parked at x 2000, the
        // spot used at creation. With one, it goes under that transform, whose TweenPosition calls
        // OnMoveOutTweenFinished when it ends.
        foreach (StoryPlayerInfo StoryPlayerInfo in m_dicAllPlayer.Values)
        {
            if (StoryPlayerInfo.iCounter != iCounter && null != StoryPlayerInfo.pPlayer)
            {
                pMoveOutParent = StoryPlayerInfo.pMoveOutParent;
                if (null == pMoveOutParent)
                {
                    StoryPlayerInfo.pPlayer.transform.parent = null;

                    // 隐藏起来
                    StoryPlayerInfo.pPlayer.transform.localPosition = new Vector3(2000, 0, 0);
                }
                else
                {
                    // 之前移出的Parent走出动画表现
                    pChild = StoryPlayerInfo.pPlayer.transform;
                    // The avatar is already under this parent from an earlier round, so the tween
                    // is only replayed when IsAtBeginOrEnd reports false.
                    bool bIsLoop = (pChild.parent == pMoveOutParent);
                    if (bIsLoop)
                    {
                        tPos = pMoveOutParent.GetComponent<TweenPosition>();
                        if (null != tPos)
                        {
                            tPos.onFinished = OnMoveOutTweenFinished;
                            if (tPos.IsAtBeginOrEnd() == false)
                            {
                                tPos.PlayAndReset();
                            }
                        }
                    }
                    else
                    {
                        tPos = pMoveOutParent.GetComponent<TweenPosition>();
                        if (null != tPos)
                        {
                            tPos.onFinished = OnMoveOutTweenFinished;

                            // The child count is read before reparenting, so the first avatar to
                            // join an empty parent always starts the tween.
                            if (pMoveOutParent.childCount < 1)
                            {
                                tPos.PlayAndReset();
                            }
                            else if (tPos.IsAtBeginOrEnd() == false)
                            {
                                tPos.PlayAndReset();
                            }
                        }

                        // Reset to the parent's origin with unit scale and no rotation, so the
                        // avatar moves exactly with the tweened parent.
                        pChild.parent = pMoveOutParent;
                        pChild.localPosition = Vector3.zero;
                        pChild.localScale = Vector3.one;
                        pChild.localRotation = Quaternion.identity;
                    }
                }
            }
        }
    }

    // 原层级关系移出动画表现结束
    private void OnMoveOutTweenFinished(UITweener tween)
    {
        if (null == tween)
            return;

        // The finished tween sits on the move-out parent itself, so its transform identifies which
        // avatar has finished moving out.
        Transform pChild = tween.transform;
        foreach (StoryPlayerInfo StoryPlayerInfo in m_dicAllPlayer.Values)
        {
            // The loop stops at the first matching entry that has a player. That avatar is untied
            // from the parent, detached and parked at x 2000.
            if (StoryPlayerInfo.pMoveOutParent == pChild)
            {
                if (null != StoryPlayerInfo.pPlayer)
                {
                    StoryPlayerInfo.pMoveOutParent = null;
                    StoryPlayerInfo.pPlayer.transform.parent = null;

                    StoryPlayerInfo.pPlayer.transform.localPosition = new Vector3(2000, 0, 0); // 隐藏起来
                    break;
                }
            }
        }
    }

    /// <summary>
    /// 创建剧情中所有NPC，NPC的位置等也初始化
    /// </summary>
    private void CreateAllNpcAndPlayer()
    {
        if (m_CurStoryInfo == null || m_CurStoryInfo.StoryInfoList == null || m_CurStoryInfo.StoryInfoList.Count < 1)
        {
            return;
        }

        // Walks every step in advance so all avatars exist before any step is shown; a later
        // appearance of the same person only preloads more actions.
        for (int i = 0; i < m_CurStoryInfo.StoryInfoList.Count; i++)
        {
            StoryInfoItem _item = m_CurStoryInfo.StoryInfoList[i];

            if (_item.Player != 0)
            {
                CreateStoryPlayer(PlayerControl.GetInstance().ControlPlayer, _item);
            }

            // An empty seat is skipped, so the step has no avatar for that slot.
            if (_item.Npc1ID == -1 || _item.Npc2ID == -1)
            {
                DancePlayer _temp = MatchRoom.Instance.GetRoomPlayerFromSeatId(0);
                if (null != _temp)
                {
                    CreateStoryPlayer(_temp, _item);
                }
            } 
            
            if ((_item.Npc1ID == -2) || (_item.Npc2ID == -2))
            {
                DancePlayer pHostPlayer = MatchRoom.Instance.GetRoomPlayerFromSeatId(1);
                if (null != pHostPlayer)
                {
                    CreateStoryPlayer(pHostPlayer, _item);
                }
            }

            // Only positive ids are NPCs.
            if (_item.Npc1ID > 0)
            {
                CreateStoryNpc(_item.Npc1ID, _item);
            }
            if (_item.Npc2ID > 0)
            {
                CreateStoryNpc(_item.Npc2ID, _item);
            }
		}
    }

    private void DeleteAllNpcAndPlayer()
    {
        PlayerControl pControl = PlayerControl.GetInstance();
        // Each temporary avatar is cleaned up and deleted through PlayerControl. Entries without a
        // player are skipped, and the dictionary is emptied in every case.
        foreach (StoryPlayerInfo _value in m_dicAllPlayer.Values)
        {
            if (_value == null || _value.pPlayer == null)
                continue;

            // 临时Player需要进行一些清理
            pControl.ClearNPCAvtEvoEffect(_value.pPlayer, (int)_value.iNpcOrPlayerId);
            pControl.DeletePlayerObject(_value.pPlayer);
        }
        m_dicAllPlayer.Clear();
    }

    // 创建剧情玩家
    private void CreateStoryPlayer(DancePlayer pPlayer, StoryInfoItem pInfoItem)
    {
        if (null == pPlayer)
        {
            return;
        }

        // Keyed by the source player's CharId, so an existing copy only gets this step's
        // PlayerAction preloaded.
        if (m_dicAllPlayer.ContainsKey(pPlayer.CharId))
        {
            StoryPlayerInfo _thisPlayerInfo = m_dicAllPlayer[pPlayer.CharId];
            SetUpStoryAnimation(_thisPlayerInfo, pInfoItem.PlayerAction);
            return;
        }

        short sModelId = pPlayer.ModelId;
        byte btSex = pPlayer.PlayerSex;

        AvatarEquip[] arrAvatarList = pPlayer.ShowAvatars;

        //剧情里的玩家换脸为原脸
        arrAvatarList = GlobalFunction.ChangeFaceToDefaule(arrAvatarList);
        
        //清除表情
        arrAvatarList[41].nAvatarID = 0;

        // The copy uses the source's model, sex and edited avatar list. It is registered only if
        // creation succeeds, after being parked at x 2000 on the UI2D layer.
        DancePlayer m_CurStoryPlayer =
            PlayerControl.GetInstance().CreateTempPlayer(sModelId, btSex, Color.white, arrAvatarList, null);
        if (null != m_CurStoryPlayer)
        {
            StoryPlayerInfo pInfo = new StoryPlayerInfo(m_CurStoryPlayer, pPlayer.CharId);
            m_CurStoryPlayer.transform.localPosition = new Vector3(2000, 0, 0);
            m_CurStoryPlayer.PlayerLayer = ELayer.UI2D;
            m_CurStoryPlayer.PlayerName = pPlayer.PlayerName;
            // Ride and wing display follows the setting looked up for StoryUI.
            m_CurStoryPlayer.SetShowRideWingType(DataLoader.GetInstance().
                GetShowRideWingType(GUIDefines.UI_ASSET_ID.StoryUI, 1));
            SetUpStoryAnimation(pInfo, pInfoItem.PlayerAction);
            m_CurStoryPlayer.PlayIdleAnimation();
            m_dicAllPlayer.Add(pPlayer.CharId, pInfo);
		}
    }

    /// <summary>
    /// 读取Npc
    /// </summary>
    /// <param name="iNpcId">NPCId</param>
    private void CreateStoryNpc(int iNpcId, StoryInfoItem pInfoItem)
    {
        // Ids below 1 are room-player codes or empty slots, which CreateAllNpcAndPlayer handles
        // elsewhere.
        if (iNpcId < 1)
        {
            return;
        }

        StoryPlayerInfo StoryPlayerInfo = null;
        if (m_dicAllPlayer.ContainsKey(iNpcId))
        {
            StoryPlayerInfo = m_dicAllPlayer[iNpcId];
            SetUpStoryAnimation(StoryPlayerInfo, pInfoItem.NPCAction);
            return;
        }

        BaseNPC BaseNpc = DataLoader.GetInstance().getBaseNpc(iNpcId);
        // NPC data without an avatar list creates nothing, so GetStoryPlayer returns null for this
        // id.
        if (null == BaseNpc || null == BaseNpc.Avatar)
        {
            return;
        }

        // All 52 slots start as empty AvatarEquip entries, so parts the NPC does not list stay
        // blank.
        AvatarEquip[] arrAvatarList = new AvatarEquip[52];
        for (int i = 0; i < 52; ++i)
        {
            arrAvatarList[i] = new AvatarEquip();
        }

        // Each listed avatar goes into the slot named by its Part. Ids below 1, unknown avatars
        // and out-of-range parts are skipped, and a later entry for the same part overwrites an
        // earlier one.
        for (int i = 0, iMax = BaseNpc.Avatar.Count; i < iMax; ++i)
        {
            NPCAvatarInfo NpcAvatarInfo = BaseNpc.Avatar[i];
            if (null == NpcAvatarInfo)
            {
                continue;
            }

            int iAvatarId = NpcAvatarInfo.AvatarID;
            if (iAvatarId < 1)
            {
                continue;
            }

            BaseAvatar BaseAvatar = DataLoader.GetInstance().GetBaseAvatar(iAvatarId);
            if (null != BaseAvatar)
            {
                if (GlobalFunction.CheckIndexIsLegal((int)BaseAvatar.Part, arrAvatarList))
                {
                    arrAvatarList[(int)BaseAvatar.Part].nAvatarID = iAvatarId;
                    // A positive EvoID attaches an evolution effect with that id to the slot.
                    if (NpcAvatarInfo.EvoID > 0)
                    {
                        AvatarDiyEquipSpecialEffects EvoEffect = new AvatarDiyEquipSpecialEffects();
                        EvoEffect.EffectId = NpcAvatarInfo.EvoID;

                        arrAvatarList[(int)BaseAvatar.Part].evolutionData = EvoEffect;
                    }
                }
            }
        }

        DancePlayer CurStoryPlayer = PlayerControl.GetInstance().CreateTempPlayer((short)BaseNpc.ModelID,
            (byte)BaseNpc.NpcSex, Color.white, arrAvatarList, null);
        if (null != CurStoryPlayer)
        {
            CurStoryPlayer.transform.localPosition = new Vector3(2000, 0, 0);
            CurStoryPlayer.PlayerLayer = ELayer.UI2D;
            CurStoryPlayer.PlayerName = BaseNpc.NpcName;
            // The idle, show and regain actions are preloaded. The loop action is loaded too,
            // unless it is the idle action already loaded.
            CurStoryPlayer.LoadPlayerAnim(BaseNpc.NpcActionIdle, DancePlayer.EAnimLayer.ANIM_LAYER_BODY);
            CurStoryPlayer.LoadPlayerAnim(BaseNpc.NpcActionShow, DancePlayer.EAnimLayer.ANIM_LAYER_BODY);
            CurStoryPlayer.LoadPlayerAnim(BaseNpc.NpcActionRegain, DancePlayer.EAnimLayer.ANIM_LAYER_BODY);

            if (BaseNpc.NpcActionLoop != BaseNpc.NpcActionIdle)
            {
                CurStoryPlayer.LoadPlayerAnim(BaseNpc.NpcActionLoop, DancePlayer.EAnimLayer.ANIM_LAYER_BODY);
            }

            StoryPlayerInfo _info = new StoryPlayerInfo(CurStoryPlayer, iNpcId);
            // Step actions are loaded after the built-in ones; the built-in ids are not recorded
            // in listLoadedAnim.
            SetUpStoryAnimation(_info, pInfoItem.NPCAction);

            // The NPC starts in its idle action and only then is registered under its table id.
            CurStoryPlayer.PlayAnimation(BaseNpc.NpcActionIdle, CurStoryPlayer.GetCrossFadeTime(-1.0f), null);
            m_dicAllPlayer.Add(iNpcId, _info);
        }
    }

    private void SetUpStoryAnimation(StoryPlayerInfo pInfo, string szAction)
    {
        // Nothing happens for a missing record, a record without an avatar, or an empty or "0"
        // action string.
        if (null == pInfo)
            return;

        if (null == pInfo.pPlayer)
            return;

        List<StoryPlayerAction> pList = GetActionList(szAction);
        if (pList == null)
            return;

        for (int i = 0; i < pList.Count; ++i)
        {
            StoryPlayerAction _action = pList[i];
            // Each action id is loaded once per avatar; the speed is not used here.
            if (pInfo.listLoadedAnim.Contains(_action.ActionID))
                continue;

            pInfo.listLoadedAnim.Add(_action.ActionID);
            pInfo.pPlayer.LoadPlayerAnim(_action.ActionID, DancePlayer.EAnimLayer.ANIM_LAYER_BODY);
        }
    }

    public List<StoryPlayerAction> GetActionList(string szAction)
    {
        // Parses pairs of the form "id,speed,id,speed". Example: "101,1.5,102" gives (101, 1.5)
        // and (102, 1), the last entry keeping the default speed. "101,,102" gives (101, 0) and
        // (102, 1), because an empty or unparsable number becomes 0. Returns null for null, empty
        // or "0" input, and a new list otherwise.
        if (string.IsNullOrEmpty(szAction) || szAction.Equals("0"))
            return null;

        List<StoryPlayerAction> pList = new List<StoryPlayerAction>();

        string[] _splits = szAction.Split(",".ToCharArray());
        for (int i = 0; i < _splits.Length; i += 2)
        {
            StoryPlayerAction _action = new StoryPlayerAction();
            int.TryParse(_splits[i], out _action.ActionID);

            if ((i + 1) < _splits.Length)
            {
                float.TryParse(_splits[i + 1], out _action.ActionSpeed);
            }

            pList.Add(_action);
        }

        return pList;
    }
}
