/// <summary>
/// Manages the wedding thank-guest panel. It has two money inputs, one for the witness and one for
/// the guest, and a title that shows how many guests there are and the total money given.
/// OnInitMainUI finds the labels, fills them from the wedding data and builds a first title. After
/// that, Update watches the guest input each frame and calls setTitleTxt to rebuild the title when
/// the value changes. getGuestMoney returns the total that setTitleTxt last worked out.
/// </summary>
public class GUIThanksGuest: GUIBase
{
    private UILabel m_lblTitle;
    private UILabel m_lblMoneyWitness;
    private UILabel m_lblMoneyGuest;
    /// <summary>
    /// Total from the last setTitleTxt call: guest count times guest money, plus witness money.
    /// </summary>
    private int m_iAllGuestMoney = 0; // for 送出的金額
    private int m_playerCount = 0; // for 送出的金額
    /// <summary>
    /// Starts at 1, so the title built during init uses 1 until Update first reads the guest label.
    /// </summary>
    private int m_iMoneyGuest = 1; //for 比較用貴賓金額變化
    public override void OnInitMainUI()
    {
        m_lblTitle = NGUITools.FindChildComponent<UILabel>(m_UIObject, m_strUIRoot + "/Main/LabelGroup/LabelDefault");
        m_lblMoneyGuest = NGUITools.FindChildComponent<UILabel>(m_UIObject, m_strUIRoot + "/Main/InputGroup/InputGuest/Input/Label");
        m_lblMoneyWitness = NGUITools.FindChildComponent<UILabel>(m_UIObject, m_strUIRoot + "/Main/InputGroup/InputWitness/Input/Label");
        if(null != m_lblMoneyWitness && null != m_lblMoneyGuest && WeddingProcessLogic.Instance.m_WeddingData != null)
        {
            m_lblMoneyWitness.text = WeddingProcessLogic.Instance.m_WeddingData.WitnessMoney.ToString();
            m_lblMoneyGuest.text = WeddingProcessLogic.Instance.m_WeddingData.GuestMoney.ToString();
        }

        string strTitle;
        strTitle = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.WEDDING_THANKSUITITLE);
        // The placeholders are filled with zeros first; setTitleTxt then overwrites them with real
        // values.
        strTitle = strTitle.Replace("{0}", "0");
        strTitle = strTitle.Replace("{1}", "0");
        if (null != m_lblTitle)
        {
            m_lblTitle.text = strTitle;
        }

        setTitleTxt();
    }
    public override void OnDestroyUI()
    {
    }    

    public override void OnFocus(object obj)
    {

    }

    public override void Update()
    {
        if (null != m_lblMoneyWitness)
        {
            int value = 0;
            // Text that does not parse as an int is left alone, and the title is not rebuilt for
            // it.
            if(int.TryParse(m_lblMoneyWitness.text, out value))
            {
                if( value <= 0)
                {
                    m_lblMoneyWitness.text = "0";
                }
            }
        }
        if (null != m_lblMoneyGuest)
        {
            int value = 0;
            if (int.TryParse(m_lblMoneyGuest.text, out value))
            {
                if (value <= 0)
                {
                    m_lblMoneyGuest.text = "0";
                }
                // The title is rebuilt only when the guest amount changes, not on every frame.
                if (value != m_iMoneyGuest)
                {
                    m_iMoneyGuest = value;
                    setTitleTxt();
                }
            }
        }
    }
    private void setTitleTxt()
    {
        string strTitle;
        strTitle = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.WEDDING_THANKSUITITLE);
        // The first three players in the room are not counted as guests. For example, 5 players
        // gives 2 guests, and 2 players gives 0.
        int iCount = MatchRoom.Instance.GetAllPlayerCountInRoom();
        if (iCount > 3)
        {
            iCount -= 3;
        }
        else
        {
            iCount = 0;
        }
        strTitle = strTitle.Replace("{0}", iCount.ToString());
        // For example, 2 guests at 100 each plus 200 from the witness gives 400.
        m_iAllGuestMoney = iCount * m_iMoneyGuest + getWinessMoney();
        strTitle = strTitle.Replace("{1}", m_iAllGuestMoney.ToString());
        m_lblTitle.text = strTitle;
        m_playerCount = iCount;
    }

    public int getGuestMoney()
    {
        // With no guests this returns 0, even though m_iAllGuestMoney would still hold the witness
        // money.
        if (m_playerCount == 0) return 0;
        return m_iAllGuestMoney;
    }

    public int getWinessMoney()
    {
        if (null == m_lblMoneyWitness)
            return 0;
        return GlobalFunction.ParseInt(m_lblMoneyWitness.text);
    }
}
