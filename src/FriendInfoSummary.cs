/*
 * A Unity component that draws one row of a friend list. Awake finds the child labels, sprites and
 * widgets by path. SetFriendInfo stores a FriendInfo and pushes its fields into those children
 * through property setters. Most setters return without a change when their child is missing or
 * the object is inactive in the hierarchy, so values set while hidden are not drawn until they are
 * set again. Selection is shared across rows through static fields: selecting one row deselects
 * the previous one and reports its character to FriendLogicMain and RedPacketMgr. The delete
 * handler removes partners locally and asks for confirmation before sending a delete message for
 * other friends.
 */
using IxbeLix;
using UnityEngine;

[AddComponentMenu("rrmusic/Friend/FriendInfoSummary")]
public class FriendInfoSummary : MonoBehaviour
{
  public FriendInfoSummary()
  {
  }

  private static int MAX_MOOD_LEN = 20;

  public IxbeLix.FriendInfo friendInfo;

  private UILabel txtDistance;
  private UILabel txtMoodNote;
  private UILabel txtFriendVal;
  private GameObject m_FriendValueObj;

  private UISprite m_SexSpr;
  private UISprite m_BackSpr;
  private GameObject m_OfflineObj;
  private GameObject m_SelectedBack;
  private UITexture m_PhotoIcon;
  private GameObject m_objDeleteBtn;
  private VipHeadIcon vipHead;
  private VipName vipName;
  private UIPlayerTitle mPlayerTitle;
  private UserHeadIconWidget mHeadIconWidget;
  private bool mSelected;
  private static long m_LastSelectCharId;
  public static FriendInfoSummary m_LastSelectSummary;

  void Awake()
  {
    MonoToScriptNoParamEvent monoScript;

    txtDistance = NGUITools.FindChildComponent<UILabel>(gameObject, "DistanceLabel");
    txtMoodNote = NGUITools.FindChildComponent<UILabel>(gameObject, "Mood");
    m_FriendValueObj = NGUITools.FindChild(gameObject, "FriendValue");
    txtFriendVal = NGUITools.FindChildComponent<UILabel>(gameObject, "FriendValue/Value");
    m_SexSpr = NGUITools.FindChildComponent<UISprite>(gameObject, "Sex");
    m_BackSpr = NGUITools.FindChildComponent<UISprite>(gameObject, "Back");
    // The event component is given this row as its first parameter only when both the Back sprite
    // and that component exist.
    if (null != m_BackSpr)
    {
      monoScript = m_BackSpr.GetComponent<MonoToScriptNoParamEvent>();
      
      if (null != monoScript)
      {
        monoScript.SetProgramParam1(this);
      }
    }
    m_SelectedBack = NGUITools.FindChild(gameObject, "SelectedBack");
    m_PhotoIcon = NGUITools.FindChildComponent<UITexture>(gameObject, "Photo");
    vipHead = NGUITools.FindChildComponent<VipHeadIcon>(gameObject, "VipHead");
    vipName = NGUITools.FindChildComponent<VipName>(gameObject, "Player/VipName");
    mPlayerTitle = NGUITools.FindChildComponent<UIPlayerTitle>(gameObject, "Player");
    m_OfflineObj = NGUITools.FindChild(gameObject, "Offline");
    m_objDeleteBtn = NGUITools.FindChild(gameObject, "DeleteButton");

    // The delete button starts hidden; the Selected setter shows it only while this row is
    // selected and active.
    if (null != m_objDeleteBtn)
    {
      m_objDeleteBtn.SetActive(false);
    }
    
    // These run before any friendInfo is set: Distance clears its label, an empty Mood shows the
    // default mood text, Sex 0 picks the male sprites, and InRoom does nothing while friendInfo is
    // null.
    Distance = string.Empty;
    Sex = 0;
    Mood = string.Empty;
    InRoom = false;
  }

  //-------------------------------------
  public static long LastSelectCharId
  {
    get { return m_LastSelectCharId; }
  }

  //-------------------------------------
  public static void ForceSetLastSelectCharId(long charId)
  {
    m_LastSelectCharId = charId;
  }

  /// <summary>
  /// Most setters check this, so a value assigned while this object or a parent is inactive is
  /// dropped, not queued.
  /// </summary>
  public bool isActive
  {
    get { return gameObject.activeInHierarchy; }
  }

  /// <summary>
  /// Returns 0 when there is no friendInfo or card; the Selected setter treats 0 as no character
  /// and leaves FriendLogicMain's last selection unchanged.
  /// </summary>
  public long CharId
  {
    get
    {
      if (null != friendInfo && null != friendInfo.SimpleCardInfo)
      {
        return friendInfo.SimpleCardInfo.CharId;
      }
      return 0;
    }
  }

  public string CharName
  {
    get
    {
      if (null != friendInfo && null != friendInfo.SimpleCardInfo)
      {
        return friendInfo.SimpleCardInfo.Name;
      }
      return string.Empty;
    }
  }

  /// <summary>
  /// Reads the name held by the title widget, which ResetVip fills, not the card's name; CharName
  /// returns that one.
  /// </summary>
  public string Name
  {
    get
    {
      if (null != mPlayerTitle)
      {
        return mPlayerTitle.PlayerName;
      }

      return string.Empty;
    }
  }

  public string Distance
  {
    set
    {
      if (null == txtDistance || !isActive)
      {
        return;
      }
      
      txtDistance.text = value;
    }
  }

  public string Mood
  {
    get
    {
      if (null != friendInfo && null != friendInfo.SimpleCardInfo)
      {
        return friendInfo.SimpleCardInfo.MoodMessage;
      }
      return string.Empty;
    }

    set
    {
      if (null == txtMoodNote || !isActive)
      {
        return;
      }
      
      // A null or empty mood shows the configured default mood message instead of a blank label.
      txtMoodNote.text = string.IsNullOrEmpty(value) ? GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.DEFAULT_MOOD_MESSAGE) : value;
    }
  }

  public bool FriendValueVisible
  {
    set
    {
      if (null != m_FriendValueObj)
      {
        m_FriendValueObj.SetActive(value);
      }
    }
  }

  public int FriendValue
  {
    set
    {
      if (null == txtFriendVal)
      {
        return;
      }

      // Unlike most setters, this one also writes while the row is inactive.
      txtFriendVal.text = value.ToString();
    }
  }

  public byte Sex
  {
    get
    {
      if (null != friendInfo && null != friendInfo.SimpleCardInfo)
      {
        return friendInfo.SimpleCardInfo.Sex;
      }
      return 0;
    }
    
    set
    {
      if (!isActive)
      {
        return;
      }

      if (null != m_SexSpr)
      {
        // Any nonzero value counts as female: 0 selects the male icon and male back frame, while 1
        // or 2 select the female ones.
        m_SexSpr.spriteName = (value != 0 ? "Common-FemaleIcon" : "Common-MaleIcon");
      }
      
      if (null != m_BackSpr)
      {
        m_BackSpr.spriteName = (value != 0 ? "Common-FrameBackF002" : "Common-FrameBackM002");
      }
    }
  }

  public UITexture PhotoWidget
  {
    get
    {
      return m_PhotoIcon;
    }
  }

  public string Photo
  {
    set
    {
      if (null == m_PhotoIcon || !isActive)
      {
        return;
      }

      // The previous widget is passed in and the returned one is kept, so OnDestroy releases the
      // latest one.
      mHeadIconWidget = UserHeadIconWidget.ChangeUserHeadIconWidget(mHeadIconWidget, value, m_PhotoIcon);
    }
  }

  public bool Online
  {
    get { return null != friendInfo ? friendInfo.Online : false; }
    set
    {
      if (!isActive)
      {
        return;
      }
      if (null == m_OfflineObj)
      {
        return;
      }
      // The offline marker is shown when value is false and hidden when it is true.
      m_OfflineObj.SetActive(!value);
    }
  }

  public bool InRoom
  {
    get { return null != friendInfo ? friendInfo.InRoom : false; }
    // This only writes through to friendInfo; no child widget shows this flag.
    set { if (null != friendInfo) friendInfo.InRoom = value; }
  }

  /// <summary>
  /// Setting false does not clear m_LastSelectSummary or m_LastSelectCharId, so reselecting the
  /// same row later skips the RedPacketMgr call.
  /// </summary>
  public bool Selected
  {
    get { return mSelected; }
    set
    {
      mSelected = value;

      if (mSelected)
      {
        // Example: for a row with no card, CharId is 0, so FriendLogicMain keeps its old
        // selection, but the row still becomes m_LastSelectSummary with m_LastSelectCharId 0.
        if (CharId != 0)
        {
          FriendLogicMain.Instance.LastSelectedCharId = CharId;
          FriendLogicMain.Instance.LastSelectedCharName = CharName;
        }
        if (m_LastSelectSummary != this)
        {
          if (null != m_LastSelectSummary)
          {
            // The old row's setter runs with false, so it only hides its own highlight and delete
            // button and does not recurse further.
            m_LastSelectSummary.Selected = false;
          }
          m_LastSelectSummary = this;
          m_LastSelectCharId = CharId;
          RedPacketMgr.instance.setPersonInfo(CharId, CharName);
        }
      }
      
      // A row selected while inactive keeps mSelected true, but its highlight and delete button
      // keep their old state until Selected is set again.
      if (isActive)
      {
        if (null != m_SelectedBack)
        {
          m_SelectedBack.gameObject.SetActive(mSelected);
        }
        if (null != m_objDeleteBtn)
        {
          m_objDeleteBtn.SetActive(mSelected);
        }
      }
    }
  }

  public void SetFriendInfo(IxbeLix.FriendInfo pInfo)
  {
    friendInfo = pInfo;

    // A null info or card still replaces the stored reference, but the widgets keep showing the
    // previous friend's values.
    if (null == friendInfo || null == friendInfo.SimpleCardInfo)
    {
      return;
    }

    Distance = MathUtility.CalculateDistanceString(friendInfo.SimpleCardInfo);
    Sex = friendInfo.SimpleCardInfo.Sex;
    Mood = GetMood(pInfo);
    FriendValue = friendInfo.Intimacy;
    FriendValueVisible = friendInfo.TwoWay;
    Photo = friendInfo.SimpleCardInfo.HeadIconId;
    Online = friendInfo.Online;
    // This writes the same value back into friendInfo. OnSetFriendInfo comes after it so that
    // overrides see every widget already filled.
    InRoom = friendInfo.InRoom;
    ResetVip(friendInfo);
    OnSetFriendInfo();
  }

  private string GetMood(IxbeLix.FriendInfo pInfo)
  {
    string mood = string.Empty;

    if (null == pInfo || null == pInfo.SimpleCardInfo)
    {
      return mood;
    }

    // In the partner list, the mood comes from FriendLogicMain by character id rather than from
    // the card.
    if (ERelationType.Partner == FriendLogicMain.Instance.CurrentFriendType)
    {
      mood = FriendLogicMain.Instance.GetPartnerMoodmsg(pInfo.SimpleCardInfo.CharId);
    }
    else
    {
      // This reads the field rather than pInfo; SetFriendInfo assigns the field to the same object
      // before calling, so both refer to it.
      mood = friendInfo.SimpleCardInfo.MoodMessage;
    }
    
    return mood;
  }

  private string GetGuildName(IxbeLix.FriendInfo pInfo)
  {
    string guildName = string.Empty;
    
    if (null == pInfo || null == pInfo.SimpleCardInfo)
    {
      return guildName;
    }

    if (ERelationType.Partner == FriendLogicMain.Instance.CurrentFriendType)
    {
      guildName = FriendLogicMain.Instance.GetPartnerGuildName(pInfo.SimpleCardInfo.CharId);
    }
    else
    {
      guildName = friendInfo.SimpleCardInfo.GuildName;
    }
    
    return guildName;
  }

  private void ResetVip(IxbeLix.FriendInfo friendInfo)
  {
    int vipDecalCfgId;
    
    if (null == friendInfo || null == friendInfo.SimpleCardInfo)
    {
      return;
    }

    // The card's GuildName is overwritten in place, with the partner guild name when the partner
    // list is current, before the card is passed to ResetInfo below.
    friendInfo.SimpleCardInfo.GuildName = GetGuildName(friendInfo);
    vipDecalCfgId = 0;

    if (null != vipHead && isActive)
    {
      vipDecalCfgId = DiamondMemberMgr.Instance.GetVipDecalId(friendInfo.SimpleCardInfo, FashionSubType.HEAD_ICON_FRAME);
      // When DiamondMemberMgr returns 0 for the frame, the default head icon frame from
      // FashionCenterMgr is used instead. The name color below falls back the same way.
      if (vipDecalCfgId == 0)
      {
        vipDecalCfgId = FashionCenterMgr.GetInstance().GetDefaultFashionIdByType(FashionSubType.HEAD_ICON_FRAME);
      }
      vipHead.Reset(vipDecalCfgId);
    }

    if (null != vipName && isActive)
    {
      vipDecalCfgId = DiamondMemberMgr.Instance.GetVipDecalId(friendInfo.SimpleCardInfo, FashionSubType.NAME_COLOR);
      if (vipDecalCfgId == 0)
      {
        vipDecalCfgId = FashionCenterMgr.GetInstance().GetDefaultFashionIdByType(FashionSubType.NAME_COLOR);
      }
      vipName.Reset(vipDecalCfgId);
    }

    if (null != mPlayerTitle && isActive)
    {
      mPlayerTitle.ResetInfo(friendInfo.SimpleCardInfo);
    }
  }

  protected virtual void OnSetFriendInfo()
  {
  }

  void OnEnable()
  {
    // The photo and VIP widgets are switched on and off together with this component.
    VisibleWidget(true);
  }

  void OnDisable()
  {
    VisibleWidget(false);
  }

  void VisibleWidget(bool visible)
  {
    if (null != m_PhotoIcon)
    {
      m_PhotoIcon.gameObject.SetActive(visible);
    }
    
    if (null != vipHead)
      vipHead.gameObject.SetActive(visible);

    if (null != vipName)
    {
      vipName.gameObject.SetActive(visible);
    }
  }

  void OnDestroy()
  {
    UserHeadIconWidget.ReleaseUserHeadIconWidget(mHeadIconWidget);
  }

  public delegate void OnCtrlClickCallBack(long charId, bool selected);
  public OnCtrlClickCallBack onClickCallBack;

  public virtual void OnClick()
  {
    // Selected is set before the callback runs, so the callback receives true and the shared
    // selection is already updated.
    Selected = true;

    if (null == onClickCallBack)
    {
      return;
    }

    onClickCallBack(CharId, Selected);
  }

  public void SetCallHandler(OnCtrlClickCallBack _callHandle)
  {
    onClickCallBack = _callHandle;
  }

  void OnClickFollowFriendRoom()
  {
    FriendLogicMain.Instance.FollowFriendRoom(CharId);
  }

  void OnDelFriend()
  {
    long charId = CharId;
    System.Collections.Generic.List<ChatContactInfo> listFriend;
    int index;
    int iMax;
    ChatContactInfo objchat;
    IxbeLix.FriendInfo pInfo;
    string strData;

    // Partners are removed locally without a confirmation box: the first contact whose charId
    // matches is dropped from the list and from ChatContactInfoMgr, and an update event is fired.
    // If no contact matches, nothing happens.
    if (ERelationType.Partner == FriendLogicMain.Instance.CurrentFriendType)
    {
      listFriend = ChatContactInfoMgr.Instance.GetContactInfoList(ERelationType.Partner);
      if (null == listFriend || listFriend.Count <= 0)
      {
        return;
      }

      index = 0;
      iMax = listFriend.Count;
      while (index < iMax)
      {
        objchat = listFriend[index];
        if (objchat != null && objchat.charId == charId)
        {
          listFriend.RemoveAt(index);
          ChatContactInfoMgr.Instance.DelContactInfo(ERelationType.Partner, charId);
          EventMgr.Instance.FireEvent(EEventType.Friend_Update_Relation_Online_State, null);
          return;
        }
        index++;
      }
      return;
    }

    pInfo = FriendLogicMain.Instance.GetFriendInfo(charId);
    // Unknown friends, friends without a card and the player's own character are refused with an
    // error tip shown for 2 seconds.
    if (null == pInfo || null == pInfo.SimpleCardInfo || charId == PlayerControl.GetInstance().GetControlPlayerCharId())
    {
      MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.DEL_FRIEND_ERROR, 2f);
      return;
    }

    strData = StringFormat.Format(GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.DEL_FRIEND_CONFIRM), pInfo.SimpleCardInfo.Name);
    // charId is boxed as the box's user object and cast back to long in OnDelFriedCallback.
    MessageBox.Instance.CreateMsgBox(strData, OnDelFriedCallback, charId, MessageBox.MessageBoxType.None);
  }

  void OnDelFriedCallback(bool ok, object obj)
  {
    long charId;

    if (ok)
    {
      // This cast depends on the boxed long passed to CreateMsgBox; the delete message is sent
      // only when the player confirms.
      charId = (long)obj;
      FriendLogicMain.Instance.Send_CSDeleteFriendMsg(charId);
    }
  }
}
