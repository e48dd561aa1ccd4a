/*
 * Handles the main screen's buttons, each forwarding a click to the system that opens the matching
 * screen or panel. The class keeps no state beyond the DynamicUI instance cached in Start, which
 * OnOpenFriend relies on. The other handlers call the singletons they need at the moment of the
 * click. Some of them, the start, shop and show handlers, go through DynamicUI to clear or tween
 * the existing UI.
 */
using UnityEngine;

public class MainUIButtonEvent : MonoBehaviour
{
    private DynamicUI m_DynamicUI;

    private void Start()
    {
        // OnOpenFriend reads this cached reference, so it depends on Start having run. The other
        // handlers call GetInstance directly instead.
        m_DynamicUI = DynamicUI.GetInstance();
    }

    private void OnClickGMAward()
    {

    }

    private void OnOpenActiveChild()
    {
    }

    private void OnCompose()
    {
    }

	private void OnOpenImpromptu()  
    {		
        RandomTaskManager.getInstance().openAndCloseHandler();
	}
	
    private void MainUI_StartClick()
    {
        // Destroying all UI first means the mode selection screen is created on an empty UI set
        // rather than alongside whatever was open.
        DynamicUI.GetInstance().DestroyAllUI();
        DynamicUI.GetInstance().CreateUI(GUIDefines.UI_ASSET_ID.MODESELECTMAIN, GUIBase.EUIShowType.Main);
    }

    // 充值
    private void OnRecharge()
    {   
        RechargeSystem.Instance.OpenRechargeUI();
    }

    // 更换服装
    private void OnChangeCloth()
    {
        Wardrobe.Instance.open();
    }

    // 好友
    private void OnOpenFriend()
    {
        // Returns without action when the main game UI does not exist, and skips the call as well
        // when its logic component is missing.
        if (m_DynamicUI.GameMainUI == null)
        {
            return;
        }
        if (m_DynamicUI.GameMainUI.GameUIMainLogic != null)
        {
            m_DynamicUI.GameMainUI.GameUIMainLogic.OpenFriend();
        }
           
    }

    //  商店
    private void OnOpenShop()
    {
        // Like the start button, the shop clears all UI before opening the mall. The ranking, mail
        // and notice handlers do not call DestroyAllUI.
        DynamicUI.GetInstance().DestroyAllUI();
        Mall.Instance.OpenMallUI();
    }

    //  排行
    private void OnOpenRanking()
    {
        RankingsLogic.Instance.OpenMainUI();
    }

    // 匹配
    private void OpenMatch()
    {
        RoomListMgrNew.Instance.OpenInviteMatchUI();
    }

    private void OnOpenBusinessCardUI()
    {
        // Shows the card of the locally controlled character; this is the same call that
        // OnClickHeadIcon makes.
        BusinessCardMgr.Instance.ShowBusinessCard(PlayerControl.GetInstance().GetControlPlayerCharId(), false);
    }

    void OnOpenAnnounceUI()
    {
        AnnounceManager.getInstance().open();
    }

    void OnClickHeadIcon()
    {
        BusinessCardMgr.Instance.ShowBusinessCard(PlayerControl.GetInstance().GetControlPlayerCharId(), false);
    }

    void OnClickMail()
    {
        MailLogic.Instance.OpenUI();
    }

    void OnClickNotice()
    {
        NoticeSystem.Instance.OpenUI();
    }

    void OnShow()
    {
        // Both checks guard TweenButtonGroup so that nothing happens when either the UI manager or
        // the main UI is missing.
        if (DynamicUI.GetInstance() == null)
        {
            return;
        }
        
        if (DynamicUI.GetInstance().GameMainUI == null)
        {
            return;
        }

        DynamicUI.GetInstance().GameMainUI.TweenButtonGroup();
    }
    #region 新手期功能入口
    void OnClickBuyActionPowerBtn()
    {
    }

    void OnClickTakeAcitonPowerRewardBtn()
    {
    }
    

    void OnClickAchievementBtn()
    {
        AchievementMgr.GetInstance().ShowAchievementUI();
    }

     void OnClickSynthBtn()
     {
         SynthMgr.GetInstance().ShowUI();
     }

     void OnClickBadgeBtn()
     {
         BadgeMgr.GetInstance().ShowUI();
     }
     void OnClickTrainingBtn()
     {
         TrainingMgr.GetInstance().ShowUI();
     }
     #endregion
}
