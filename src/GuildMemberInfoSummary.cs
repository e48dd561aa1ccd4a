/*
 * Displays one guild member or applicant as a UI row and tracks which row is selected across all
 * rows. Awake calls InitCtrl, which finds the child widgets by path and blanks distance, sex and
 * mood. setInfo then stores the member record and pushes its fields through the write-only
 * properties, each of which skips its update when its widget is missing or the row is inactive.
 * Selection is shared through static fields, so selecting one row deselects the previous one and
 * records the new CharId. Clicks set Selected and raise an optional callback, and
 * RefreshBtnVisible shows the kick or approve/reject buttons from the current guild view and the
 * local player's authority.
 */
using System;
using UnityEngine;

public class GuildMemberInfoSummary : MonoBehaviour
{
    /// <summary>
    /// Character id of the last selected row, shared by all instances and kept after that row is
    /// reused or destroyed; the property and ForceSetLastSelectCharId write it directly without
    /// touching lastSelectSummary.
    /// </summary>
    private static long lastSelectCharId=0;
    public static long LastSelectCharId
    {
        get { return lastSelectCharId; }
        set { lastSelectCharId = value; }
    }

    /// <summary>
    /// Changes only the stored id; the visual selection and lastSelectSummary stay as they are.
    /// </summary>
    public static void ForceSetLastSelectCharId(long charId)
    {
        lastSelectCharId = charId;
    }
    
    /// <summary>
    /// Row currently selected across all instances; the Selected setter uses it to clear the
    /// previous row before recording a new one.
    /// </summary>
    public static GuildMemberInfoSummary lastSelectSummary=null;

    /// <summary>
    /// Record shown by this row, stored by setInfo even when null; CharId, Sex and Online then fall
    /// back to 0 or false.
    /// </summary>
    public IxbeLix.GuildMemInfo guildMemberInfo;


    private static int MAX_MOOD_LEN=20;

    private UserHeadIconWidget headIconWidget;

    // 距离
    private UILabel txtDistance;

    // 留言
    private UILabel txtMoodNote;

    // 签到
    private UILabel txtSignIn;

    // 捐献
    private UILabel txtDonateValue;

    // 职位
    private UILabel txtDegree;
    
    // 名字
    private UILabel txtName;

    // 性别
    private UISprite imgSex;

    // 性别背景
    private UISprite imgBack;

    private GameObject OfflineObj;
    private UITexture imgPhotoIcon;
    private VipHeadIcon vipHead;
    private VipName vipName;
    private UIPlayerTitle PlayerTitle;

    //是/否
    private GameObject BtnGroupObj;
   
    //踢人按钮
    private GameObject BtnKickObj;

    // 最后签到显示(公会成员信息)
    private GameObject objSignIn;

    // 本周捐献显示(公会成员信息)
    private GameObject objDonateValue;

    // 官阶图标
    private GameObject objDegree;

    private GameObject objSelectedBg;

    /// <summary>
    /// Backing field of Selected.
    /// </summary>
    private bool bSelected = false;
    


    /// <summary>
    /// Every display setter checks this, so values assigned while the row is inactive in the
    /// hierarchy are dropped rather than applied later; setInfo must run again after activation to
    /// show them.
    /// </summary>
    public bool isActive
    {
        get
        {
            return gameObject.activeInHierarchy;
        }
    }
    /// <summary>
    /// Yields 0 when there is no record or base info, so the click callback and lastSelectCharId
    /// can receive 0.
    /// </summary>
    public long CharId
    {
        get
        {
            if (guildMemberInfo == null || guildMemberInfo.PlayBaseInfo == null)
            {
                return 0;
            }
            else
            {
                return guildMemberInfo.PlayBaseInfo.CharId;
            }
        }
    }

    public UILabel nameLabel
    {
        get
        {
            return txtName;
        }
    }

    /// <summary>
    /// Text is set only when the label exists and the row is active; the colour follows the
    /// member's sex, so with no record (as in InitCtrl) the label keeps its previous colour.
    /// </summary>
    public string Distance
    {
        set
        {
            if (null != txtDistance)
            {
                if (!isActive)
                    return;
                txtDistance.text = value;
                if (guildMemberInfo != null && guildMemberInfo.PlayBaseInfo != null)
                {
                    txtDistance.color = GlobalScriptInstanceMgr.Instance._DataLoader.GetPlayerNameColor(guildMemberInfo.PlayBaseInfo.Sex);
                    txtDistance.effectColor = GlobalScriptInstanceMgr.Instance._DataLoader.GetPlayerNameEffectColor(guildMemberInfo.PlayBaseInfo.Sex);
                }
            }
        }
    }

    /// <summary>
    /// A null or empty value is replaced by the default mood message, so the empty string set in
    /// InitCtrl still shows the default text on an active row.
    /// </summary>
    public string Mood
    {
        set
        {
            if (!isActive || null == txtMoodNote)
            {
                return;
            }

            string mood=(string.IsNullOrEmpty(value)
                 // 使用默认签名
                 ? GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.DEFAULT_MOOD_MESSAGE)
                 : value);

            txtMoodNote.text=mood;
        }
    }

    /// <summary>
    /// Takes the last sign-in as Unix seconds, converts it to local time and compares local
    /// calendar dates rather than elapsed hours. Example: signed in at 23:50 yesterday and now
    /// 00:10 gives deltaDay 1, so the day-count message is formatted with "1"; the same date gives
    /// the today message. A missing message leaves the label empty.
    /// </summary>
    public int SignIn
    {
        set
        {
            if (null == txtSignIn)
            {
                return;
            }

            if (!isActive)
            {
                return;
            }

            string result;

            DateTime startTime = new DateTime(1970, 1, 1);
            startTime=startTime.ToLocalTime();
            DateTime now = DateTime.Now;
            TimeSpan timeSpan = now - startTime;
            int nowSecond = (int)timeSpan.TotalSeconds;

            // Local time of the sign-in.
            startTime=new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(value).ToLocalTime();
            // Whole-day difference between the local calendar days of now and the sign-in.
            int deltaDay = (now.Date - startTime.Date).Days;

            if (deltaDay == 0)
            {
                result = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.GUILD_TODAY);
            }
            else
            {
                result = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.Guild_Signday);
                if (result != null)
                    result = StringFormat.Format(result, deltaDay.ToString());
            }
            // Checked after the day count so that 0, meaning no sign-in, replaces whatever message
            // that count produced.
            if (value == 0)
            {
                result = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.GUILD_NONO);
            }

            if (result != null)
                txtSignIn.text = result;
            else
                txtSignIn.text = string.Empty;
        }
    }

    public int DonateValue
    {
        set
        {
            if(null == txtDonateValue)
            {
                return;
            }

            if (!isActive)
            {
                return;
            }

            txtDonateValue.text = value.ToString();
        }
    }

    /// <summary>
    /// The three known degrees map to their message text; any other value clears the label, and so
    /// does a missing message.
    /// </summary>
    public IxbeLix.GuildDegree Degree
    {
        set
        {
            string result = "";

            if (null == txtDegree)
            {
                return;
            }

            if (!isActive)
            {
                return;
            }

            if(value==IxbeLix.GuildDegree.DegreeLeader)
            {
                result = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.GUILD_LEADER);
            }
            else if(value==IxbeLix.GuildDegree.DegreeAssistance)
            {
                result = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.GUILD_ASSIST);
            }
            else if(value==IxbeLix.GuildDegree.DegreeMember)
            {
                result = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.GUILD_MEMBER);
            }
            else
            {
                result = string.Empty;
            }

            if (result != null)
                txtDegree.text = result;
            else
                txtDegree.text = string.Empty;
        }
    }



    /// <summary>
    /// The getter reads the stored record, while the setter only swaps sprites and leaves the
    /// record unchanged; 0 picks the male icon and frame, any other value the female ones.
    /// </summary>
    public byte Sex
    {
        get
        {
            if (guildMemberInfo != null && guildMemberInfo.PlayBaseInfo != null)
            {
                return guildMemberInfo.PlayBaseInfo.Sex;
            }
            else
            {
                return 0;
            }
        }
        set
        {
            if (null != imgSex)
            {
                if (isActive)
                    imgSex.spriteName = (value == 0 ? "Common-MaleIcon" : "Common-FemaleIcon");
            }

            if (null != imgBack && isActive)
            {
                imgBack.spriteName = (value == 0 ? "Common-FrameBackM002" : "Common-FrameBackF002");
            }
        }
    }

    //设置图标
    public string Photo
    {
        // ChangeUserHeadIconWidget receives the current widget and returns the one to keep, which
        // is stored so OnDestroy can release it.
        set
        {
            if (null == imgPhotoIcon)
            {
                return;
            }
            if (isActive)
                headIconWidget = UserHeadIconWidget.ChangeUserHeadIconWidget(headIconWidget, value, imgPhotoIcon);
        }
    }

    /// <summary>
    /// Setting true on a row other than lastSelectSummary first sets the old row's Selected to
    /// false, which runs that row's normal state and button refresh, then records this row and its
    /// CharId. Setting true again on the same row only reapplies the visual state. Setting false
    /// leaves lastSelectSummary and lastSelectCharId unchanged.
    /// </summary>
    public bool Selected
    {
        get
        {
            return bSelected;
        }

        set
        {
            bSelected = value;
            
            if (bSelected)
            {
                if (lastSelectSummary!=this)
                {
                    if(lastSelectSummary!=null)
                        lastSelectSummary.Selected = false;

                    lastSelectSummary = this;
                    ClientLog.Instance.LogEx("set"+CharId+name);
                    lastSelectCharId = CharId;
                }

                if (objSelectedBg != null)
                {
                    UIStateContents sc = objSelectedBg.GetComponent<UIStateContents>();
                    if (null != sc)
                    {
                        sc.OnSelectedState();
                    }
                }
            }
            else
            {
                
                if (objSelectedBg != null)
                {
                    UIStateContents sc = objSelectedBg.GetComponent<UIStateContents>();
                    if (null != sc)
                    {
                        sc.OnNormalState();
                    }
                }
            }

            // The depth is reset to 0 in both states; when SelectedBack exists it needs a
            // UISlicedSprite component.
            if (objSelectedBg != null)
            {
                objSelectedBg.GetComponent<UISlicedSprite>().depth = 0;
            }
            RefreshBtnVisible();
        }
    }

    /// <summary>
    /// The getter reads the record; the setter only toggles the offline marker, which is shown when
    /// the value is false.
    /// </summary>
    public bool Online
    {
        get
        {
            return (guildMemberInfo != null && guildMemberInfo.Online);
        }

        set
        {
            if (OfflineObj != null)
            {
                OfflineObj.SetActive(!value);
            }
        }
    }

    /// <summary>
    /// With a null record or base info the record is stored but nothing is redrawn, so the row
    /// keeps its earlier display. Otherwise the shared fields are filled first, then the
    /// list-specific columns, VIP frame, buttons and subclass hook.
    /// </summary>
    public void setInfo(IxbeLix.GuildMemInfo pGuildMemberInfo)
    {
        guildMemberInfo = pGuildMemberInfo;

        if (guildMemberInfo == null || guildMemberInfo.PlayBaseInfo == null)
        {
            return;
        }

        // 玩家称号
        if (PlayerTitle != null)
        {
            PlayerTitle.ResetInfo(guildMemberInfo.PlayBaseInfo);
        }

        // 离线
        Online = guildMemberInfo.Online;

        // 性别
        Sex = guildMemberInfo.PlayBaseInfo.Sex;

        // 个性签名
        Mood = guildMemberInfo.MoodMessage;

        // 头像
        Photo = guildMemberInfo.PlayBaseInfo.HeadIcon;

        // 距离
        Distance =  MathUtility.CalculateDistanceString(
            guildMemberInfo.PlayBaseInfo.CharId,
            guildMemberInfo.Open,
			guildMemberInfo.Location,
		    guildMemberInfo.Latitude,
		    guildMemberInfo.Longitude);

        // The applicant list hides the sign-in, donation and degree columns; other lists show each
        // column and fill it from the record.
        if (GuildLogicMain.Instance.GuildMemShowType == GuildMemList_ShowType.ApplyList)
        {
            if (objSignIn != null)
            {
                objSignIn.SetActive(false);
            }

            if (objDonateValue != null)
            {
                objDonateValue.SetActive(false);
            }

            if (objDegree != null)
            {
                objDegree.SetActive(false);
            }
        }
        else
        {
            // 最后签到
            if (objSignIn != null)
            {
                objSignIn.SetActive(true);
                SignIn = guildMemberInfo.LastSignInDate;
            }

            // 本周捐献
            if (objDonateValue != null)
            {
                objDonateValue.SetActive(true);
                DonateValue = guildMemberInfo.LastWeekDonation;
            }

            if (objDegree != null)
            {
                objDegree.SetActive(true);
                Degree = guildMemberInfo.Degree;
            }
        }

        // ResetVip reads PlayBaseInfo without a check; here the early return above has already
        // ruled out null.
        ResetVip(guildMemberInfo);

        RefreshBtnVisible();

        OnSetGuildMemberInfo();
    }

    public void ResetVip(IxbeLix.GuildMemInfo guildMemberInfo)
    {
        if (null != vipHead)
        {
            vipHead.Reset(DiamondMemberMgr.Instance.GetVipDecalId(guildMemberInfo.PlayBaseInfo, IxbeLix.FashionSubType.HEAD_ICON_FRAME));
        }
    }

    /// <summary>
    /// Subclass hook, called last in setInfo once every field and button has been updated.
    /// </summary>
    protected virtual void OnSetGuildMemberInfo()
    {
        
    }

    /// <summary>
    /// Paths are relative to this object; a child that is not found leaves its field null, and the
    /// matching setter then does nothing. The closing assignments blank the row, with Sex 0 giving
    /// the male sprites.
    /// </summary>
    public void InitCtrl()
    {
        txtDistance = NGUITools.FindChildComponent<UILabel>(gameObject, "Distance");
        txtMoodNote = NGUITools.FindChildComponent<UILabel>(gameObject, "Mood");
        txtSignIn = NGUITools.FindChildComponent<UILabel>(gameObject, "SignIn/Label");
        txtDonateValue = NGUITools.FindChildComponent<UILabel>(gameObject, "Donate/Label");
        txtDegree = NGUITools.FindChildComponent<UILabel>(gameObject, "Degree");
        txtName = NGUITools.FindChildComponent<UILabel>(gameObject, "Player/Name");
        imgSex = NGUITools.FindChildComponent<UISprite>(gameObject, "Sex");
        imgBack = NGUITools.FindChildComponent<UISprite>(gameObject, "Back");
        OfflineObj = NGUITools.FindChild(gameObject, "Offline");
        imgPhotoIcon = NGUITools.FindChildComponent<UITexture>(gameObject, "Photo");
        vipHead = NGUITools.FindChildComponent<VipHeadIcon>(gameObject, "Player/VipHead");
        vipName = NGUITools.FindChildComponent<VipName>(gameObject, "Player/VipName");
        PlayerTitle = NGUITools.FindChildComponent<UIPlayerTitle>(gameObject, "Player");
        this.BtnGroupObj = NGUITools.FindChild(gameObject, "YesOrNoGroup");
        this.BtnKickObj = NGUITools.FindChild(gameObject, "KickOffBtn");
        objSignIn = NGUITools.FindChild(gameObject, "SignIn");
        objDonateValue = NGUITools.FindChild(gameObject, "Donate");
        objDegree = NGUITools.FindChild(gameObject, "Degree");
        objSelectedBg = NGUITools.FindChild(gameObject, "SelectedBack");

        Distance = string.Empty;
        Sex = 0;
        Mood = string.Empty;
    }

    private void Awake()
    {
        InitCtrl();
    }

    private void Start()
    {
        
    }

    /// <summary>
    /// Releases the head icon widget last returned through Photo.
    /// </summary>
    private void OnDestroy()
    {
       
        UserHeadIconWidget.ReleaseUserHeadIconWidget(headIconWidget);

    }
    
    /// <summary>
    /// OnClick passes CharId and the Selected state it has just set to true.
    /// </summary>
    public delegate void OnGuildMemberCtrlClickCallBack(long targetId, bool setSelected);
    public OnGuildMemberCtrlClickCallBack onGuildMemberClickCallBack;
    public virtual void OnClick()
    {
        Selected = true;
        if(onGuildMemberClickCallBack != null)
            onGuildMemberClickCallBack(CharId, Selected);
    }
    /// <summary>
    /// Public wrappers take a GameObject argument, ignore it and forward to the private handlers.
    /// </summary>
    public void doOnClick(GameObject obj)
    {
        OnClick();
    }

    private void OnCtrlClick()
    {
        OnClick();
    }

    /// <summary>
    /// Approve and reject pass the applicant's CharId to GuildLogicMain and need a record with base
    /// info.
    /// </summary>
    private void OnAgreeJoinGuildClick()
    {
        GuildLogicMain.Instance.OnAgreeJoinGuildClick(guildMemberInfo.PlayBaseInfo.CharId);
    }
    public void doOnAgreeJoinGuildClick(GameObject obj)
    {
        OnAgreeJoinGuildClick();
    }
    private void OnDisAgreeJoinGuildClick()
    {
        GuildLogicMain.Instance.OnDisAgreeJoinGuildClick(guildMemberInfo.PlayBaseInfo.CharId);
    }
    public void doOnDisAgreeJoinGuildClick(GameObject obj)
    {
        OnDisAgreeJoinGuildClick();
    }

    /// <summary>
    /// Returns early while the guild main UI is absent. The kick button shows only on the selected
    /// row, in the member-list view of guild members, for someone other than the local player.
    /// Assistants also need RemoveAdmin and plain members need RemoveUser, so leaders never get it.
    /// The approve/reject group ignores selection and shows in the member-list view of applicants
    /// when PassApply is granted.
    /// </summary>
    private void RefreshBtnVisible()
    {
        if( DynamicUI.GetInstance().GuildMainUI == null)
            return;
        GuildAuthority authority = GuildLogicMain.Instance.GetMyGuildAuthority();

        if (Selected)
        {
            bool showKickBtn = (DynamicUI.GetInstance().GuildMainUI.ShowGuildType == GuildUIShowType.GuildMemList) &&
                                 (GuildLogicMain.Instance.GuildMemShowType == GuildMemList_ShowType.GuildMember);
            bool visible = false;

            // Compares against the controlled player so the local player's own row never offers a
            // kick button.
            if (guildMemberInfo.PlayBaseInfo.CharId != PlayerControl.GetInstance().ControlPlayer.CharId)
            {
                if (authority != null)
                {
                    if (guildMemberInfo.Degree == IxbeLix.GuildDegree.DegreeAssistance)
                    {
                        visible = showKickBtn && authority!=null && authority.RemoveAdmin;
                    }
                    else if (guildMemberInfo.Degree == IxbeLix.GuildDegree.DegreeMember)
                    {
                        visible = showKickBtn && authority!=null && authority.RemoveUser;
                    }
                }
            }
            if (BtnKickObj != null)
            {
                BtnKickObj.SetActive(visible);
            }
        }
        else
        {
            if (BtnKickObj != null)
            {
                BtnKickObj.SetActive(false);
            }
        }

        //有权限
        if ((DynamicUI.GetInstance().GuildMainUI.ShowGuildType == GuildUIShowType.GuildMemList) 
            &&(GuildLogicMain.Instance.GuildMemShowType == GuildMemList_ShowType.ApplyList)
            && authority!=null
            && authority.PassApply)
        {
            if (BtnGroupObj != null)
            {
                BtnGroupObj.SetActive(true);
            }
        }
        else
        {
            if (BtnGroupObj != null)
            {
                BtnGroupObj.SetActive(false);
            }
        }
    }
}
