/*
 * Displays one donation entry. SetPresentInfo stores a Donate and fills the player header and the
 * diamond and coupon labels from it. A click records the row in a static field shared by all
 * instances, so other code can read the most recently clicked donation through
 * LastSelectDonateInfo. Awake resolves the child widgets, so it must run before SetPresentInfo.
 */
using UnityEngine;

[AddComponentMenu("welroro/Present/PresentSendInfoSummary")]
public class PresentSendInfoSummary : MonoBehaviour
{
    #region public properties

    /// <summary>
    /// Null until some row has been clicked; afterwards it reflects whichever row was clicked last.
    /// </summary>
    public static IxbeLix.Donate LastSelectDonateInfo
    {
        get
        {
            return null == lastSelectedSummary ? null : lastSelectedSummary.presentInfo;
        }
    }

    public IxbeLix.Donate PresentInfo
    {
        get
        {
            return presentInfo;
        }
    }

    #endregion
    #region public function

    /// <summary>
    /// The info must not be null, since its fields are read directly; the numbers are shown through
    /// plain ToString.
    /// </summary>
    public void SetPresentInfo(IxbeLix.Donate info)
    {
        presentInfo = info;
        playerBaseInfoSummay.SetBaseInfo(info.CharId, info.Name, info.Sex, info.HeadIconId);
        txtTotalDiamondValue.text = info.Ib.ToString();
        txtTotalTicketValue.text = info.Coupon.ToString();
    }    

    #endregion
    #region private function

    void Awake()
    {
        playerBaseInfoSummay = NGUITools.FindChildComponent<PlayerBaseInfoSummay>(gameObject, "MyInfo");
        txtTotalDiamondValue = NGUITools.FindChildComponent<UILabel>(gameObject, "TotalPrice/MoneyArea/GoldCoin/Label");
        txtTotalTicketValue = NGUITools.FindChildComponent<UILabel>(gameObject, "TotalPrice/MoneyArea/Ticket/Label");
    }

    void OnClick()
    {
        // A click stores this entry as the shared selection, so LastSelectDonateInfo returns its donate info.
        lastSelectedSummary = this;
    }
    
    #endregion
    #region data
    
    IxbeLix.Donate presentInfo;
    PlayerBaseInfoSummay playerBaseInfoSummay;
    UILabel txtTotalDiamondValue;
    UILabel txtTotalTicketValue;

    /// <summary>
    /// Static, so one selection is shared by every row.
    /// </summary>
    static PresentSendInfoSummary lastSelectedSummary;

    #endregion
}
