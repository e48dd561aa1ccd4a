using UnityEngine;
using System.Runtime;
using System.Runtime.CompilerServices;

public partial class AnnounceUIData
{
    public int CurrentSkillName0_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return (CurrentSkillName0 != null) ? CurrentSkillName0.MsgId : (int)0; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (CurrentSkillName0 != null) CurrentSkillName0.MsgId = value; }
    }

    public bool CurrentSkillName1_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return CurrentSkillName1 != null && CurrentSkillName1.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (CurrentSkillName1 != null) CurrentSkillName1.gameObject.SetActive(value); }
    }

    public bool CurrentSkillName1_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return CurrentSkillName1 != null && CurrentSkillName1.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (CurrentSkillName1 != null) CurrentSkillName1.enabled = value; }
    }

    public string CurrentSkillName1_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return (CurrentSkillName1 != null) ? CurrentSkillName1.text : string.Empty; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (CurrentSkillName1 != null) CurrentSkillName1.text = value; }
    }

    public int CurrentSkillName1_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return (CurrentSkillName1 != null) ? CurrentSkillName1.MsgId : (int)0; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (CurrentSkillName1 != null) CurrentSkillName1.MsgId = value; }
    }

    public bool CurrentSkillName2_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return CurrentSkillName2 != null && CurrentSkillName2.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (CurrentSkillName2 != null) CurrentSkillName2.gameObject.SetActive(value); }
    }

    public bool CurrentSkillName2_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return CurrentSkillName2 != null && CurrentSkillName2.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (CurrentSkillName2 != null) CurrentSkillName2.enabled = value; }
    }

    public string CurrentSkillName2_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return (CurrentSkillName2 != null) ? CurrentSkillName2.text : string.Empty; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (CurrentSkillName2 != null) CurrentSkillName2.text = value; }
    }

    public int CurrentSkillName2_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return (CurrentSkillName2 != null) ? CurrentSkillName2.MsgId : (int)0; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (CurrentSkillName2 != null) CurrentSkillName2.MsgId = value; }
    }

    public bool descLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return descLabel != null && descLabel.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (descLabel != null) descLabel.gameObject.SetActive(value); }
    }

    public bool descLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return descLabel != null && descLabel.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (descLabel != null) descLabel.enabled = value; }
    }

    public string descLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return (descLabel != null) ? descLabel.text : string.Empty; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (descLabel != null) descLabel.text = value; }
    }

    public int descLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return (descLabel != null) ? descLabel.MsgId : (int)0; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (descLabel != null) descLabel.MsgId = value; }
    }

    public bool detailPanelGO_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return detailPanelGO != null && detailPanelGO.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (detailPanelGO != null) detailPanelGO.SetActive(value); }
    }

    public bool detailTitleLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return detailTitleLabel != null && detailTitleLabel.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (detailTitleLabel != null) detailTitleLabel.gameObject.SetActive(value); }
    }

    public bool detailTitleLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return detailTitleLabel != null && detailTitleLabel.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (detailTitleLabel != null) detailTitleLabel.enabled = value; }
    }

    public string detailTitleLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return (detailTitleLabel != null) ? detailTitleLabel.text : string.Empty; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (detailTitleLabel != null) detailTitleLabel.text = value; }
    }

    public int detailTitleLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return (detailTitleLabel != null) ? detailTitleLabel.MsgId : (int)0; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (detailTitleLabel != null) detailTitleLabel.MsgId = value; }
    }

    public bool dragPanel_detailPanel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return dragPanel_detailPanel != null && dragPanel_detailPanel.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (dragPanel_detailPanel != null) dragPanel_detailPanel.gameObject.SetActive(value); }
    }

    public bool dragPanel_detailPanel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return dragPanel_detailPanel != null && dragPanel_detailPanel.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (dragPanel_detailPanel != null) dragPanel_detailPanel.enabled = value; }
    }

    public bool FreeCountsCreateRoom_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return FreeCountsCreateRoom != null && FreeCountsCreateRoom.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (FreeCountsCreateRoom != null) FreeCountsCreateRoom.gameObject.SetActive(value); }
    }

    public bool FreeCountsCreateRoom_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return FreeCountsCreateRoom != null && FreeCountsCreateRoom.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (FreeCountsCreateRoom != null) FreeCountsCreateRoom.enabled = value; }
    }

    public string FreeCountsCreateRoom_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return (FreeCountsCreateRoom != null) ? FreeCountsCreateRoom.text : string.Empty; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (FreeCountsCreateRoom != null) FreeCountsCreateRoom.text = value; }
    }

    public int FreeCountsCreateRoom_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return (FreeCountsCreateRoom != null) ? FreeCountsCreateRoom.MsgId : (int)0; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (FreeCountsCreateRoom != null) FreeCountsCreateRoom.MsgId = value; }
    }

    public bool goBtn_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return goBtn != null && goBtn.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (goBtn != null) goBtn.SetActive(value); }
    }

    public bool itemBg_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return itemBg != null && itemBg.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (itemBg != null) itemBg.SetActive(value); }
    }

    public bool itemBgTabCtrl_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return itemBgTabCtrl != null && itemBgTabCtrl.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (itemBgTabCtrl != null) itemBgTabCtrl.gameObject.SetActive(value); }
    }

    public bool itemBgTabCtrl_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return itemBgTabCtrl != null && itemBgTabCtrl.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (itemBgTabCtrl != null) itemBgTabCtrl.enabled = value; }
    }

    public bool levelAwardPerLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return levelAwardPerLabel != null && levelAwardPerLabel.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (levelAwardPerLabel != null) levelAwardPerLabel.gameObject.SetActive(value); }
    }

    public bool levelAwardPerLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return levelAwardPerLabel != null && levelAwardPerLabel.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (levelAwardPerLabel != null) levelAwardPerLabel.enabled = value; }
    }

    public string levelAwardPerLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return (levelAwardPerLabel != null) ? levelAwardPerLabel.text : string.Empty; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (levelAwardPerLabel != null) levelAwardPerLabel.text = value; }
    }

    public int levelAwardPerLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return (levelAwardPerLabel != null) ? levelAwardPerLabel.MsgId : (int)0; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (levelAwardPerLabel != null) levelAwardPerLabel.MsgId = value; }
    }

    public bool limitLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return limitLabel != null && limitLabel.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (limitLabel != null) limitLabel.gameObject.SetActive(value); }
    }

    public bool limitLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return limitLabel != null && limitLabel.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (limitLabel != null) limitLabel.enabled = value; }
    }

    public string limitLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return (limitLabel != null) ? limitLabel.text : string.Empty; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (limitLabel != null) limitLabel.text = value; }
    }

    public int limitLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return (limitLabel != null) ? limitLabel.MsgId : (int)0; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (limitLabel != null) limitLabel.MsgId = value; }
    }

    public bool mAddSprite_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return mAddSprite != null && mAddSprite.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (mAddSprite != null) mAddSprite.SetActive(value); }
    }

    public bool mAnnounceGoldMoneyLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return mAnnounceGoldMoneyLabel != null && mAnnounceGoldMoneyLabel.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (mAnnounceGoldMoneyLabel != null) mAnnounceGoldMoneyLabel.gameObject.SetActive(value); }
    }

    public bool mAnnounceGoldMoneyLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return mAnnounceGoldMoneyLabel != null && mAnnounceGoldMoneyLabel.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (mAnnounceGoldMoneyLabel != null) mAnnounceGoldMoneyLabel.enabled = value; }
    }

    public string mAnnounceGoldMoneyLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return (mAnnounceGoldMoneyLabel != null) ? mAnnounceGoldMoneyLabel.text : string.Empty; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (mAnnounceGoldMoneyLabel != null) mAnnounceGoldMoneyLabel.text = value; }
    }

    public int mAnnounceGoldMoneyLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return (mAnnounceGoldMoneyLabel != null) ? mAnnounceGoldMoneyLabel.MsgId : (int)0; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (mAnnounceGoldMoneyLabel != null) mAnnounceGoldMoneyLabel.MsgId = value; }
    }

    public bool mAnnounceShopMoneyLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return mAnnounceShopMoneyLabel != null && mAnnounceShopMoneyLabel.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (mAnnounceShopMoneyLabel != null) mAnnounceShopMoneyLabel.gameObject.SetActive(value); }
    }

    public bool mAnnounceShopMoneyLabel_enabled
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return mAnnounceShopMoneyLabel != null && mAnnounceShopMoneyLabel.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (mAnnounceShopMoneyLabel != null) mAnnounceShopMoneyLabel.enabled = value; }
    }

    public string mAnnounceShopMoneyLabel_Text
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return (mAnnounceShopMoneyLabel != null) ? mAnnounceShopMoneyLabel.text : string.Empty; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (mAnnounceShopMoneyLabel != null) mAnnounceShopMoneyLabel.text = value; }
    }

    public int mAnnounceShopMoneyLabel_MsgId
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return (mAnnounceShopMoneyLabel != null) ? mAnnounceShopMoneyLabel.MsgId : (int)0; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (mAnnounceShopMoneyLabel != null) mAnnounceShopMoneyLabel.MsgId = value; }
    }

    public bool mDetailTVObject_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return mDetailTVObject != null && mDetailTVObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (mDetailTVObject != null) mDetailTVObject.SetActive(value); }
    }

    public bool mGoldLabel_Active
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get { return mGoldLabel != null && mGoldLabel.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { if (mGoldLabel != null) mGoldLabel.gameObject.SetActive(value); }
    }

}
