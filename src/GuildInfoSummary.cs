/*
 * A row in a guild list that shows one guild's summary and, through a static reference shared by
 * all rows, keeps at most one row selected. InitCtrl must run first to find the child labels and
 * objects by path. setInfo then resets the row with ClearInfo, fills the labels from the guild
 * record, shows only the stat that matches the list's current sort type, and loads the icon. A
 * click sets Selected, which deselects the previous row, records this guild's id, switches the
 * background state and refreshes the apply buttons before the callback is told.
 */
using UnityEngine;

public class GuildInfoSummary : MonoBehaviour
{
    public IxbeLix.GuildBaseInfo guildInfo;

    /// <summary>
    /// Static, so it is shared by every row and outlives any single row. It is written whenever a
    /// row becomes selected.
    /// </summary>
    static long lastSelectGuildId = 0;
    /// <summary>
    /// The row that was selected most recently. The Selected setter uses it to deselect that row
    /// when another one is chosen.
    /// </summary>
    public static GuildInfoSummary lastSelectSummary = null;

    bool bSelected = false;

    GameObject groupRootObj;

    UILabel groupName;
    UILabel lblLevel;
    UILabel lblMemberCount;
    UILabel lblNotice;

    GameObject objMemberLevel;
    UILabel lblMemberLevel;
    GameObject objHonor;
    UILabel lblHonor;
    GameObject objVipEx;
    UILabel lblVipEx;
    GameObject objPop;
    UILabel lblPop;
    UITexture photoTexture;
    /// <summary>
    /// Kept between setInfo calls so ChangeUserHeadIconWidget can reuse it. It is released in
    /// OnDestroy.
    /// </summary>
    UserHeadIconWidget headIconWidget = null;
    GameObject objApplyBtn;
    GameObject objNotApplyBtn;
    GameObject objSelectedBg;
    public OnGuildCtrlClickCallBack onClickCallBack;

    /// <summary>
    /// Each child is found by a fixed path under this object, and a child that is not found leaves
    /// its field null. The label setters check for null and skip those labels. Call this before
    /// setInfo, or every setter finds null fields and nothing is shown.
    /// </summary>
    public void InitCtrl()
    {
        groupName = NGUITools.FindChildComponent<UILabel>(gameObject, "GroupName");

        lblLevel = NGUITools.FindChildComponent<UILabel>(gameObject, "Level/Label");

        lblMemberCount = NGUITools.FindChildComponent<UILabel>(gameObject, "MemberCount/Label");

        lblNotice = NGUITools.FindChildComponent<UILabel>(gameObject, "Notice/Label");
        
        objMemberLevel = NGUITools.FindChild(gameObject, "MemberLevel");
        lblMemberLevel = NGUITools.FindChildComponent<UILabel>(gameObject, "MemberLevel/Label");

        objHonor = NGUITools.FindChild(gameObject, "Honor");
        lblHonor = NGUITools.FindChildComponent<UILabel>(gameObject, "Honor/Label");

        objVipEx = NGUITools.FindChild(gameObject, "VIPExp");
        lblVipEx = NGUITools.FindChildComponent<UILabel>(gameObject, "VIPExp/Label");

        objPop = NGUITools.FindChild(gameObject, "Pop");
        lblPop = NGUITools.FindChildComponent<UILabel>(gameObject, "Pop/Label");

        photoTexture = NGUITools.FindChildComponent<UITexture>(gameObject, "Photo/PhotoTex");

        objApplyBtn = NGUITools.FindChild(gameObject, "ButtonGroup/ApplyJoinButton");
        objNotApplyBtn = NGUITools.FindChild(gameObject, "ButtonGroup/CancelJoinButton");

        objSelectedBg = NGUITools.FindChild(gameObject, "SelectedBack");
    }

    public UILabel GetNameLabel()
    {
        return groupName;
    }

    public static long LastSelectGuildId
    {
        get { return lastSelectGuildId; }
        set { lastSelectGuildId = value; }
    }

    public long GuildId
    {
        // Returns 0 when no guild is assigned, so selecting an empty row records 0 as the last
        // selected id.
        get { return guildInfo == null ? 0 : guildInfo.GuildId; }
    }

    public GameObject RootObj
    {
        get { return groupRootObj; }
        set { groupRootObj = value; }
    }

    public bool Selected
    {
        get { return bSelected; }
        // Setting true on a new row first sets the previous row to false, then makes this row the
        // shared selection. Setting true on the row that is already selected skips that swap but
        // applies the visuals again. Setting false leaves lastSelectSummary pointing at this row.
        set
        {
            bSelected = value;
            if (bSelected)
            {
                if(lastSelectSummary != this)
                {
                    if (null != lastSelectSummary)
                    {
                        // This runs the previous row's setter with false, which takes the else
                        // branch, so the recursion stops after one level.
                        lastSelectSummary.Selected = false;
                    }

                    lastSelectSummary = this;
                    lastSelectGuildId = GuildId;
                }

                objSelectedBg.GetComponent<UIStateContents>().OnSelectedState();
            }
            else
            {
                objSelectedBg.GetComponent<UIStateContents>().OnNormalState();
            }
            objSelectedBg.GetComponent<UISlicedSprite>().depth = 0;

            // Which buttons are visible depends on the selection, so they are recomputed on every
            // change.
            RefreshBtnVisible();
        }
    }

    void SetGuildName(string name)
    {
        if (groupName != null)
        {
            groupName.text = name;
        }
    }

    void SetNotice(string notice)
    {
        if (lblNotice != null)
        {
            // A null or empty notice is replaced with the localized no-notice message. ClearInfo
            // passes "...", which is not empty, so that text is shown as it is.
            if (!string.IsNullOrEmpty(notice))
            {
                lblNotice.text = notice;
            }
            else
            {
                lblNotice.text = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.GUILD_LIST_NO_NOTICE);
            }
        }
    }

    void SetGuildLevel(int level)
    {
        if (null != lblLevel)
            lblLevel.text = "Lv " + level;
    }

    void SetMemberCount(int nCount, int nMax)
    {
        if (lblMemberCount != null)
        {
            // For example, 12 members with a limit of 30 shows as "12/30".
            lblMemberCount.text = nCount + "/" + nMax;
        }
    }

    void SetMemberLevel(int nCount)
    {
        if (lblMemberLevel != null)
        {
            lblMemberLevel.text = nCount.ToString();
        }
    }

    void SetVipEx(int nCount)
    {
        if (lblVipEx != null)
        {
            lblVipEx.text = nCount.ToString();
        }
    }

    void SetPop(long nCount)
    {
        if (lblPop != null)
        {
            lblPop.text = nCount.ToString();
        }
    }

    public void setInfo(IxbeLix.GuildBaseInfo info)
    {
        // Clearing first means a null info leaves the row showing placeholders, with guildInfo
        // null.
        ClearInfo();

        guildInfo = info;
        if (guildInfo == null)
            return;

        SetGuildName(guildInfo.GuildName); 
        SetGuildLevel(guildInfo.Level);
        SetMemberCount(guildInfo.MemberCount, info.LimitCount);
        SetNotice(guildInfo.NoticeBoard);

        SetVipEx(guildInfo.VipExpCount);
        SetMemberLevel(guildInfo.AverageLevel);
        SetPop(guildInfo.PopularityCount);
        if (lblHonor != null)
            lblHonor.text = guildInfo.HonorLevel.ToString();

        // Must come after the labels are filled; it only decides which one of the stat rows is
        // visible.
        UpdateShowState();

        // A missing icon is replaced with the default from the UI settings. This writes into the
        // passed record itself, so anything else holding that record also sees the default.
        if (guildInfo.GuildIcon == null)
        {
            guildInfo.GuildIcon = GlobalScriptInstanceMgr.Instance.UISetting.GuildDefaultIcon;
        }

        // info and guildInfo are the same reference, so this check sees the default icon assigned
        // just above.
        if (info.GuildIcon != null && photoTexture != null)
        {
            headIconWidget = UserHeadIconWidget.ChangeUserHeadIconWidget(headIconWidget, info.GuildIcon, photoTexture);
        }


        // When the row is selected, this reads guildInfo.ApplyFlag, which is why it runs after
        // guildInfo is assigned.
        RefreshBtnVisible();
    }

    /// <summary>
    /// Shows placeholders: name "---", members "1/1", notice "...", levels 1, VIP exp and
    /// popularity 0. It hides the apply button. It does not touch the honor label or the cancel
    /// button.
    /// </summary>
    public void ClearInfo()
    {
        SetGuildName("---");
        SetMemberCount(1, 1);
        SetNotice("...");
        SetGuildLevel(1);
        SetMemberLevel(1);
        SetVipEx(0);
        SetPop(0);

        if (objApplyBtn != null)
        {
            objApplyBtn.SetActive(false);
        }
    }

    // 根据状态更新显示条目
    void UpdateShowState()
    {
        // Honor, VipExp, MemberLevel and MemberPopularity each show exactly one of the four stat
        // objects and hide the others. MemberCount, Search and the enum's zero value hide all
        // four. Any other value leaves them as they were.
        switch (GuildLogicMain.Instance.GuildListQueryType)
        {
            case IxbeLix.GuildSortType.Honor:
                if (objMemberLevel != null)
                    objMemberLevel.SetActive(false);
                if (objHonor != null)
                    objHonor.SetActive(true);
                if (objVipEx != null)
                    objVipEx.SetActive(false);
                if (objPop != null)
                    objPop.SetActive(false);
                break;
            case IxbeLix.GuildSortType.VipExp:
                if (objMemberLevel != null)
                    objMemberLevel.SetActive(false);
                if (objHonor != null)
                    objHonor.SetActive(false);
                if (objVipEx != null)
                    objVipEx.SetActive(true);
                if (objPop != null)
                    objPop.SetActive(false);
                break;
            case IxbeLix.GuildSortType.MemberLevel:
                if (objMemberLevel != null)
                    objMemberLevel.SetActive(true);
                if (objHonor != null)
                    objHonor.SetActive(false);
                if (objVipEx != null)
                    objVipEx.SetActive(false);
                if (objPop != null)
                    objPop.SetActive(false);
                break;
            case IxbeLix.GuildSortType.MemberPopularity:
                if (objMemberLevel != null)
                    objMemberLevel.SetActive(false);
                if (objHonor != null)
                    objHonor.SetActive(false);
                if (objVipEx != null)
                    objVipEx.SetActive(false);
                if (objPop != null)
                    objPop.SetActive(true);
                break;
            case IxbeLix.GuildSortType.MemberCount:
                if (objMemberLevel != null)
                    objMemberLevel.SetActive(false);
                if (objHonor != null)
                    objHonor.SetActive(false);
                if (objVipEx != null)
                    objVipEx.SetActive(false);
                if (objPop != null)
                    objPop.SetActive(false);
                break;
            case IxbeLix.GuildSortType.Search:
                if (objMemberLevel != null)
                    objMemberLevel.SetActive(false);
                if (objHonor != null)
                    objHonor.SetActive(false);
                if (objVipEx != null)
                    objVipEx.SetActive(false);
                if (objPop != null)
                    objPop.SetActive(false);
                break;
            case default(IxbeLix.GuildSortType):
                if (objMemberLevel != null)
                    objMemberLevel.SetActive(false);
                if (objHonor != null)
                    objHonor.SetActive(false);
                if (objVipEx != null)
                    objVipEx.SetActive(false);
                if (objPop != null)
                    objPop.SetActive(false);
                break;
            default:
                break;
        }
    }

    void Start()
    {
    }

    void OnDestroy()
    {
        // Releases the icon widget that setInfo created or reused.
        UserHeadIconWidget.ReleaseUserHeadIconWidget(headIconWidget);
    }

    /// <summary>
    /// Selected is set before the callback, so by the time it runs the previous row is already
    /// cleared. The callback always receives true.
    /// </summary>
    public virtual void OnClick()
    {
        Selected = true;
        if (null != onClickCallBack)
            onClickCallBack(guildInfo, Selected);
    }

    /// <summary>
    /// The GameObject argument is ignored; this only forwards to OnClick.
    /// </summary>
    public void doClick(GameObject obj)
    {
        OnClick();
    }

    /// <summary>
    /// Hands this row's guild record to the guild logic. It is null if setInfo never received a
    /// guild.
    /// </summary>
    public void OnApplyJoinClick()
    {
        GuildLogicMain.Instance.OnApplyJoinClick(guildInfo);
    }

    public void OnNotApplyJoinClick()
    {
        GuildLogicMain.Instance.OnNotApplyJoinClick(guildInfo);
    }

    /// <summary>
    /// Only a selected row shows a button, and only when the player has no guild (MyGuildInfo
    /// null). In that case an ApplyFlag of 0 shows the apply button and any other value shows the
    /// cancel button. In every other case both buttons are hidden.
    /// </summary>
    void RefreshBtnVisible()
    {
        if (Selected)
        {
            if (GuildLogicMain.Instance.MyGuildInfo == null)
            {
                if (guildInfo.ApplyFlag == 0)
                {
                    if (objApplyBtn != null)
                    {
                        objApplyBtn.SetActive(true);
                    }

                    if (objNotApplyBtn != null)
                    {
                        objNotApplyBtn.SetActive(false);
                    }
                }
                else
                {
                    if (objApplyBtn != null)
                    {
                        objApplyBtn.SetActive(false);
                    }

                    if (objNotApplyBtn != null)
                    {
                        objNotApplyBtn.SetActive(true);
                    }
                }
            }
            else
            {
                if (objApplyBtn != null)
                {
                    objApplyBtn.SetActive(false);
                }

                if (objNotApplyBtn != null)
                {
                    objNotApplyBtn.SetActive(false);
                }
            }
        }
        else
        {
            if (objApplyBtn != null)
            {
                objApplyBtn.SetActive(false);
            }
            if (objNotApplyBtn != null)
            {
                objNotApplyBtn.SetActive(false);
            }
        }
    }
}
