/*
 * State for the firework step. On entry it refreshes both partner icons, hides the photo panel,
 * shows the finish and start objects and relabels the next button with the end-step text. Pressing
 * the button asks for confirmation. If the player accepts, it queries whether the end step may
 * start.
 */
#region using


#endregion


public class Wedding_StateFirework : Wedding_BaseState
{
    #region Constructor & Deconstructor

    public Wedding_StateFirework()
        : base(IxbeLix.WeddingStep.WEDDING_FIREWORK)
    {
    }

    #endregion

    public override void EnterState()
    {
        base.EnterState();

        // Without the match room UI, only the base movie and title handling runs.
        if (matchRoomUI == null)
        {
            return;
        }

        matchRoomUI.SetWeddingMaleIcon();
        matchRoomUI.SetWeddingFemaleIcon();
        matchRoomUI.ShowPhotoPanel(false);
        
        matchRoomUI.bShowWeddingFinishObj(true);
        matchRoomUI.bEnableWeddingStartObj(true);
        matchRoomUI.bShowWeddingStartObj(true);
        
        string nextBtnName = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(
            MESSAGE_ID.WEDDING_STEP_END);
        matchRoomUI.SetWeddingNextBtnName(nextBtnName);
    }


    public override void OnClick_NextBtn()
    {
        base.OnClick_NextBtn();

        //确认离开
        MessageBox.Instance.CreateMessageIdBox(
            MESSAGE_ID.WEDDING_STEP_ALERTMSG,
            delegate(bool ok, object param)
            {
                // Declining the dialog leaves the wedding in this step.
                if (!ok)
                {
                    return;
                }

                WeddingProcessLogic.Instance.QueryStartWeddingConditions(
                    IxbeLix.WeddingStep.WEDDING_END);
            },
            null,
            weddingData.GetStepText(IxbeLix.WeddingStep.WEDDING_END));
    }
}
