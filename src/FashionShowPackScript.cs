/*
 * Runs a stage of up to four fashion-show paths (ShowScript components) and binds dancers to them.
 * Start collects the numbered start and end markers, registers this object with AnnounceManager,
 * subscribes to the camera and show events, and hides the object unless isEditMode is true. Update
 * waits until every path reports its data initialised, then hides them all and, once only, binds
 * players through CheckBindHero and RegisterBindHero. The public Start, Stop, Continue, Goto and
 * End methods fan each command out to every path, and OnDestroy unsubscribes and deletes the
 * robots this script created.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class FashionShowPackScript : MonoBehaviour
{
    /// <summary>
    /// Spawn markers StartPoint1..4 in found order; kept in step with mStartConfigList, so one
    /// index refers to the same marker in both lists.
    /// </summary>
    private List<GameObject> mBornPointList = new List<GameObject>();
    /// <summary>
    /// End markers EndPoint1..4; a missing marker shifts later ones down, so index j here is the
    /// j-th end point found, not EndPoint(j+1).
    /// </summary>
    private List<GameObject> mEndPointList = new List<GameObject>();
    public GameObject mGlobalCameraPoint;
    private List<FashionShowStartConfig> mStartConfigList = new List<FashionShowStartConfig>();
    /// <summary>
    /// Paths that receive show commands and dancers; filled only in the isEditMode branch of Start.
    /// </summary>
    private List<ShowScript> mShowScriptList = new List<ShowScript>();
    /// <summary>
    /// Set once every path has initialised its data, so the hide-and-bind step in Update runs a
    /// single time.
    /// </summary>
    private bool mInitialDataKey;
    private int mLoopNum;
    /// <summary>
    /// Players created by this script (NPC robots or edit-mode test players); OnDestroy deletes
    /// exactly these, not DIY or room players.
    /// </summary>
    private List<DancePlayer> mRobotList = new List<DancePlayer>();
    /// <summary>
    /// Total dancer slots; room players fill the low slots and NPC robots fill the rest up to this
    /// count.
    /// </summary>
    private int mMaxRobotNum = 4;
    /// <summary>
    /// Index of the path treated as the main line, used by GetFreePath and by edit-mode binding.
    /// </summary>
    public int mTestMainLine;
    public float mMoveSpeed = 2f;
    public bool mUseAutoMixRotationKey = true;
    /// <summary>
    /// Custom dancers set from outside; when non-empty they replace room players and robots in
    /// CheckBindHero.
    /// </summary>
    private List<DancePlayer> mDiyPlayerList = new List<DancePlayer>();
    /// <summary>
    /// Round-robin cursor for GetDancePlayer.
    /// </summary>
    private int mDancePlayerIndex;

    private void Start()
    {
        AnnounceManager.getInstance().setStaticData(this);
        string childName;
        // Markers are numbered 1 to 4; a missing StartPoint or EndPoint is skipped without leaving
        // a gap in the lists.
        for (int i = 1; i < 5; i++)
        {
            childName = "StartPoint" + i;
            GameObject startPoint = NGUITools.FindChild(base.gameObject, childName);
            if (startPoint != null)
            {
                FashionShowStartConfig startConfig = startPoint.GetComponent<FashionShowStartConfig>();
                this.mStartConfigList.Add(startConfig);
                this.mBornPointList.Add(startPoint);
            }
            childName = "EndPoint" + i;
            GameObject endPoint = NGUITools.FindChild(base.gameObject, childName);
            if (endPoint != null)
            {
                this.mEndPointList.Add(endPoint);
            }
        }
        this.mGlobalCameraPoint = NGUITools.FindChild(base.gameObject, "GlobalCameraPoint");
        bool isEditMode = false;
        // Only in this branch are ShowScript children gathered and given mMoveSpeed and the
        // auto-mix-rotation flag; inactive children are left out.
        if (isEditMode)
        {
            ShowScript[] scriptArray = base.gameObject.GetComponentsInChildren<ShowScript>();
            this.mShowScriptList.Clear();
            for (int j = 0; j < scriptArray.Length; j++)
            {
                ShowScript script = scriptArray[j];
                if ((script != null) && script.gameObject.active)
                {
                    script.SetMoveSpeed(this.mMoveSpeed);
                    script.SetIsAutoMixRotation(this.mUseAutoMixRotationKey);
                    this.mShowScriptList.Add(script);
                }
            }
        }
        if (!isEditMode)
        {
            base.gameObject.SetActive(false);
        }
        EventMgr.Instance.RegisterEvent(EEventType.FashionShowGlobalCamera, new HandleEvent(this.ObtainGlobalCamera));
        EventMgr.Instance.RegisterEvent(EEventType.FashionShowStopGlobalCamera, new HandleEvent(this.StopObtainGlobalCamera));
        EventMgr.Instance.RegisterEvent(EEventType.FashionShowEvent, new HandleEvent(this.OnFashionShowEventHandler));
    }

    /// <summary>
    /// Each frame, when every path that holds a dancer reports hand-up, all paths are told to stop
    /// hand-up together; with no dancer bound anywhere allHandUp stays true, so StopHandUp goes to
    /// every path each frame.
    /// </summary>
    private void Update()
    {
        bool allHandUp = true;
        for (int k = 0; k < this.mShowScriptList.Count; k++)
        {
            if ((this.mShowScriptList[k].DancePlayer != null) && !this.mShowScriptList[k].isHandUp())
            {
                allHandUp = false;
            }
        }
        if (allHandUp)
        {
            for (int m = 0; m < this.mShowScriptList.Count; m++)
            {
                this.mShowScriptList[m].StopHandUp();
            }
        }
        // With an empty path list allInitialised is true at once, so binding happens on the first
        // frame.
        if (!this.mInitialDataKey)
        {
            bool allInitialised = true;
            for (int i = 0; i < this.mShowScriptList.Count; i++)
            {
                if (!this.mShowScriptList[i].isInitialData())
                {
                    allInitialised = false;
                }
            }
            if (allInitialised)
            {
                this.mInitialDataKey = true;
                for (int j = 0; j < this.mShowScriptList.Count; j++)
                {
                    this.mShowScriptList[j].Hide();
                }
                // Paths are hidden first so that only the ones RegisterBindHero picks are shown
                // again.
                this.CheckBindHero();
                int loopNum = AnnounceManager.getInstance().GetLoopNum();
            }
        }
    }

    private void OnDestroy()
    {
        // Every event registered in Start is unregistered here.
        EventMgr.Instance.UnRegisterEvent(EEventType.FashionShowGlobalCamera, new HandleEvent(this.ObtainGlobalCamera));
        EventMgr.Instance.UnRegisterEvent(EEventType.FashionShowStopGlobalCamera, new HandleEvent(this.StopObtainGlobalCamera));
        EventMgr.Instance.UnRegisterEvent(EEventType.FashionShowEvent, new HandleEvent(this.OnFashionShowEventHandler));
        // NPC effects are cleared while the room player count is still readable, before the robots
        // themselves are deleted.
        this.ClearAllNpcEvoData();
        int index = 0;
        while (index < this.mRobotList.Count)
        {
            PlayerControl.GetInstance().DeletePlayerObject(this.mRobotList[index]);
            index++;
        }
        this.mRobotList.Clear();
    }

    /// <summary>
    /// Covers the same slot range CheckBindHero fills with robots: slots from the room player count
    /// up to mMaxRobotNum, using NPC id slot+1. With 2 room players, NPC ids 3 and 4 are cleared.
    /// </summary>
    private void ClearAllNpcEvoData()
    {
        int roomPlayerCount = AnnounceManager.getInstance().GetRoomPlayerCount();
        for (int i = roomPlayerCount; i < this.mMaxRobotNum; i++)
        {
            BaseNPC baseNpc = DataLoader.GetInstance().getBaseNpc(i + 1);
            if (baseNpc != null)
            {
                PlayerControl.GetInstance().ClearNpcAvtEvoEffectByNpcId(baseNpc.ID);
            }
        }
    }

    /// <summary>
    /// Appends to the existing list without clearing it or skipping duplicates; call
    /// ClearAllDiyPlayer first to replace the set.
    /// </summary>
    public void SetDiyPlayer(List<DancePlayer> _dancePlayerList)
    {
        for (int i = 0; i < _dancePlayerList.Count; i++)
        {
            mDiyPlayerList.Add(_dancePlayerList[i]);
        }
    }

    /// <summary>
    /// Removes every occurrence; stepping i back after RemoveAt keeps the element that slid into
    /// slot i from being skipped.
    /// </summary>
    public void RemoveDiyPlayer(DancePlayer _player)
    {
        for (int i = 0; i < mDiyPlayerList.Count; i++)
        {
            if (mDiyPlayerList[i] == _player)
            {
                mDiyPlayerList.RemoveAt(i);
                i--;
            }
        }
    }

    public void ClearAllDiyPlayer()
    {
        mDiyPlayerList.Clear();
    }

    /// <summary>
    /// Shows a chosen path, binds the dancer and preloads every body animation the path uses. When
    /// GetFreePath returns null the dancer is left unbound and no animations load.
    /// </summary>
    public void RegisterBindHero(DancePlayer _dancePlayer, bool _isMainPathKey)
    {
        ShowScript freePath = this.GetFreePath(_isMainPathKey);
        if (freePath != null)
        {
            freePath.Show();
            freePath.BindHero(_dancePlayer);
            List<int> allActionId = freePath.GetAllActionId();
            for (int i = 0; i < allActionId.Count; i++)
            {
                _dancePlayer.LoadPlayerAnim(allActionId[i], DancePlayer.EAnimLayer.ANIM_LAYER_BODY);
            }
            allActionId.Clear();
        }
    }

    /// <summary>
    /// Clears only the first path holding this dancer and hides it.
    /// </summary>
    public void UnRegisterBindHero(DancePlayer _dancePlayer)
    {
        for (int i = 0; i < mShowScriptList.Count; i++)
        {
            if (mShowScriptList[i].DancePlayer == _dancePlayer)
            {
                mShowScriptList[i].DancePlayer = null;
                mShowScriptList[i].Hide();
                break;
            }
        }
    }

    /// <summary>
    /// For the main line, returns the path at mTestMainLine even if it already has a dancer, only
    /// logging that it is occupied; returns null when that index is out of range. Otherwise returns
    /// the first path with no dancer, never the main-line index, or null when none is free.
    /// </summary>
    public ShowScript GetFreePath(bool _isMainPathKey)
    {
        ShowScript path = null;
        if (_isMainPathKey)
        {
            if ((mTestMainLine >= 0) && (mTestMainLine < mShowScriptList.Count))
            {
                path = mShowScriptList[mTestMainLine];
                path.SetMainLine(true);
                if (path.DancePlayer != null)
                {
                    Debug.Log("主路径被占用");
                }
            }
        }
        else
        {
            for (int i = 0; i < mShowScriptList.Count; i++)
            {
                if ((i != mTestMainLine) && (mShowScriptList[i].DancePlayer == null))
                {
                    path = mShowScriptList[i];
                    path.SetMainLine(false);
                    break;
                }
            }
        }
        return path;
    }

    /// <summary>
    /// Returns 0 when the index is past the end of the list or that marker has no
    /// FashionShowStartConfig component.
    /// </summary>
    public int getPathCameraIdByIndex(int _index)
    {
        int cameraId = 0;
        if ((_index < this.mStartConfigList.Count) && (this.mStartConfigList[_index] != null))
        {
            cameraId = this.mStartConfigList[_index].mCameraId;
        }
        return cameraId;
    }

    /// <summary>
    /// Returns null when the index is past the end or the entry is null; EndFashionShow relies on
    /// this to skip paths without an end marker.
    /// </summary>
    public GameObject getEndPointByIndex(int _index)
    {
        GameObject endPoint = null;
        if ((_index < this.mEndPointList.Count) && (this.mEndPointList[_index] != null))
        {
            endPoint = this.mEndPointList[_index];
        }
        return endPoint;
    }

    public void StartFashionShow()
    {
        for (int i = 0; i < this.mShowScriptList.Count; i++)
        {
            if (this.mShowScriptList[i] != null)
            {
                this.mShowScriptList[i].StartFashionShow();
            }
        }
    }

    public void StopFashionShow()
    {
        for (int i = 0; i < this.mShowScriptList.Count; i++)
        {
            if (this.mShowScriptList[i] != null)
            {
                this.mShowScriptList[i].StopFashionShow();
            }
        }
    }

    public void ContinueFashionShow()
    {
        for (int i = 0; i < this.mShowScriptList.Count; i++)
        {
            if (this.mShowScriptList[i] != null)
            {
                this.mShowScriptList[i].ContinueFashionShow();
            }
        }
    }

    public void GotoFashionShow(int _lineNumber)
    {
        // Trails are cleared before any path jumps, so no trail from the old position carries
        // over.
        CameraPathTrailMgr.GetInstance().ClearAllPathTrail();
        for (int i = 0; i < this.mShowScriptList.Count; i++)
        {
            ShowScript script = this.mShowScriptList[i];
            script.GotoFashionShow(_lineNumber);
        }
    }

    /// <summary>
    /// All paths are ended first, then each bound dancer is snapped to the end marker with the same
    /// index, copying its local position and rotation.
    /// </summary>
    public void EndFashionShow()
    {
        for (int i = 0; i < this.mShowScriptList.Count; i++)
        {
            this.mShowScriptList[i].EndFashionShow();
        }
        for (int j = 0; j < this.mShowScriptList.Count; j++)
        {
            ShowScript script = this.mShowScriptList[j];
            if (script != null)
            {
                GameObject endPoint = this.getEndPointByIndex(j);
                if (script.DancePlayer != null)
                {
                    if (endPoint != null)
                    {
                        script.DancePlayer.transform.localPosition = endPoint.transform.localPosition;
                        script.DancePlayer.transform.localRotation = endPoint.transform.localRotation;
                    }
                }
            }
        }
    }

    /// <summary>
    /// The event argument is unboxed as an int camera id, so any other payload throws
    /// InvalidCastException; nothing happens when no GlobalCameraPoint child was found.
    /// </summary>
    public void ObtainGlobalCamera(object objparam)
    {
        if (this.mGlobalCameraPoint != null)
        {
            int cameraId = (int)objparam;
            AnnounceManager.getInstance().ObtainGlobalCamera(cameraId, this.mGlobalCameraPoint);
        }
    }

    public void StopObtainGlobalCamera(object objparam)
    {
        if (this.mGlobalCameraPoint != null)
        {
            AnnounceManager.getInstance().StopObtainGlobalCamera();
        }
    }

    /// <summary>
    /// Only GotoKeyFrame changes the show, sending every path to key frame mId through
    /// GotoFashionShow; PlayStory only logs, and item events and unknown types are ignored.
    /// </summary>
    private void OnFashionShowEventHandler(object obj)
    {
        FashionShowEventDataClass eventData = (FashionShowEventDataClass)obj;
        int eventId = eventData.mId;
        switch (eventData.mType)
        {
            case EFashionShowEventType.PlayStory:
            {
                ClientLog.Instance.LogEx("OnFashionShowEventHandler:" + eventData.mId + "_--------------------------------------------------");
                break;
            }
            case EFashionShowEventType.CreateItem:
            case EFashionShowEventType.DeleteItem:
            {
                break;
            }
            case EFashionShowEventType.GotoKeyFrame:
            {
                this.GotoFashionShow(eventId);
                break;
            }
            default:
            {
                break;
            }
        }
    }

    /// <summary>
    /// Only resets the static global-camera flag; Start does not subscribe this method to any
    /// event.
    /// </summary>
    public void onCloseGlobalCamera(object objparam)
    {
        FashionShowEvent.SM_GlobalCameraKey = false;
    }

    /// <summary>
    /// Picks dancers from one source in priority order: edit-mode test players, then DIY players,
    /// then room players topped up with NPC robots.
    /// </summary>
    private void CheckBindHero()
    {
        if (AnnounceManager.SM_EDITMODE)
        {
            // One test player per path; the player at index mTestMainLine takes the main line, and
            // all are tracked as robots for deletion.
            for (int i = 0; i < mShowScriptList.Count; i++)
            {
                GameObject go = null;
                go = AnnounceManager.getInstance().GetTestPlayer(i);
                go.SetActive(true);
                DancePlayer player = go.GetComponent<DancePlayer>();
                if (player != null)
                {
                    if (this.mTestMainLine == i)
                    {
                        this.RegisterBindHero(player, true);
                    }
                    else
                    {
                        this.RegisterBindHero(player, false);
                    }
                    this.mRobotList.Add(player);
                }
            }
            return;
        }
        // The first DIY player takes the main line; null entries are skipped, but their index
        // still counts, so a null at 0 leaves the main line unclaimed.
        if (mDiyPlayerList.Count > 0)
        {
            for (int i = 0; i < mDiyPlayerList.Count; i++)
            {
                var dancePlayer = mDiyPlayerList[i];
                if (dancePlayer != null)
                {
                    if (i == 0)
                        RegisterBindHero(dancePlayer, true);
                    else
                        RegisterBindHero(dancePlayer, false);
                }
            }
            return;
        }
        // The locally controlled player takes the main line; other room players take free paths.
        int roomPlayerCount = AnnounceManager.getInstance().GetRoomPlayerCount();
        for (int i = 0; i < roomPlayerCount; i++)
        {
            DancePlayer dancePlayer = AnnounceManager.getInstance().GetRoomPlayerByIndex(i);
            if (dancePlayer != null)
            {
                if (dancePlayer == PlayerControl.GetInstance().ControlPlayer)
                {
                    this.RegisterBindHero(dancePlayer, true);
                }
                else
                {
                    this.RegisterBindHero(dancePlayer, false);
                }
            }
        }
        // Robots fill slots from the room player count up to mMaxRobotNum, with NPC id slot+1. A
        // robot claims the main line only at slot 0, which happens only with no room players. With
        // 1 room player, NPCs 2, 3 and 4 are created as non-main robots.
        for (int i = roomPlayerCount; i < this.mMaxRobotNum; i++)
        {
            BaseNPC baseNpc = DataLoader.GetInstance().getBaseNpc(i + 1);
            if (baseNpc != null)
            {
                DancePlayer dancePlayer = AnnounceManager.getInstance().CreatePlayer(baseNpc);
                if (dancePlayer != null)
                {
                    if (i == 0)
                    {
                        this.RegisterBindHero(dancePlayer, true);
                    }
                    else
                    {
                        this.RegisterBindHero(dancePlayer, false);
                    }
                    this.mRobotList.Add(dancePlayer);
                }
            }
        }
    }

    /// <summary>
    /// Removes the oldest robot, frees its path, then deletes its object; does nothing when there
    /// are no robots.
    /// </summary>
    public void TestDeleteHero()
    {
        if (this.mRobotList.Count > 0)
        {
            DancePlayer player = this.mRobotList[0];
            this.mRobotList.RemoveAt(0);
            this.UnRegisterBindHero(player);
            PlayerControl.GetInstance().DeletePlayerObject(player);
        }
    }

    /// <summary>
    /// Advances before reading, so the first call returns index 1 when there are two or more
    /// robots. With 3 robots the calls give 1, 2, 0, 1 and so on; with 1 robot always 0; with none,
    /// null.
    /// </summary>
    public DancePlayer GetDancePlayer()
    {
        this.mDancePlayerIndex++;
        if (this.mDancePlayerIndex >= this.mRobotList.Count)
        {
            this.mDancePlayerIndex = 0;
        }
        if (this.mDancePlayerIndex < this.mRobotList.Count)
        {
            return this.mRobotList[this.mDancePlayerIndex];
        }
        return null;
    }

    /// <summary>
    /// Returns the live list, so changes made by the caller alter what OnDestroy deletes.
    /// </summary>
    public List<DancePlayer> GetAllRobotList()
    {
        return this.mRobotList;
    }

    /// <summary>
    /// Merges the action ids of every path into the caller's list, keeping its existing entries and
    /// adding each id at most once.
    /// </summary>
    public void GetAllActionId(List<int> _actionIdList)
    {
        for (int i = 0; i < this.mShowScriptList.Count; i++)
        {
            List<int> actionIds = this.mShowScriptList[i].GetAllActionId();
            for (int j = 0; j < actionIds.Count; j++)
            {
                if (!_actionIdList.Contains(actionIds[j]))
                {
                    _actionIdList.Add(actionIds[j]);
                }
            }
        }
    }

    /// <summary>
    /// Editor check that the four FashionShow 1..4 groups hold the same number of HANDUP signs.
    /// Each count is compared with the first group's count; the first mismatch is logged and
    /// checking stops, otherwise the shared count is logged.
    /// </summary>
    public void CheckData()
    {
        List<GameObject> fashionShowObjList = new List<GameObject>();
        for (int i = 1; i < 5; i++)
        {
            GameObject fashionShowObj = NGUITools.FindChild(base.gameObject, "FashionShow " + i);
            fashionShowObjList.Add(fashionShowObj);
        }
        // Four slots, one per group searched above.
        int[] handUpCounts = new int[4];
        for (int j = 0; j < fashionShowObjList.Count; j++)
        {
            int handUpCount = 0;
            FashionShowSign[] signs = fashionShowObjList[j].GetComponentsInChildren<FashionShowSign>();
            for (int k = 0; k < signs.Length; k++)
            {
                FashionShowSign sign = signs[k];
                if (sign != null)
                {
                    if (sign.mType == FashionShowType.HANDUP)
                    {
                        handUpCount++;
                    }
                }
            }
            handUpCounts[j] = handUpCount;
        }
        bool allMatch = true;
        int firstCount = handUpCounts[0];
        for (int m = 1; m < handUpCounts.Length; m++)
        {
            if (firstCount != handUpCounts[m])
            {
                allMatch = false;
                Debug.Log("第" + (m + 1) + "条线路跟上条线路HANDUP不一致");
                Debug.Log("上个为" + firstCount + " 当前为" + handUpCounts[m]);
                break;
            }
        }
        if (allMatch)
        {
            Debug.Log("HandUpNum一致，都为" + firstCount);
        }
    }
}
