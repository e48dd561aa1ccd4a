/*
 * Runs a slot-machine style reel that scrolls a looping list of task panels and stops with the
 * chosen task centred. startMatchine fills pooled panels with task data, marks the panel for the
 * chosen id and registers updateMachine with the main loop. Each frame, updateMachine steps mState
 * through speed-up, hold, slow-down and stop, and drags the loop panel by the current speed. When
 * the chosen panel reaches the centre it is snapped to zero, and endMachine unregisters the
 * handler and tells RandomTaskManager. Panels come from a pool that OnDestroyUI destroys.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using ProtoBuf;
using IxbeLix;

public class GUIRandomTask : GUIBase
{
    /// <summary>
    /// Reel phases in order: state0 idle, state1 reset, state2 speeding up, state3 holding, state4
    /// slowing down, state5 waiting for the chosen panel to reach the centre.
    /// </summary>
    public enum MatchineState
    {
        state0,
        state1,
        state2,
        state3,
        state4,
        state5,
    }

    /// <summary>
    /// Panel whose task was chosen; state5 watches its position to decide when the reel stops.
    /// </summary>
    public RandomTaskSubPanel mRandomTaskSubPanel;

    /// <summary>
    /// Panels currently on the reel, indexed like the task id list passed to startMatchine.
    /// </summary>
    public List<RandomTaskSubPanel> mSubPanelList = new List<RandomTaskSubPanel>();

    /// <summary>
    /// Every panel getSubPanel has created, active or not; it owns their GameObjects, which
    /// OnDestroyUI destroys.
    /// </summary>
    public List<RandomTaskSubPanel> mTotalSubPanelList = new List<RandomTaskSubPanel>();

    public GUIRandomTaskData mGUIRandomTaskData = new GUIRandomTaskData();

    /// <summary>
    /// Only y is ever written, so each drag is vertical.
    /// </summary>
    private Vector2 mDelta;

    /// <summary>
    /// Seconds spent so far in the hold phase.
    /// </summary>
    private float mTotalTime;

    private float mSpeed;

    private MatchineState mState;

    private float mAddSpeed;

    private float mSubSpeed;

    private float mMaxSpeed;

    private float mMinSpeed;

    private float mTime;

    public override void OnInitMainUI()
    {
        mGUIRandomTaskData.Init(m_UIObject);

        // The reel's speeds (units a second): speed-up, hold at the top speed for mTime seconds, slow-down to the
        // crawl at which a frame's travel stays within the 5 unit stop window.
        mAddSpeed = 1000f;
        mMaxSpeed = 1500f;
        mTime = 1f;
        mSubSpeed = 1000f;
        mMinSpeed = 100f;

        // Shows the controlled player's current look on the "PlayerInfo" child, when that child
        // has the component.
        PlayerAvatarBodyCtrl playerAvatar = NGUITools.FindChildComponent<PlayerAvatarBodyCtrl>(m_UIObject, "PlayerInfo");
        if (null != playerAvatar)
        {
            short modelId = PlayerControl.GetInstance().ControlPlayer.ModelId;
            byte sex = PlayerControl.GetInstance().ControlPlayer.PlayerSex;
            List<AvatarInfo> avatarInfoList = PlayerControl.GetInstance().ControlPlayer.GetShowAvatarInfoList();
            byte statureStage = PlayerControl.GetInstance().ControlPlayer.StatureStage;
            List<AvatarInfo> vipList = PlayerControl.GetInstance().ControlPlayer.GetVipAvatarInfoList();
            long charId = PlayerControl.GetInstance().ControlPlayer.CharId;
            List<IxbeLix.BadgeInfo> itemList = PlayerControl.GetInstance().ControlPlayer.badgeList;

            playerAvatar.RefreshAvatar(sex, modelId, 0, avatarInfoList, statureStage, vipList, charId, itemList, null);
        }

        mGUIRandomTaskData.mBeginBtn_Active = false;
        mGUIRandomTaskData.mFinishBtn_Active = false;
        mGUIRandomTaskData.mShowCopy_Active = false;

        // Puts one panel on the reel at its origin so the reel is not empty before the first spin;
        // it is also the chosen panel until startMatchine picks another.
        mRandomTaskSubPanel = getSubPanel();

        if (mGUIRandomTaskData.mDraggableLoopPanel != null)
        {
            mRandomTaskSubPanel.mPanel.transform.parent = mGUIRandomTaskData.mDraggableLoopPanel.transform;

            mRandomTaskSubPanel.mPanel.transform.localPosition = Vector3.zero;

            mRandomTaskSubPanel.mPanel.transform.localScale = Vector3.one;
        }

        mSubPanelList.Add(mRandomTaskSubPanel);

        // Registers this screen with RandomTaskManager; OnDestroyUI clears it again.
        RandomTaskManager.getInstance().panel = this;
    }

    public void startMatchine(List<int> _randTaskIds, int _choicedTaskId)
    {
        RandomTaskSubPanel _subPanel=null;

        // Reuses panels by index and adds new ones when there are more ids than panels;
        // mSubPanelList is never shortened here, so panels past this list's length keep their
        // earlier data.
        for (int i = 0; i < _randTaskIds.Count; i++)
        {
            DynamicTaskData _taskData = new DynamicTaskData();

            _taskData.mCourTaskData = new IxbeLix.CourseTaskData();
            _taskData.mCourTaskData.CourseId = _randTaskIds[i];
            _taskData.mCourTaskData.State = IxbeLix.CourseTaskState.Active;
            _taskData.mBaseTask = DataLoader.GetInstance().GetBaseTask(_taskData.mCourTaskData.CourseId);
            _taskData.mImprovTask = DataLoader.GetInstance().getImproviseOccupation(_taskData.mCourTaskData.CourseId);

            if (i < mSubPanelList.Count)
            {
                if (mSubPanelList[i] != null)
                {
                    _subPanel = mSubPanelList[i];
                }
                else
                {
                    _subPanel = getSubPanel();
                }
                    
            }
            else
            {
                _subPanel = getSubPanel();

                mSubPanelList.Add(_subPanel);
            }

            if (mGUIRandomTaskData.mDraggableLoopPanel != null)
            {
                _subPanel.setData(_taskData);

                _subPanel.mPanel.transform.parent = mGUIRandomTaskData.mDraggableLoopPanel.transform;
                _subPanel.mPanel.transform.localPosition = Vector3.zero;
                _subPanel.mPanel.transform.localScale = Vector3.one;
            }                

            // If the chosen id is absent, mRandomTaskSubPanel keeps its previous panel; with
            // duplicate ids the last match wins.
            if (_randTaskIds[i] == _choicedTaskId)
            {
                mRandomTaskSubPanel = _subPanel;
            }
        }

        if (mGUIRandomTaskData.mDraggableLoopPanel != null)
        {
            // Lays the panels out again once they have all been reparented at zero.
            mGUIRandomTaskData.mDraggableLoopPanel.Reposition();
        }

        // state1 makes the first update zero the speed, so every spin starts from rest.
        mState = MatchineState.state1;

        // The handler stays registered until endMachine removes it in state5 or the screen is destroyed.
        MainLoopScript.AddUpdateHandler(EUpdatePriority.Realtime, updateMachine);
    }

    /// <summary>
    /// Advances the reel by one frame. At 1000 a second from rest, the speed passes 1500 after
    /// about 1.5 seconds. After the 1 second hold it falls by 1000 a second and drops under 100
    /// after about 1.4 seconds. The reel then crawls at 100 until the chosen panel is near the
    /// centre.
    /// </summary>
    private void updateMachine(float _delta)
    {
        float _addVale=0;

        switch (mState)
        {
            case MatchineState.state0:

                break;

            case MatchineState.state1:

                mSpeed = 0;

                mState = MatchineState.state2;

                break;

            case MatchineState.state2:

                // The speed grows with frame time, so the ramp takes the same number of seconds at
                // any frame rate.
                _addVale = mAddSpeed * _delta;

                mSpeed+= _addVale;

                if (mSpeed > mMaxSpeed)
                {
                    mSpeed = mMaxSpeed;

                    mTotalTime = 0;
                    
                    mState = MatchineState.state3;
                }

                break;

            case MatchineState.state3:

                mTotalTime += _delta;

                if (mTotalTime > mTime)
                {
                    mTotalTime = 0;

                    mState = MatchineState.state4;
                }

                break;

            case MatchineState.state4:

                _addVale = mSubSpeed * _delta;

                mSpeed -= _addVale;

                if (mSpeed < mMinSpeed)
                {
                    mSpeed = mMinSpeed;

                    mState = MatchineState.state5;
                }

                break;

            case MatchineState.state5:

                Vector3 _localPosition = mRandomTaskSubPanel.mPanel.transform.localPosition;

                if (Mathf.Abs(_localPosition.y) < 5.0f)
                {
                    mState = MatchineState.state0;

                    // Snapping to zero and returning skips the final drag, so the chosen panel
                    // rests exactly centred.
                    mRandomTaskSubPanel.mPanel.transform.localPosition = Vector3.zero;

                    endMachine();

                    return;
                }

                break;
        }


        // Every case except the stop drags the loop by speed times frame time, for example 1500 ×
        // 0.02 = 30 units in one frame.
        if (mGUIRandomTaskData.mDraggableLoopPanel != null)
        {
            mDelta.y = _delta * mSpeed;

            mGUIRandomTaskData.mDraggableLoopPanel.OnDrag(mDelta);
        }
    }

    private void endMachine()
    {
        // Unregistering first stops further updates before the manager is told the spin is over.
        MainLoopScript.DelUpdateHandler(updateMachine);

        RandomTaskManager.getInstance().update();
    }

    /// <summary>
    /// state0 is both the initial value and the value set when the reel stops or the screen closes.
    /// </summary>
    public bool isMachineRuning()
    {
        if (mState != MatchineState.state0)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    public override void OnDestroyUI()
    {
        // Removes the handler in case the screen closes mid-spin, and resets the state so that
        // isMachineRuning reports false.
        MainLoopScript.DelUpdateHandler(updateMachine);

        mState = MatchineState.state0;

        mSubPanelList.Clear();

        for (int i = 0; i < mTotalSubPanelList.Count; i++)
        {
            GameObject.Destroy(mTotalSubPanelList[i].mPanel);
        }
        mTotalSubPanelList.Clear();

        mRandomTaskSubPanel = null;

        RandomTaskManager.getInstance().panel = null;
    }

    /// <summary>
    /// Returns an inactive pooled panel after reactivating it, or else instantiates a fresh copy of
    /// the mShowCopy template, adds it to the pool and returns it active; pool entries whose
    /// GameObject is null are skipped.
    /// </summary>
    public RandomTaskSubPanel getSubPanel()
    {
        for (int i = 0; i < mTotalSubPanelList.Count; i++)
        {
            if (mTotalSubPanelList[i].mPanel != null && !mTotalSubPanelList[i].mPanel.active)
            {
                mTotalSubPanelList[i].mPanel.SetActive(true);

                return mTotalSubPanelList[i];
            }
        }

        GameObject _object = null;

        _object = GameObject.Instantiate(mGUIRandomTaskData.mShowCopy) as GameObject;

        _object.SetActive(true);

        RandomTaskSubPanel _subPanel=new RandomTaskSubPanel();

        _subPanel.init(_object);

        mTotalSubPanelList.Add(_subPanel);

        return _subPanel;
    }
}
