/*
 * Enforces an online time limit for the Vietnam build. EnterGame starts the count and loads the
 * reminder and force-exit limits. Update must then be called every frame to add up the elapsed
 * time. When the reminder limit passes, a top notice is shown once. When the force-exit limit
 * passes, the counter stops, forceExit is set and a system-info message is raised.
 * ShowForceExitTips later consumes that flag once.
 */
using UnityEngine;

public class GovernmentAudit
{
    static GovernmentAudit instance;
    public bool enterGame = false;
    private float timer;

    private float remindTime;
    private float forceExitTime;

    public bool forceExit = false;

    /// <summary>
    /// Lets the reminder notice fire only once per session; it is set back to true at force exit so
    /// the next session can remind again.
    /// </summary>
    private bool horseRaceLamp = true;

    private GovernmentAudit() { }

    public static GovernmentAudit Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new GovernmentAudit();
            }

            return instance;
        }
           
    }

    public void EnterGame()
    {
        enterGame = true;

        // The limits are read in minutes with defaults of 175 and 180. Multiplying by 60 gives
        // seconds, because Update adds Time.deltaTime: 175 becomes 10500 s and 180 becomes 10800
        // s.
        remindTime = DataLoader.GetInstance().GetDefaultIniFloat("VNOnlineTimeLimit", "RemindTime", 175);
        forceExitTime = DataLoader.GetInstance().GetDefaultIniFloat("VNOnlineTimeLimit", "ForceExitTime", 180);

        remindTime *= 60;
        forceExitTime *= 60;
    }

    public void ShowForceExitTips()
    {
        if (forceExit)
        {
            forceExit = false;
            MessageBox.Instance.CreateMessageIdBoxOnlyOk(MESSAGE_ID.VN_ONLINE_TIME, null, null);
        }
    }

    public void Update()
    {
        if(!enterGame)
            return;
        
        timer += Time.deltaTime;

        // The force-exit test sits inside the reminder test, so force exit can only happen once
        // the reminder limit has also been passed.
        if (timer > remindTime)
        {
            if (timer > forceExitTime)
            {
                // Clearing timer and enterGame stops Update from counting until EnterGame is
                // called again.
                forceExit = true;
                timer = 0;
                enterGame = false;
                horseRaceLamp = true;

                GlobalScriptInstanceMgr.Instance._NetWork.Recv_SystemInfo(1007, null);

                return;
            }

            if (horseRaceLamp)
            {
                horseRaceLamp = false;

                // If the message text is missing or empty, no notice is fired, but horseRaceLamp
                // stays false, so the reminder is not retried in this session.
                string msgStr = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.VN_ONLINE_TIME);

                if (!string.IsNullOrEmpty(msgStr))
                {
                    TopSystemNoticeFormatData notice = new TopSystemNoticeFormatData();
                    notice.Notice = msgStr;
                    notice.repetCount = 1;
                    EventMgr.Instance.FireEvent(EEventType.PublicUI_GameNotice, notice);
                }

            }

        }
    }
}
