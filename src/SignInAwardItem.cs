/*
 * Drives one sign-in reward cell in one of two forms: a grid cell that builds its own widgets from
 * m_itemGO, or the detail panel's cell, which borrows widgets from a shared SignIn_UIData.
 * InitOtherUI binds the label, sprite and item widgets for the chosen form and resets them. Update
 * then fills them from a Sign record, picking the item id by reward style and player sex. Only
 * grid cells go on to mark days already signed. For DetailItem, SetSigInUIData has to run before
 * InitOtherUI, or no widgets are bound.
 */
using UnityEngine;
using System;
using IxbeLix;

public class SignInAwardItem : UIGridItem
{
    public enum SignInAwardItemType
    {
        Item,
        DetailItem,
    }

    /// <summary>
    /// Set once by the constructor. It decides where InitOtherUI takes its widgets from and whether
    /// Update checks the signed state.
    /// </summary>
    SignInAwardItemType m_curType = SignInAwardItemType.Item;
    SignInItemCopy_UIData m_uiData = null;

    SignIn_UIData m_sigInUIData = null;
    Sign m_awardInfo;

    UILabel m_vipLvLabel;
    UILabel m_awardStyleLabel;

    UISprite m_tagBgSprite;
    GameObject m_hasSignInTagGO;
    UIStateContents m_uiStateContent = null;

    UIItemContent m_itemContent = null;

    /// <summary>
    /// Holds the description of the last item that Update resolved. It keeps its earlier value when
    /// the item lookup returns null.
    /// </summary>
    string m_descInfo = null;
    string m_redTagBg = "Anniversary_Tag_xd_zise";
    string m_greenTagBg = "Anniversary_Tag_xd_green";

    public SignInAwardItem(SignInAwardItemType type)
    {
        m_curType = type;
    }

    public void SetSigInUIData(SignIn_UIData UIData)
    {
        this.m_sigInUIData = UIData;
    }

    void SetVipLv(int lv)
    {
        if (m_vipLvLabel != null)
        {
            // A level of zero or below blanks the label, which is how ClearDataState hides it. For
            // example, level 3 shows "V3".
            m_vipLvLabel.text = (lv <= 0) ? string.Empty : ("V" + lv);
        }
    }

    void SetAwardTimeLimit(string value)
    {
        if (m_awardStyleLabel != null)
        {
            m_awardStyleLabel.text = value;
        }
    }

    void SetTabBgSprite(bool isRedBg)
    {
        if (m_tagBgSprite != null)
        {
            // SetAwardStyle passes !isAvt, so non-avatar rewards get m_redTagBg and avatar rewards
            // get m_greenTagBg.
            m_tagBgSprite.spriteName = (isRedBg) ? m_redTagBg : m_greenTagBg;
        }
    }

    bool tagBgVisible
    {
        set
        {
            if (m_tagBgSprite != null)
            {
                m_tagBgSprite.gameObject.SetActive(value);
            }
        }
    }

    bool hasSignInTagVisible
    {
        set
        {
            if (m_hasSignInTagGO != null)
            {
                m_hasSignInTagGO.SetActive(value);
            }
        }
    }

    bool IsMale()
    {
        // A sex value of 0 counts as male; any other value selects the female reward fields.
        return PlayerControl.GetInstance().GetControlPlayerSex() == 0;
    }

    public Sign GetAwardInfo()
    {
        return m_awardInfo;
    }

    public string descInfo
    {
        get
        {
            return m_descInfo;
        }
    }

    /// <summary>
    /// When a DetailItem has no shared UI data it returns before ClearDataState. Every widget field
    /// then stays null, and all the setters below quietly do nothing.
    /// </summary>
    protected override void InitOtherUI()
    {
        if (m_curType == SignInAwardItemType.Item)
        {
            m_uiData = new SignInItemCopy_UIData();
            m_uiData.Init(m_itemGO);

            m_itemContent = m_uiData.awardItemContent;
            m_vipLvLabel = m_uiData.vipLvLabel;
            m_awardStyleLabel = m_uiData.awardStyleLabel;
            m_tagBgSprite = m_uiData.tagBGSprite;

            m_hasSignInTagGO = m_uiData.hasSignInTag;
            m_uiStateContent = m_uiData.UIStateContent;

            // Grid cells start with the signed tag hidden until CheckHasSignIn runs.
            hasSignInTagVisible = false;
        }
        else if(m_curType == SignInAwardItemType.DetailItem)
        {
            if (m_sigInUIData == null)
            {
                return;
            }

            m_itemContent = m_sigInUIData.awardItemContent_detail;
            m_vipLvLabel = m_sigInUIData.vipLvLabel_detail;
            m_awardStyleLabel = m_sigInUIData.awardStyleLabel_detail;
            m_tagBgSprite = m_sigInUIData.tagBGSprite_detail;
        }
        ClearDataState();
    }

    public void Update( Sign info )
    {
        if (info == null)
        {
            return;
        }

        SetVisible(true);
        m_awardInfo = info;

        //显示物品图片以及相关信息
        int itemId = 0;
        int itemNum = 0;
        string showText = string.Empty;
        string name = String.Empty;
        string icon = String.Empty;
        //如果此处是优惠券
        if (info.RewardStyle > (int)Sign.RewardSytle.Item)
        {
            //现金券
            if (info.RewardStyle == (int)Sign.RewardSytle.Coupon)
            {
                itemId = GlobalFunction.GetMoneyItemId(NumberType.COUPON);
            }
            else
                if (info.RewardStyle == (int)Sign.RewardSytle.FreeIB)
                {
                    itemId = GlobalFunction.GetMoneyItemId(NumberType.FREE_IB);
                }

            // The amount for money-style rewards comes from RewardMoneyParameter, so 50 shows
            // "x50". A style above Item that is neither checked value leaves itemId at 0 but still
            // sets the count.
            itemNum = info.RewardMoneyParameter;
            showText = "x" + itemNum;
            SetAwardStyle(info);
        }
        //如果此处是物品
        else
        {
            // Avatars show a time limit from info.Time with no count, and ordinary items show a
            // count. An id that is neither leaves showText empty and sets no award style.
            itemId = (IsMale()) ? info.RewardMale : info.RewardFemale;
            if (Item.IsAvatar(itemId))
            {
                SetAwardStyle(info, true);
                showText = GlobalFunction.GetTimeLimitStr(info.Time);
            }
            else if (Item.IsItem(itemId))
            {
                itemNum = (IsMale()) ? info.RewardParameterMale : info.RewardParameterFemale;
                showText = "x" + itemNum;
                SetAwardStyle(info);
            }
        }
        object item = Item.GetRealItem(itemId);
        if (item != null)
        {
            name = Item.GetItemName(item);
            icon = Item.GetItemIcon(item);
            m_descInfo = Item.GetItemDesc(item);
        }
        if (m_itemContent != null)
        {
            // The item content is initialised even when itemId is still 0.
            m_itemContent.Init(itemId, showText, PrizeTypeBase.ITEMPRIZE);
        }
        if (m_curType == SignInAwardItemType.Item)
        {
            CheckHasSignIn();
        }
    }

    void SetAwardStyle(Sign info, bool isAvt = false)
    {
        if (info == null)
        {
            ClearDataState();
            return;
        }

        // With VIPLevel 0, only the VIP label is blanked. The tag and the style text keep whatever
        // state they had before, which InitOtherUI or ClearItem resets.
        SetVipLv(info.VIPLevel);
        if (info.VIPLevel > 0)
        {
            tagBgVisible = true;
            SetTabBgSprite(!isAvt);
            if (isAvt)
            {
                // Avatar VIP rewards show the time-limit text built from the fixed value 3 rather
                // than from info.Time.
                SetAwardTimeLimit(GlobalFunction.GetTimeLimitStr(3));
            }
            else
            {
                string tempString = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.Award_x2);
                SetAwardTimeLimit(tempString);
            }
        }
    }

    public void CheckHasSignIn()
    {
        if (m_awardInfo != null)
        {
            // A reward counts as signed when its Day is at or before the manager's dayCount. For
            // example, dayCount 5 tags days 1 to 5 and switches them to the disabled state.
            bool isSignIn = m_awardInfo.Day <= SignInMgr.GetInstance().dayCount;
            hasSignInTagVisible = isSignIn;
            if( m_uiStateContent != null )
            {
                m_uiStateContent.OnDisableState( isSignIn );
            }   
        }
    }

    public void ClearItem()
    {
        ClearDataState();
    }

    void ClearDataState()
    {
        SetVipLv(0);
        SetAwardTimeLimit(string.Empty);
        tagBgVisible = false;
    }

    public override void Destroy()
    {
        // Only the UI data this cell created itself is deleted; shared detail-panel data is just
        // dropped.
        if (m_uiData != null)
        {
            m_uiData.Delete();
        }
        m_uiData = null;
        m_sigInUIData = null;
        m_awardInfo = null;
        m_hasSignInTagGO = null;
        base.Destroy();
    }
}
