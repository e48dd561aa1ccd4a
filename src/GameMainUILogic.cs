/*
 * Runs the main game screen. Start and Update call PlayRest at random intervals of 15 to 20
 * seconds. Every tenth frame, Update copies the timed lottery activity's start and end times into
 * the main UI. The static Recv_UpdatePlayerEventNotice handles a server notice of event counts and
 * passes each count to the manager that shows it, such as tasks, achievements, mail or notices.
 */
using UnityEngine;
using Thrift.Protocol;

public class GameMainUILogic : MonoBehaviour
{
    private DynamicUI m_DynamicUI;

    private GUIGameMain m_GuiMameMain;
    private PlayerControl m_PlayerControl;
    private Vector3 m_PlayerScale;
    private Vector3 m_PlayerPos;
    private Quaternion m_PlayerRotation;

    /// <summary>
    /// Seconds to wait before the next PlayRest call; it is measured from m_fStartTime.
    /// </summary>
    float m_intervalAni = 0;
    float m_fStartTime;

    void Awark()
    {
        
    }
    // Use this for initialization
    void Start()
    {
        m_DynamicUI = DynamicUI.GetInstance();
        m_PlayerControl = PlayerControl.GetInstance();
        PlayRest();
        // The float overload of Random.Range returns a value between 15 and 20 seconds.
        m_intervalAni = UnityEngine.Random.Range(15f, 20f);
        m_fStartTime = Time.time;
    }

    // Update is called once per frame
    void Update()
    {
        //檢查預覽結束
        if (Time.time - m_fStartTime >= m_intervalAni)
        {
            PlayRest();
            m_intervalAni = UnityEngine.Random.Range(15f,20f);
            m_fStartTime = Time.time;
        }

        // Polls only every tenth frame; at 60 fps that is about six times a second.
        if (Time.frameCount % 10 == 0)
        {
            long StartTime = 0;
            long EndTime = 0;
            TimeLimitLotteryActivityMgr.Instance.GetActivityTime(out StartTime, out EndTime);
            DynamicUI.GetInstance().GameMainUI.SetTimingActivityTime(StartTime, EndTime);
        }
    }

    void OnDisable()
    {

    }

    public void PlayRest()
    {
    }
    public void OpenFriend()
    {
        FriendLogicMain.Instance.OpenFriendUI(ERelationType.Friend);
    }

    public void ShowActiveMsg()
    {
    }


    /// <summary>
    /// The message is cast straight to SCUpdatePlayerEventNotice, so any other message type throws
    /// an invalid-cast exception here.
    /// </summary>
    public static void Recv_UpdatePlayerEventNotice(TBase _BaseMsg)
    {
        IxbeLix.SCUpdatePlayerEventNotice RecvData = (IxbeLix.SCUpdatePlayerEventNotice)_BaseMsg;
        // A null or empty notice returns at once and leaves every manager's count as it was.
        if (RecvData.EventNoticeInfos == null || RecvData.EventNoticeInfos.Count < 1)
        {
            return;
        }
        short newTaskCount = 0;
        short newDailyTaskCount = 0;
        short newRandomTaskCount = 0;
        short newAchievementCount = 0;
        short newMailCount = 0;
        short newActiveCount = 0;
        short newSoicalCompleteCount = 0;

        // TryGetValue sets the out value to 0 when the key is missing. So a notice holding only a
        // mail count of 3 sets mail to 3 and every other count below to 0.
        RecvData.EventNoticeInfos.TryGetValue((byte)IxbeLix.EPlayerEventNoticeType.PENT_MAIN_TASK_REACH_LEVEL_CNT, out newTaskCount);
        RecvData.EventNoticeInfos.TryGetValue((byte)IxbeLix.EPlayerEventNoticeType.PENT_DAILY_TASK_FINSH_CNT, out newDailyTaskCount);
        RecvData.EventNoticeInfos.TryGetValue((byte)IxbeLix.EPlayerEventNoticeType.PENT_RAND_TASK_FINSH_CNT, out newRandomTaskCount);
        RecvData.EventNoticeInfos.TryGetValue((byte)IxbeLix.EPlayerEventNoticeType.PENT_ACHIEVE_RATE, out newAchievementCount);
        RecvData.EventNoticeInfos.TryGetValue((byte)IxbeLix.EPlayerEventNoticeType.PENT_NEW_MAIL_CNT, out newMailCount);
        RecvData.EventNoticeInfos.TryGetValue((byte)IxbeLix.EPlayerEventNoticeType.PENT_ANNOUNCE_CNT, out newActiveCount);
        RecvData.EventNoticeInfos.TryGetValue((byte)IxbeLix.EPlayerEventNoticeType.PENT_SOCIAL_TASK_FINISH_CNT, out newSoicalCompleteCount);
        

        //任務等級進度
        TaskManager.getInstance().taskCompleteCount = newTaskCount;
        // The social task count is stored on TaskManager, next to the main task count.
        TaskManager.getInstance().SocialCompleteCount = newSoicalCompleteCount;

        //每日任務進度
        DailyTaskMgr.GetInstance().SetCompleteTaskCount(newDailyTaskCount);

        //隨機任務進度
        RandomTaskManager.getInstance().SetCompleteTaskCount(newRandomTaskCount);

        //成就進度
        AchievementMgr.GetInstance().SetCompleteAchievementCount(newAchievementCount);

        //信箱新信紅點
        MailLogic.Instance.SetNewMailCount(newMailCount);

        //系統消息紅點
        NoticeSystem.Instance.SetNewNoticeCount(newActiveCount);

    }
}
