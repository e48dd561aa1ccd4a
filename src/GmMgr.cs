/*
 * Singleton for GM status and debug chat commands. GM status is set locally by "!gm on" on dev
 * builds; otherwise the server is asked, and its SCAccountTypeMsg reply sets m_isGmUser.
 * ProcessGmCommand is the entry point: it tries "!gm on" first, then on dev builds sends GM users'
 * commands to HandleChat's "!t" modes and lets other users reach only "!!debugvip". It also holds
 * the on-screen log switch and posts net logs on dev builds.
 */
using System;
using UnityEngine;
using IxbeLix;
using Thrift.Protocol;

public class GMMgr
{
    /// <summary>
    /// Eager static instance, created with the class.
    /// </summary>
    private static readonly GMMgr s_Instance = new GMMgr();
    public  static GMMgr Instance
    {
        get { return s_Instance;}
    }

    private string mNetUrl = "http://www.gamelog.example/log/savelog.php";
    WWW mNetLogWWW = null;

    private bool m_isGmUser = false;
    public bool IsGmUser
    {
        get { return m_isGmUser; }
    }
    public void Send_CSCheckAccountTypeMsg()
    {
        CSCheckAccountTypeMsg pCheckMsg = new CSCheckAccountTypeMsg();
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(pCheckMsg);
    }

    public void Recv_SCAccountTypeMsg(TBase pMsg)
    {
        SCAccountTypeMsg pType = (SCAccountTypeMsg)pMsg;
        bool bGM = false;
        // A null message or an unset isGM field leaves GM off, and each reply overwrites any
        // earlier state.
        if ((pType != null) && pType.__isset.isGM)
        {
            bGM = pType.IsGM;
        }
        m_isGmUser = bGM;
    }

    public bool HandGm(string content)
    {
        // Exact match only. Returning true marks the command handled even while the server check
        // is still pending and GM status is not yet set.
        if (content == "!gm on")
        {
            if (CommonDefines.IsDevVersion() || CommonDefines.IsDevTest2Version())
                m_isGmUser = true;
            else
                Send_CSCheckAccountTypeMsg();
            return true;
        }
        else
            return false;
    }

    public bool HandleChat(string content)
    {
        // Any text containing "!t" anywhere counts. For example, "!t 1 104" splits into "!t", "1",
        // "104" and plays story 104. Fewer than three parts is swallowed with no action.
        if (content.IndexOf("!t") != -1)
        {
            // ex: !t 1 104
            string[] data = content.Split(" ".ToCharArray());
            if (data.Length < 3)
                return true;

            string mode = data[1];
            switch (mode)
            {
                case "1":
                    int storyId = GlobalFunction.ParseInt(data[2]);
                    StoryManager.GetInstance().PlayStoryById(storyId);
                    break;
                case "2":
                    // Builds a fake server message so the novice guide takes its normal receive
                    // path with the given guide id.
                    SCCurrentNoviceGuide msg = new SCCurrentNoviceGuide();
                    msg.NoviceGuideId = GlobalFunction.ParseInt(data[2]);
                    NoviceGuideMgr.instance.Recv_SCCurrentNoviceGuide(msg);
                    break;
                case "3":
                    break;
                case "4":
                    if (GlobalFunction.ParseInt(data[2]) == 1)
                    {
                        StageMgr.Instance.EnterStage((int)EStageType.Wedding, 0,
                            new ParamData(new LoadStageParam(EStageType.Wedding, 0)));
                    }
                    break;
                case "5":
                    if (GlobalFunction.ParseInt(data[2]) == 1)
                    {
                        // The flag is set before logging so that this first line reaches
                        // NGUIDebug.
                        IsShowScreen = true;
                        AddScreenLog("screen info:" + Time.realtimeSinceStartup);
                    }
                    else
                        IsShowScreen = false;

                    break;
                case "6":
                    // 重复登录
                    EventMgr.Instance.FireEvent(EEventType.TestChannelRelogin, GlobalFunction.ParseInt(data[2]));
                    break;
                case "7":
                    // sdk信息上报
                    ZenvalorLog.instance.Send_Update((int)ZenvalorLog.LOG_TYPE.SDK_FRIST);
                    // The follow-up SDK log is sent from a TimeMgr timer callback rather than
                    // right away.
                    TimeMgr.Instance.register(1, 5, delegate(object pObj) {
                        ZenvalorLog.instance.Send_Update((int)ZenvalorLog.LOG_TYPE.SDK_FIRST_LITTLE_DELAYED);
                    }, false);
                    break;
                default:
                    break;
            }

            // 返回true，屏蔽NGUI对话框
            return true;
        }
        else
            return false;
    }

    /// <summary>
    /// Gate for AddScreenLog, toggled by "!t 5".
    /// </summary>
    public bool IsShowScreen = false;
    public void AddScreenLog(string pStr)
    {
        if (!IsShowScreen)
            return;
        NGUIDebug.Log(pStr);
    }

    public void AddNetLog(string pStr)
    {
        // Posts only on dev builds. mNetLogWWW keeps just the latest request and is overwritten on
        // each call.
        if (!CommonDefines.IsDevTest2Version() && !CommonDefines.IsDevVersion())
            return;

        WWWForm form = new WWWForm();
        form.AddField("log", pStr);
        mNetLogWWW = new WWW(mNetUrl, form);
    }

    public void Update()
    {
        if (!CommonDefines.IsDevVersion() && !CommonDefines.IsDevTest2Version())
            return;

        if (Input.GetKeyDown(KeyCode.P) && IsGmUser)
        {
        }
    }

    public bool ProcessGmCommand(string strCommand)
    {
        if (HandGm(strCommand))
        {
            return true;
        }
        else if (strCommand == "!reslist on")
        {
            // This branch does not return, so "!reslist on" falls through to the checks below.
            MiniVersionExportTool.Instance.StartExport();
        }

        if (!CommonDefines.IsDevVersion() && !CommonDefines.IsDevTest2Version())
        {
            return false;
        }
        // GM users get only the "!t" commands. The "!!debugvip" switch below is reached only by
        // non-GM users on dev builds.
        if (IsGmUser)
        {
            return HandleChat(strCommand);
        }

        if (string.IsNullOrEmpty(strCommand))
        {
            return false;
        }
        if (strCommand.Length < 2)
        {
            return false;
        }
        // Rejects only when neither of the first two characters is '!', so "!x" and "x!" both
        // pass. The switch below still needs an exact "!!debugvip".
        if (strCommand[0] != '!' && strCommand[1] != '!')
        {
            return false;
        }
        char[] splitChar = { ' ' };
        string[] strParam = strCommand.Split(splitChar);
        if(strParam == null)
        {
            return false;
        }
        if (strParam.Length < 1)
        {
            return false;
        }
        switch (strParam[0])
        {
            case "!!debugvip":
                // Needs exactly one argument. "!!debugvip 1" turns debug on, any other integer
                // turns it off, and non-numeric text returns false.
                if (strParam.Length != 2)
                {
                    return false;
                }
                int value = 0;
                if (!int.TryParse(strParam[1], out value))
                {
                    return false;
                }
                DiamondMemberMgr.bDebug = value == 1;
                return true;
            default:
                return false;
        }
    }
}
