/*
 * Waiting state for the init step. Entering it in a wedding room after the wedding has started
 * leaves the room and shows a tip for each partner missing from seat 0 or 1. Its next button
 * confirms the start, checks that both seats are filled, then queries whether the start step may
 * begin. Its enter and exit overrides skip the base movie and title handling.
 */
#region using


#endregion

/*
 * 等待状态
 */

public class Wedding_StateInit : Wedding_BaseState
{
    #region Constructor & Deconstructor

    public Wedding_StateInit()
        : base(IxbeLix.WeddingStep.WEDDING_INIT)
    {
    }

    #endregion

    public override void EnterState()
    {
        if (MatchRoom.Instance.IsWeddingRoom())
        {
            //做完婚礼流程了自动离开房间
            if (WeddingProcessLogic.Instance.bStart)
            {
                weddingData.BackRoom(false);
                OffLineTip();
            }
        }
    }


    /// <summary>
    /// Empty override, so leaving init does not pause the movie as the base exit would.
    /// </summary>
    public override void ExitState()
    {
    }

    public override void OnClick_NextBtn()
    {
        base.OnClick_NextBtn();

        MessageBox.Instance.CreateMessageIdBox(
            MESSAGE_ID.WEDDING_STEP_ALERTMSG,
            StartOk,
            null,
            weddingData.GetStepText(IxbeLix.WeddingStep.WEDDING_START));
    }

    private void StartOk(bool ok, object param)
    {
        if (!ok)
        {
            return;
        }

        // Seat 0 is checked before seat 1; the first empty seat shows a two-argument tip and stops
        // the start request.
        if (MatchRoom.Instance.GetRoomPlayerFromSeatId(0) == null)
        {
            MessageBox.Instance.CreateTipIdBox(
                MESSAGE_ID.WEDDING_MAN_OFFLINE, 2);
            return;
        }

        if (MatchRoom.Instance.GetRoomPlayerFromSeatId(1) == null)
        {
            MessageBox.Instance.CreateTipIdBox(
                MESSAGE_ID.WEDDING_WOMAN_OFFLINE, 2);
            return;
        }

        WeddingProcessLogic.Instance.QueryStartWeddingConditions(
            IxbeLix.WeddingStep.WEDDING_START);
    }

    private void OffLineTip()
    {
        // The two seats are checked independently, so both tips can appear at once.
        if (MatchRoom.Instance.GetRoomPlayerFromSeatId(0) == null)
        {
            string tip = DataLoader.GetInstance().GetMessageTxt(
                MESSAGE_ID.WEDDING_MAN_LOST, new object[1]);
            MessageTxt messageTxt = DataLoader.GetInstance().GetMessageTxtData(39350);
            MessageBox.Instance.CreateTipBox(tip, messageTxt);
        }

        if (MatchRoom.Instance.GetRoomPlayerFromSeatId(1) == null)
        {
            string tip = DataLoader.GetInstance().GetMessageTxt(
                MESSAGE_ID.WEDDING_WOMAN_LOST, new object[1]);
            MessageTxt messageTxt = DataLoader.GetInstance().GetMessageTxtData(39351);
            MessageBox.Instance.CreateTipBox(tip, messageTxt);
        }
    }
}
