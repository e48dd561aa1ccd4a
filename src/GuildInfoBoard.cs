/*
 * Fills and clears a guild summary panel under one root object, covering name, leader, member
 * count, level progress, notice, contribution, donation, wealth, platform VIP experience and guild
 * icon. The constructor looks up each widget by child path once, and a widget that is missing
 * stays null and is skipped later. When the root is active, SetInfo first empties the panel
 * through ClearInfo, then takes level rows from DataLoader and the member's own figures from
 * GuildLogicMain. It also copies VIP experience onto the main guild UI and can ask the owning UI
 * to recheck its system switches.
 */
using UnityEngine;

public class GuildInfoBoard
{
    /// <summary>
    /// 根物件
    /// </summary>
    private GameObject rootObj;
    /// <summary>
    /// The owning guild UI, used only to recheck system switches when SetInfo is asked to.
    /// </summary>
    private GUIGuildMain rootUI;

    private UILabel lblName;
    private UIPlayerTitle lblLeader;
    private UILabel lblLevel;
    private UILabel lblLevelPercent;

    private UILabel lblMemberCount;
    private UILabel lblHonor;
    private UILabel lblHonorPercent;
    private UILabel lblMemberLevel; //当前成员贡献
    private UILabel sprVipExp;          //Vip平台经验
    private UILabel lblNotice;      //公会公告
    private UILabel lblGold;        //公会财富
    private UILabel lblDonateValue; //当前成员捐献度

    private UISlider sliderHonor;
    private UISlider sliderLevel;

    /// <summary>
    /// 公会icon
    /// </summary>
    private UITexture photoTexture;
    /// <summary>
    /// Kept between calls so ChangeUserHeadIconWidget receives the previous widget and ClearInfo
    /// can release it.
    /// </summary>
    private UserHeadIconWidget headIconWidget; //公会Icon用的image控件
    /// <summary>
    /// 荣誉领取详情
    /// </summary>
    private GameObject honorDetailObj;

    public GuildInfoBoard(GameObject root, GUIGuildMain ui)
    {
        rootObj = root;
        rootUI = ui;

        // Lookups happen once here; a missing child leaves its field null, and every later update
        // checks for that.
        lblName = NGUITools.FindChildComponent<UILabel>(rootObj, "Name");
        lblLeader = NGUITools.FindChildComponent<UIPlayerTitle>(rootObj, "Leader");
        lblLevel = NGUITools.FindChildComponent<UILabel>(rootObj, "Level");
        lblLevelPercent = NGUITools.FindChildComponent<UILabel>(rootObj, "LevelPercent");

        lblMemberCount = NGUITools.FindChildComponent<UILabel>(rootObj, "MemberCount");
        lblHonor = NGUITools.FindChildComponent<UILabel>(rootObj, "Honor");
        lblHonorPercent = NGUITools.FindChildComponent<UILabel>(rootObj, "HonorPercent");
        lblMemberLevel = NGUITools.FindChildComponent<UILabel>(rootObj, "MemberLevel");
        sprVipExp = NGUITools.FindChildComponent<UILabel>(rootObj, "VipExp");
        lblNotice = NGUITools.FindChildComponent<UILabel>(rootObj, "Notice");
        lblGold = NGUITools.FindChildComponent<UILabel>(rootObj, "Gold");
        lblDonateValue = NGUITools.FindChildComponent<UILabel>(rootObj, "DonateValue");

        sliderHonor = NGUITools.FindChildComponent<UISlider>(rootObj, "HonorSlider");
        sliderLevel = NGUITools.FindChildComponent<UISlider>(rootObj, "LevelSlider");

        photoTexture = NGUITools.FindChildComponent<UITexture>(rootObj, "Photo/PhotoTex");
        honorDetailObj = NGUITools.FindChild(rootObj, "HonorDetail");
    }

    /// <summary>
    /// 设置UI显示方法
    /// </summary>
    public void SetInfo(IxbeLix.GuildBaseInfo info, bool bCheckRedPacket = false)
    {
        // An inactive panel returns before ClearInfo, so it keeps whatever it showed last until
        // SetInfo runs while it is active.
        if (rootObj == null)
        {
            return;
        }
        if (!rootObj.activeInHierarchy)
        {
            return;
        }

        // Clearing first means that a null info or a missing exp row leaves the panel blank, with
        // the leader, member count and icon hidden.
        ClearInfo();

        //判断外部可用变量
        if (info == null)
        {
            return;
        }

        GuildExp curLvExp = null;
        GuildExp nextLvExp = null;
        GuildHonor guildHonor = null;

        // nextLv is capped at the max level of the normal exp type; for example, with a max of 20
        // and a level of 20, the next level is also 20, so the second row lookup uses an existing
        // level.
        bool curIsMaxLevel = (info.Level >= DataLoader.GetInstance().GetGuildExpMaxLv((ushort)EGuildExpType.ExpType_Normal));    //公会活跃
        var nextLv = info.Level + 1 <= DataLoader.GetInstance().GetGuildExpMaxLv((ushort)EGuildExpType.ExpType_Normal) ? info.Level + 1
                    : DataLoader.GetInstance().GetGuildExpMaxLv((ushort)EGuildExpType.ExpType_Normal);

        curLvExp = DataLoader.GetInstance().GetGuildExp(info.Level);
        if (curLvExp == null)
        {
            // Without both exp rows nothing is filled in, not even the name.
            return;
        }

        nextLvExp = DataLoader.GetInstance().GetGuildExp(nextLv);
        if (nextLvExp == null)
        {
            return;
        }

        if (lblName != null)
        {
            // Appending yields just the guild name, because ClearInfo has just emptied the label.
            lblName.text += info.GuildName;
        }
        if (lblLeader != null && info.LeaderInfo != null)
        {
            lblLeader.gameObject.SetActive(true);
            lblLeader.ResetInfo(info.LeaderInfo.PlayBaseInfo);
        }

        if (lblMemberCount != null)
        {
            lblMemberCount.gameObject.SetActive(true);
            lblMemberCount.text = info.MemberCount + "/" + info.LimitCount;
        }

        //(1) 平台Vip经验
        if (sprVipExp != null)
        {
            sprVipExp.text = info.VipExpCount.ToString();
        }


        //(2)公会公告
        if (lblNotice != null && info.NoticeBoard != null)
        {
            lblNotice.text = info.NoticeBoard;
        }

        //(3)当前成员贡献
        if (lblMemberLevel != null && GuildLogicMain.Instance.MyGuildProperty != null)
        {
            // Contribution, donation and wealth come from the local member's guild property rather
            // than from info, and each label stays empty when that property is null.
            lblMemberLevel.text = GuildLogicMain.Instance.MyGuildProperty.FundAmount.ToString();
        }

        //(4)当前成员捐献度
        if (lblDonateValue != null && GuildLogicMain.Instance.MyGuildProperty != null)
        {
            lblDonateValue.text = GuildLogicMain.Instance.MyGuildProperty.DonateValue.ToString();
        }

        //(5)公会财富
        if (lblGold != null && GuildLogicMain.Instance.MyGuildProperty != null)
        {
            lblGold.text = GuildLogicMain.Instance.MyGuildProperty.GuildGold.ToString();
        }

        //公会Lv+公会活跃度处理
        if (lblLevel != null)
        {
            lblLevel.text = "Lv " + info.Level.ToString();
        }
        // Example: Exp 1000 at this level, 1500 at the next, guild exp 1200 gives 200/500 = 0.4
        // and "40%". At max level both rows match and the bar is shown full.
        if (sliderLevel != null && lblLevelPercent != null)
        {
            sliderLevel.sliderValue = (curIsMaxLevel || nextLvExp.Exp == curLvExp.Exp) ? 1f
                : (info.GuildExp - curLvExp.Exp) / (float)(nextLvExp.Exp - curLvExp.Exp);
            int percent = (int)(sliderLevel.sliderValue * 100);
            lblLevelPercent.text = percent.ToString() + "%";
        }

        // A missing icon is replaced by the default icon, which is written back into the caller's
        // info object.
        if (info.GuildIcon == null)
        {
            info.GuildIcon = DataLoader.GetInstance().GetGuildDefaultIcon();
        }

        if (info.GuildIcon != null && photoTexture != null)
        {
            photoTexture.gameObject.SetActive(true);
            // The previous widget is passed in so the helper can reuse or replace it for the new
            // icon.
            headIconWidget = UserHeadIconWidget.ChangeUserHeadIconWidget(headIconWidget, info.GuildIcon, photoTexture);
        }

        // VIP experience is also copied to the main guild UI's own label, which is found through
        // DynamicUI rather than through rootUI.
        GUIGuildMain guimain = DynamicUI.GetInstance().GuildMainUI;
        if (guimain != null)
        {
            if (guimain.m_GuildVipExpLabel != null)
                guimain.m_GuildVipExpLabel.text = string.Empty + info.VipExpCount;
        }
        // The owning UI rechecks system switches only when the caller asks for it and an owner was
        // given.
        if (bCheckRedPacket && rootUI != null)
            rootUI.CheckSystemSwitch(null);
    }


    /// <summary>
    /// 设置会长信息
    /// </summary>
    /// <param name="info">公会数据</param>
    public void SetLeaderInfo(IxbeLix.GuildBaseInfo info)
    {
        // Updates only the leader title, without clearing anything else, and does nothing if info
        // or its leader is null; unlike SetInfo, it doesn't reactivate a hidden title.
        if (lblLeader != null)
        {
            if (info != null)
            {
                if (null != info.LeaderInfo)
                {
                    lblLeader.ResetInfo(info.LeaderInfo.PlayBaseInfo);
                }
            }
        }
    }

    /// <summary>
    /// 清空公会信息
    /// </summary>
    public void ClearInfo()
    {
        if (lblName != null)
        {
            lblName.text = string.Empty;
        }
        if (lblLeader != null)
        {
            // The title is reset with empty and zero values and -1, then hidden until SetInfo
            // shows it again.
            lblLeader.ResetInfo(string.Empty, 0, 0, 0, string.Empty,-1);
            lblLeader.gameObject.SetActive(false);
        }

        if (lblMemberCount != null)
        {
            lblMemberCount.text = string.Empty;
            lblMemberCount.gameObject.SetActive(false);
        }
        if (lblHonor != null)
        {
            lblHonor.text = string.Empty;
        }
        if (lblDonateValue != null)
        {
            lblDonateValue.text = string.Empty;
        }
        if (sliderHonor != null)
        {
            // The honor label and slider are reset here, but SetInfo doesn't fill them.
            sliderHonor.sliderValue = 0;
        }
        if (lblMemberLevel != null)
        {
            lblMemberLevel.text = string.Empty;
        }
        if (lblMemberLevel != null)
        {
            lblMemberLevel.text = string.Empty;
        }
        if (lblLevel != null)
        {
            lblLevel.text = string.Empty;
        }
        if (sliderLevel != null)
        {
            sliderLevel.sliderValue = 0;
        }
        if (lblLevelPercent != null)
        {
            lblLevelPercent.text = string.Empty;
        }

        //VIP平台经验
        if (sprVipExp != null)
        {
            sprVipExp.text = string.Empty;
        }
        //公告信息
        if (lblNotice != null)
        {
            lblNotice.text = string.Empty;
        }
        //公会财富
        if (lblGold != null)
        {
            lblGold.text = string.Empty;
        }



        if (photoTexture != null)
        {
            photoTexture.gameObject.SetActive(false);
        }

        if (null != honorDetailObj)
        {
            honorDetailObj.SetActive(false);
        }
        // The current icon widget is released after its texture object has been hidden.
        UserHeadIconWidget.ReleaseUserHeadIconWidget(headIconWidget);
    }
}
