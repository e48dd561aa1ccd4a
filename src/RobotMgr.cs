/*
 * Requests robots from the server for low-level players by timing idle periods on the main UI and
 * in a match room. Update runs the two tracks independently, each switched by a free flag. While
 * free, an idle timer grows, and once past its configured limit the track sends
 * CSReqRobotCreateRoom or CSReqRobotJoinRoom and clears the flag. While not free, an interval
 * timer counts to WaitTimeCfg and then sets the flag again. InitData must run before Update does
 * anything: it loads robotCfg and sets isSatisfyCondition, which starts false.
 */
using UnityEngine;
using IxbeLix;
using Thrift.Protocol;

public class RobotMgr
{
    private static RobotMgr instance;

    static public RobotMgr Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new RobotMgr();
            }
            return instance;
        }
    }

    private RobotCfg robotCfg;

    private float waitRoomTimer;

    private float mainUITimer;

    /// <summary>
    /// 间隔中计时器
    /// </summary>
    private float mainUIIntervalTimer;

    private float waitRoomIntervalTimer;

    private bool isFreeOnMainUI = true;

    private bool isFreeOnWaitRoon = true;

    /// <summary>
    /// Set by InitData from the player level; while false, Update never touches the timers.
    /// </summary>
    private bool isSatisfyCondition = false;

    /// <summary>
    /// Cooldown in seconds between two requests on the same track; zero until InitData finds a
    /// config.
    /// </summary>
    private float WaitTimeCfg = 0f;

    public float WaitRoomTimer {
        get { return waitRoomTimer; }
        set { waitRoomTimer = value; }
    }

    public float MainUITimer {
        get { return mainUITimer; }
        set { mainUITimer = value; }
    }

    public bool IsFreeOnMainUI {
        get { return isFreeOnMainUI; }
        set { isFreeOnMainUI = value; }
    }

    public bool IsFreeOnWaitRoon {
        get { return isFreeOnWaitRoon; }
        set { isFreeOnWaitRoon = value; }
    }

    private RobotMgr()
    {
        
    }
    #region Init Data
    public void InitData()
    {
        robotCfg = DataLoader.GetInstance().GetRobotCfg();
        
        if(robotCfg == null)
        {
            return;
        }

        // Robots apply only to players below RobotPlayerLevelMin. InitData sets or clears this
        // flag on each run.
        if (ControlPlayer.UserInfo.Level < robotCfg.RobotPlayerLevelMin)
        {
            isSatisfyCondition = true;
        }
        else
        {
            isSatisfyCondition = false;
        }

        // The timers sum Time.deltaTime seconds, so a configured value of 2 gives a 120-second
        // cooldown.
        WaitTimeCfg = robotCfg.RobotInviteWaitTime3 * 60;
    }
    #endregion


    #region On mainUI
    /// <summary>
    /// update mainUI timer
    /// </summary>
    public void Update()
    {
        // Runs only in the VN version and never while the novice guide plays; each frame, each
        // track either counts idle time or counts down its cooldown.
        if (!CommonDefines.IsVNVersion()) return;

        if (NoviceGuideMgr.instance.IsPlayingGuide()) return;

        if (!NoviceGuideMgr.instance.IsPlayingGuide() && isSatisfyCondition)
        {
            if (isFreeOnMainUI)
            {
                CheckFreeState_MainUI();
            }
            else
            {
                UpdateIntervalTime_MainUI();
            }

            if (isFreeOnWaitRoon)
            {
                CheckFreeStateOnWaitRoom();
            }
            else
            {
                UpdateIntervalTime_WaitRoom();
            }
        }
    }

    /// <summary>
    /// The cooldown ends on strictly greater-than, and resetting to 0 makes the next cooldown start
    /// from zero.
    /// </summary>
    public void UpdateIntervalTime_MainUI()
    {
        mainUIIntervalTimer += Time.deltaTime;
        if (mainUIIntervalTimer > WaitTimeCfg)
        {
            mainUIIntervalTimer = 0;
            isFreeOnMainUI = true;
        }
    }

    public void UpdateIntervalTime_WaitRoom()
    {
        waitRoomIntervalTimer += Time.deltaTime;
        if (waitRoomIntervalTimer > WaitTimeCfg)
        {
            waitRoomIntervalTimer = 0;
            isFreeOnWaitRoon = true;
        }
    }

    /// <summary>
    /// 当间隔时间到后开启cd 然后直到房间
    /// 满足条件后才能开启间隔计时
    /// </summary>
    public void CheckFreeState_MainUI()
    {
        GUIGameMain tempStateGUI = DynamicUI.GetInstance().GameMainUI;
        if (tempStateGUI != null && tempStateGUI.CheckFreeState())
        {
            // Idle time must be continuous: a single frame where the main UI is missing or not
            // free resets it. Example: with RobotPlayerWaitTime 10, the request goes out on the
            // first frame after more than 10 seconds of free main UI.
            mainUITimer += Time.deltaTime;
            if (mainUITimer > robotCfg.RobotPlayerWaitTime)
            {
                mainUITimer = 0;
                isFreeOnMainUI = false;
                CSReqRobotCreateRoom msg = new CSReqRobotCreateRoom();
                GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
            }
        }
        else
        {
            //中途退出
            mainUITimer = 0;
        }
    }

    
    #endregion

    #region On waitRoom
    public void CheckFreeStateOnWaitRoom()
    {
        // Timing needs the local player to lead the room and IsLock to be 0; any other frame
        // resets the timer.
        if (MatchRoom.Instance.IsSelfLeader() && MatchRoom.Instance.IsLock == 0)
        {
            //当LocalPlayer是Leader且开启cd时
            waitRoomTimer += Time.deltaTime;
            if (waitRoomTimer > robotCfg.RobotPlayerWaitTimeRoom)
            {
                waitRoomTimer = 0;
                isFreeOnWaitRoon = false;

                CSReqRobotJoinRoom msg = new CSReqRobotJoinRoom();
                GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);
            }

        }
        else
        {
            waitRoomTimer = 0;
        }
    }
    #endregion

}
