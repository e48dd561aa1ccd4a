/*
 * Tutorial version of the game-line picker: it registers script-callable click handlers, hides the
 * close button, and replays a step that the static SetStepParam stored before the UI was built.
 * Step 1 advances the novice guide as soon as the UI opens. At step 2, picking a valid line sends
 * the change request, closes this UI and advances the guide.
 */
using UnityEngine;
using IxbeLix;
using Thrift.Protocol;

public class GUITutorialNoviceLine : GUIChangeLine
{
    protected override void RegisterButtonMessage()
    {
        MonoToScript.GetInstance().RegisterFunction("TutorialNoviceLine.ClickChangeGameLine", new MonoToScript.MonoCallFunction(OnClickChangeGameLine));
        MonoToScript.GetInstance().RegisterFunction("TutorialNoviceLine.ClickClose", new MonoToScript.MonoCallFunction(OnClickClose));
    }

    public override void OnInitMainUI()
    {
        base.OnInitMainUI();

        m_UIData.Close_Btn_Active = false;

        // Zero means no step was requested. The field is static and is not reset here, so a stored
        // step also applies to later instances.
        if (m_InitStepId != 0)
        {
            GoStep(m_InitStepId, 0);
        }
    }

    private void OnClickChangeGameLine(MonoToScriptBase MonoParam)
    {
        string szServerId = MonoParam.GetProgramParam1String();
        if (string.IsNullOrEmpty(szServerId))
        {
            return;
        }
        IxbeLix.GameLineInfo gameLineInfo = null;
        // Linear search by server id; the first match wins, and with no match the click is
        // ignored.
        for (int i = 0; i < m_listGameLineInfos.Count; i++)
        {
            IxbeLix.GameLineInfo gameInfo = m_listGameLineInfos[i];
            if (gameInfo.ServerId == szServerId)
            {
                gameLineInfo = gameInfo;
                break;
            }
        }
        if (gameLineInfo == null)
        {
            return;
        }

        // A line under maintenance is ignored and the UI stays open.
        if(gameLineInfo.Status == IxbeLix.GameLineStatusType.MAINT)
        {
            return;
        }

        CSChangeGameLineMsg msg = new CSChangeGameLineMsg();
        msg.TargetGameServerId = gameLineInfo.ServerId;
        GlobalScriptInstanceMgr.Instance._NetWork.StartSendMsg(msg);

        // The UI is destroyed right after the send, without waiting for a server reply.
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.TutorialNoviceLine);

        if (m_CurStepId == 2)
        {
            NoviceGuideMgr.instance.ToNextGuideStep(false, -1);
        }

    }

    /// <summary>
    /// Clicking close does nothing.
    /// </summary>
    private void OnClickClose(MonoToScriptBase MonoParam)
    {

    }


    public static void SetStepParam(int iStepId , int iDuringTime)
    {
        // Only the step id is kept, for the next OnInitMainUI to pass to GoStep.
        m_InitStepId = iStepId;
    }

    public void GoStep(int PID, int iDuringTime)
    {
        m_CurStepId = PID;

        // Only step 1 acts here; other ids are just recorded in m_CurStepId for the click handler
        // to check.
        switch (m_CurStepId)
        {
            case 1:
            {
                NoviceGuideMgr.instance.ToNextGuideStep(false, -1);
            }
            break;
        }
    }


    static int m_InitStepId;
    private int m_CurStepId = 0;
}
