/*
 * Routes clicks on the shared public UI to the game's managers, each handler being a single call
 * or a short chain. Start caches the DynamicUI instance that OnReturn needs, and OnHelp reads the
 * top of PublicUIMgr's help id stack.
 */
using UnityEngine;
using IxbeLix;

public class PublicUIEvent : MonoBehaviour
{
    DynamicUI m_dyUI;

    /// <summary>
    /// Static, so the back-button debounce is shared by every instance of this component.
    /// </summary>
    static float m_fReturnTime = 0;

	// Use this for initialization
	void Start ()
	{
        m_dyUI = DynamicUI.GetInstance();
	}

    private void OnRecharge()
    {
        RechargeSystem.Instance.OpenRechargeUI(true, RechargeSystem.ExchargeFor.diamond);
    }

    private void ReturnToRecharge()
    {
        DynamicUI.GetInstance().ReturnToRootUI();
        RechargeSystem.Instance.OpenRechargeUI(true, RechargeSystem.ExchargeFor.diamond);
    }

    private bool CheckCanOpenRecharge()
    {
        return true;
    }

    void OnReturn()
    {
        // Presses less than 0.8 s after the last handled one are ignored, using real time; e.g.
        // handled at 10.0, a press at 10.5 is dropped and one at 10.9 goes through. Dropped
        // presses don't reset the timer.
        if(Time.realtimeSinceStartup - m_fReturnTime < 0.8f)
        {
            return;
        }

        // Closing a popup or showing the wedding exit prompt consumes the press; only otherwise
        // does the registered return callback run, or the main scene open as fallback.
        if (m_dyUI.ProcessPopMainUIClose())
        {
            m_fReturnTime = Time.realtimeSinceStartup;
            return;
        }            

        bool wedding = WeddingProcessLogic.Instance.showExitRoomMessage();
        if (wedding)
        {
            m_fReturnTime = Time.realtimeSinceStartup;
            return;
        }            

        if (PublicUIMgr.Instance.FunReturn != null)
        {
            PublicUIMgr.Instance.FunReturn();
        }
        else
        {
            DynamicUI.GetInstance().EnterGameMainScene();             
        }

        m_fReturnTime = Time.realtimeSinceStartup;        
    }

    void OnHelp()
    {
        int iId = 0;
        // Peek on an empty Stack throws, hence the count check first.
        if (PublicUIMgr.Instance.GetHelpIdStackCount() <= 0)
        {
            return;
        }

        iId = PublicUIMgr.Instance.PeekHelpIdStack();

        AssistLogicMain.ShowFirstTime(iId, true);
    }

    private void OnClickSelfInfo()
    {
        BusinessCardMgr.Instance.ShowBusinessCard(PlayerControl.GetInstance().GetControlPlayerCharId(), false);
    }
    void OnClosePresentEffect()
    {
        EventMgr.Instance.FireEvent(EEventType.Present_ClosePresentEffect);
    }

    //点击吹散 礼包/礼金 半飞起来的一个
    private void OnScreenButtonClick()
    {
        GUIPublic ins = DynamicUI.GetInstance().PublicUI;
        if (ins != null)
        {
            RedPacketMgr.instance.OpenNextRed();
            ScreenUIEffectMgr.GetInstance().StopPresentEffectForRed();
        }

    }

    void OnCloseLevelUpTip()
    {
        LevUpMgr.Instance.CloseFirstItem();
    }

}
