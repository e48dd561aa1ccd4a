/*
 * Runs an egg-breaking lottery screen built from NGUI widgets. OnInitMainUI finds the widgets by
 * path under m_strUIRoot, caches objects for five eggs in lists indexed by egg number, and
 * registers three event handlers that OnDestroyUI removes again. The public methods step through a
 * draw: highlight an egg, play the break and gift-out effects, show the broken egg and its prize,
 * then reveal what the other eggs held. m_CurrentEggEffectIndex is set by PlayEggHightLightMovie
 * and read by the break, gift and broken-egg methods, so the highlight must be chosen first. A
 * pool viewer shows award rows beside a rotatable avatar preview, and a select panel lets the
 * player switch eggs.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class GUILottery : GUIBase
{
    /// <summary>
    /// Its children are taken by egg number through GetChild in hideEggBrokenIcon, ShowBrokenEgg
    /// and HideEggObj, so child order must match Egg0..Egg4.
    /// </summary>
    private GameObject m_EggsParent;
    /// <summary>
    /// Base-item ids whose icons OnDestroyUI releases through ItemIconLoader before clearing the
    /// list.
    /// </summary>
    private List<int> m_ItemList = new List<int>();
    private UIGrid m_StarAwardItemGrid;
    private GameObject m_StarAwardPanel;
    private GameObject m_StarAwardItemParent;
    private GameObject m_StarAwardGridParent;
    private GameObject m_StarAwardItem;
    /// <summary>
    /// Clones of the star-award template made by ShowLotteryGiftList; ClearLotteryGiftList destroys
    /// them immediately.
    /// </summary>
    private List<GameObject> m_ItemListObj2 = new List<GameObject>();
    /// <summary>
    /// Item ids whose icons were loaded for the star-award list or the won gift. Their icons are
    /// released by bag type on the next clear.
    /// </summary>
    private List<int> m_ItemList2 = new List<int>();
    /// <summary>
    /// Item ids filled into the other eggs' show-gift slots. ShowOtherLotteryGift and
    /// ClearLotteryGiftList release their icons.
    /// </summary>
    private List<int> m_ItemList3 = new List<int>();
    /// <summary>
    /// The one "Button" child that HightLightPropItem has shown, hidden again before another item
    /// is highlighted.
    /// </summary>
    private GameObject m_HightLightObj;
    /// <summary>
    /// Each egg's "Effect" child, indexed by egg number and holding null where the object was not
    /// found.
    /// </summary>
    private List<GameObject> m_EggsObjList = new List<GameObject>();
    private List<BaseIconDisplayOld> m_EggsIconList = new List<BaseIconDisplayOld>();
    private List<BaseIconDisplayOld> m_EggsBreakIconList = new List<BaseIconDisplayOld>();
    private List<GameObject> m_EggsBreadIconList = new List<GameObject>();
    private List<GameObject> m_EggsEffectUpList = new List<GameObject>();
    private List<GameObject> m_EggsGiftList = new List<GameObject>();
    private List<GameObject> m_EggsShowGiftList = new List<GameObject>();
    /// <summary>
    /// Entries created in the select panel. The first one is clicked automatically, and guide code
    /// looks entries up by item id.
    /// </summary>
    private List<UIItemContent> m_SelectEggPanelEggArray;
    /// <summary>
    /// Index of the egg being played. It starts at 0 and only changes to a non-negative value in
    /// PlayEggHightLightMovie.
    /// </summary>
    private int m_CurrentEggEffectIndex;
    private GameObject m_PlayerParent;
    private GameObject m_PlayerBackObj;
    private PlayerRotationSliderEvent m_RotaScript;
    private PlayerAvatarBodyCtrl playerAvtCtrl;
    /// <summary>
    /// The 10-draw and 50-draw options. Their colliders are switched off by SetEnableCheckBox to
    /// block clicks while a draw runs.
    /// </summary>
    private UICheckbox m_10CheckBox;
    private BoxCollider m_10CheckBoxCollider;
    private UICheckbox m_50CheckBox;
    private BoxCollider m_50CheckBoxCollider;
    private UILabel m_ItemName;
    private UILabel m_ItemCount;
    private GameObject m_ViewLotteryPoolObj;
    /// <summary>
    /// Captured once at init and restored by every ShowLotteryGiftList, so each list starts from
    /// its original scroll position.
    /// </summary>
    private Vector3 m_StarAwardLocalPos;
    private Vector4 m_StarAwardClipRange;
    private UIPanel m_StarAwardPanelScript;
    private GameObject m_EffectParent;
    private UITabcrtlContents m_HitTabCtrl;
    private UISprite m_HitBtnFont;
    private UILabel m_PublicItemLbl;
    private GameObject m_ShowAwardItemObj;
    private UIGrid m_ShowAwardGrid;
    private UILabel m_ViewAvatarNameLabel;
    private GameObject m_ShowAwardPanelGo;
    private UILabel m_CostLabel;
    /// <summary>
    /// Objects hidden while the pool viewer is open and shown again when it closes; OnInitMainUI
    /// only adds EggPanel.
    /// </summary>
    private List<GameObject> m_PlayerConflictObjs = new List<GameObject>();
    private UILabel m_LeftTimes;
    private GameObject m_LeftTimesObj;
    private GuiLotteryUIData m_uiData = new GuiLotteryUIData();
    private LotteryItemDetailInfo m_itemDetailInfo;
    /// <summary>
    /// The UITexture of each egg's BreakIcon. They are disabled at init and on every
    /// RefreshLotteryItem, and only ShowBrokenEgg enables one.
    /// </summary>
    private List<UITexture> allBreakIconObj = new List<UITexture>();
    /// <summary>
    /// Award rows cloned for the pool viewer. They are kept and reused by position across
    /// ViewLotteryPool calls, and only hidden on close.
    /// </summary>
    private List<GameObject> m_awardItems = new List<GameObject>();
    /// <summary>
    /// Every item slot under the award rows' Grid children. UpdateSelectObj reads each slot's name
    /// as its item id.
    /// </summary>
    private List<GameObject> m_allAwardGo = new List<GameObject>();
    private bool m_isFirstAdd;
    /// <summary>
    /// A zero value means not recorded yet. The first ViewLotteryPool stores the award panel's
    /// start position and clip centre here.
    /// </summary>
    private Vector3 m_AwardPanelPosition;
    private Vector2 m_AwardPanelCenter;
    /// <summary>
    /// Idle-animation timer. m_intervalAni is the current wait and m_fStartTime is when it began.
    /// </summary>
    private float m_intervalAni;
    private float m_fStartTime;
    /// <summary>
    /// Latch for checkBreakVisible, reset in OnDestroyUI so the check runs again on the next open.
    /// </summary>
    private bool isBreadLoaded;
    [MonoToScriptFunAttribute("GUILottery.OnClickItemPress")]
    private void OnClickItemPress(MonoToScriptBase MonoParam)
    {
        // ViewLotteryPool sets Param1 to an award's VItemIDs entry. It is expected to be a
        // List<ItemIDInfo>, and each entry goes to ChangeAvatar for the preview; any other type
        // skips the avatar change.
        if (MonoParam == null)
        {
            return;
        }
        if (MonoParam.GetProgramParam1() == null)
        {
            return;
        }
        List<ItemIDInfo> vList = MonoParam.GetProgramParam1() as List<ItemIDInfo>;
        if (vList != null)
        {
            for (int i = 0; i < vList.Count; i++)
            {
                ItemIDInfo itemIDInfo = vList[i];
                if (itemIDInfo != null)
                {
                    LotteryMgr.Instance.ChangeAvatar(itemIDInfo);
                }
            }
        }
        // Runs even when no avatar changed, re-marking slots against LotteryMgr's current
        // selection.
        UpdateSelectObj(null);
    }
    [MonoToScriptFunAttribute("GUILottery.OnClickItemHold")]
    private void OnClickItemHold(MonoToScriptBase MonoParam)
    {
        // The detail panel is shown before the parameter check. Without a parameter it shows with
        // whatever content it last held.
        m_uiData.LotteryDetailPanel_Active = true;
        if (MonoParam != null && MonoParam.GetProgramParam1() != null)
        {
            // Param2 carries the award item id that ViewLotteryPool stored next to Param1.
            int itemID = (int)MonoParam.GetProgramParam2();
            m_uiData.LotteryDetailPanelAni.Reset();
            m_uiData.LotteryDetailPanelAni.Play(true);
            // Created lazily from the template on first hold. OnDestroyUI drops it, so a new open
            // builds it again.
            if (m_itemDetailInfo == null)
            {
                m_itemDetailInfo = new LotteryItemDetailInfo();
                m_itemDetailInfo.Init(m_uiData.LotteryItemDetailInfoTemplate);
            }
            // The description stays empty for bag types other than base item or avatar, and when
            // the record is missing.
            string description = string.Empty;
            string timeText = LotteryMgr.Instance.GetItemTime(itemID);
            EBagItemType bagType = Item.GetBagType(itemID);
            if (bagType == EBagItemType.EBagItemType_BaseItem)
            {
                BaseItem baseItem = DataLoader.GetInstance().GetBaseItem(itemID);
                if (baseItem != null)
                {
                    description = baseItem.SzDescription;
                }
            }
            else if (bagType == EBagItemType.EBagItemType_BaseAvatar)
            {
                BaseAvatar baseAvatar = DataLoader.GetInstance().GetBaseAvatar(itemID);
                if (baseAvatar != null)
                {
                    description = baseAvatar.SzDescription;
                }
            }
            if (m_itemDetailInfo.m_uiItemContent != null)
            {
                m_itemDetailInfo.m_uiItemContent.Init(itemID, string.Empty, IxbeLix.PrizeTypeBase.ITEMPRIZE);
            }
            m_itemDetailInfo.LotteryItemDetailInfoContent_Text = description;
            m_itemDetailInfo.LotteryItemDetailInfoDate_Text = timeText;
        }
        if (m_uiData.LotteryDetailPanelAni != null)
        {
            m_uiData.LotteryDetailPanelAni.Play(true);
        }
    }
    [MonoToScriptFunAttribute("GUILottery.OnClickItemRelease")]
    private void OnClickItemRelease(MonoToScriptBase MonoParam)
    {
        // Hiding on release makes the detail panel a press-and-hold preview.
        m_uiData.LotteryDetailPanel_Active = false;
    }
    /// <summary>
    /// Hides every cached BreakIcon object so only intact eggs show.
    /// </summary>
    private void OnLoadOK()
    {
        foreach (GameObject breakIcon in m_EggsBreadIconList)
        {
            if (breakIcon != null)
            {
                breakIcon.SetActive(false);
            }
        }
    }
    public override void OnInitMainUI()
    {
        GameObject foundObj = null;
        // Binds m_uiData to the root object; this must happen before any of its properties are set
        // below.
        m_uiData.Init(m_UIObject);
        m_isFirstAdd = true;
        m_uiData.LotteryDetailPanel_Active = false;
        // These three delegates are removed with equal delegates in OnDestroyUI, so handler
        // targets must stay the same methods.
        EventMgr.Instance.RegisterEvent(EEventType.UpdateSystemSwitch, new HandleEvent(CheckSystemSwitch));
        EventMgr.Instance.RegisterEvent(EEventType.Lottery_RestTimes, new HandleEvent(UpdateRestTimes));
        EventMgr.Instance.RegisterEvent(EEventType.Lottery_UpdateSelet, new HandleEvent(UpdateSelectObj));
        m_EggsParent = GameObject.Find(m_strUIRoot + "/Main/EggPanel/Eggs");
        m_StarAwardGridParent = GameObject.Find(m_strUIRoot + "/Main/Reward/Reward");
        m_StarAwardPanel = GameObject.Find(m_strUIRoot + "/Main/Reward");
        // The Reward0 template is hidden and only cloned. The panel's position and clip range are
        // saved for ShowLotteryGiftList to restore.
        if (null != m_StarAwardPanel)
        {
            m_StarAwardLocalPos = m_StarAwardPanel.transform.localPosition;
            m_StarAwardPanelScript = m_StarAwardPanel.GetComponent<UIPanel>();
            if (null != m_StarAwardPanelScript)
            {
                m_StarAwardClipRange = m_StarAwardPanelScript.clipRange;
            }
            m_StarAwardItemParent = GameObject.Find(m_strUIRoot + "/Main/Reward/Reward/Grid");
            if (null != m_StarAwardItemParent)
            {
                m_StarAwardItemGrid = m_StarAwardItemParent.GetComponent<UIGrid>();
            }
            m_StarAwardItem = GameObject.Find(m_strUIRoot + "/Main/Reward/Reward/Grid/Reward0");
            if (null != m_StarAwardItem)
            {
                m_StarAwardItem.SetActive(false);
            }
            m_StarAwardPanel.SetActive(false);
        }
        // Without lottery data the method stops here. The eggs, checkboxes, labels, the
        // UiLoadFinish call and the idle timer start are then skipped, and those fields stay null.
        LotteryData lotteryData = LotteryMgr.Instance.GetLotteryData();
        if (lotteryData == null)
        {
            return;
        }
        lotteryData.FillPoolMap();
        allBreakIconObj.Clear();
        // Five eggs, Egg0 to Egg4. The same count is used in checkBreakVisible, hideEggBrokenIcon
        // and ShowOtherLotteryGift.
        for (int i = 0; i < 5; i++)
        {
            foundObj = GameObject.Find(m_strUIRoot + "/Main/EggPanel/Eggs/Egg" + i.ToString());
            if (null != foundObj)
            {
                BaseIconDisplayOld item = new BaseIconDisplayOld();
                item.InitCtrl(foundObj, "Icon", null);
                // The "Icon" child shows Sprite1 and the "BreakIcon" child shows Sprite2.
                // RefreshLotteryItem swaps both when the lottery data changes.
                item.SetIcon(lotteryData.Sprite1, null);
                m_EggsIconList.Add(item);
                item = new BaseIconDisplayOld();
                item.InitCtrl(foundObj, "BreakIcon", null);
                item.SetIcon(lotteryData.Sprite2, null);
                m_EggsBreakIconList.Add(item);
                if (foundObj.transform.Find("BreakIcon") != null)
                {
                    GameObject breadIcon = foundObj.transform.Find("BreakIcon").gameObject;
                    m_EggsBreadIconList.Add(breadIcon);
                    // Kept hidden with its texture disabled until ShowBrokenEgg turns it on for
                    // the chosen egg.
                    breadIcon.SetActive(false);
                    UITexture breakTexture = breadIcon.GetComponent<UITexture>();
                    if (breakTexture != null)
                    {
                        breakTexture.enabled = false;
                        allBreakIconObj.Add(breakTexture);
                    }
                }
            }
            // These four lists get an entry for every egg, even a null one, so index i always
            // means egg i. The icon lists above only grow for eggs that were found.
            foundObj = GameObject.Find(m_strUIRoot + "/Main/EggPanel/Eggs/Egg" + i.ToString() + "/Effect");
            m_EggsObjList.Add(foundObj);
            foundObj = GameObject.Find(m_strUIRoot + "/Main/EggPanel/Eggs/Egg" + i.ToString() + "/BreakEffect");
            m_EggsEffectUpList.Add(foundObj);
            foundObj = GameObject.Find(m_strUIRoot + "/Main/EggPanel/Rewards/Reward" + i.ToString());
            m_EggsGiftList.Add(foundObj);
            foundObj = GameObject.Find(m_strUIRoot + "/Main/EggPanel/ShowRewards/Reward" + i.ToString());
            m_EggsShowGiftList.Add(foundObj);
        }
        foundObj = GameObject.Find(m_strUIRoot + "/Main/EggPanel/BottomGroup/SelectArea/Check0/Checkbox");
        if (foundObj != null)
        {
            m_10CheckBox = foundObj.GetComponent<UICheckbox>();
            if (null != m_10CheckBox)
            {
                // Both options start unchecked, so GetBrokeEggTimes returns LotteryTimes1 until
                // the player picks one.
                m_10CheckBox.Set(false, false);
            }
            m_10CheckBoxCollider = foundObj.GetComponent<BoxCollider>();
        }
        foundObj = GameObject.Find(m_strUIRoot + "/Main/EggPanel/BottomGroup/SelectArea/Check1/Checkbox");
        if (foundObj != null)
        {
            m_50CheckBox = foundObj.GetComponent<UICheckbox>();
            if (null != m_50CheckBox)
            {
                m_50CheckBox.Set(false, false);
            }
            m_50CheckBoxCollider = foundObj.GetComponent<BoxCollider>();
        }
        foundObj = GameObject.Find(m_strUIRoot + "/Main/EggPanel/TopGroup/EggName");
        if (foundObj != null)
        {
            m_ItemName = foundObj.GetComponent<UILabel>();
        }
        foundObj = GameObject.Find(m_strUIRoot + "/Main/EggPanel/TopGroup/Number/Num");
        if (foundObj != null)
        {
            m_ItemCount = foundObj.GetComponent<UILabel>();
        }
        m_PlayerBackObj = GameObject.Find(m_strUIRoot + "/Main/CheckPanel/PlayerBack");
        m_PlayerParent = GameObject.Find(m_strUIRoot + "/Main/CheckPanel/PlayerBack/PlayerPos");
        foundObj = GameObject.Find(m_strUIRoot + "/Main/CheckPanel/PlayerBack/NameLabel");
        if (foundObj != null)
        {
            m_ViewAvatarNameLabel = foundObj.GetComponent<UILabel>();
        }
        m_ViewLotteryPoolObj = GameObject.Find(m_strUIRoot + "/Main/CheckPanel");
        if (m_ViewLotteryPoolObj != null)
        {
            foundObj = GameObject.Find(m_strUIRoot + "/Main/CheckPanel/PlayerBack/BGP/Back");
            if (foundObj != null)
            {
                m_RotaScript = foundObj.GetComponent<PlayerRotationSliderEvent>();
                playerAvtCtrl = foundObj.GetComponent<PlayerAvatarBodyCtrl>();
                // The avatar body controller on the preview background is handed to LotteryMgr,
                // which drives the preview avatar.
                LotteryMgr.Instance.SetPlayerAvatarCtrl(playerAvtCtrl);
            }
            m_ShowAwardItemObj = GameObject.Find(m_strUIRoot + "/Main/CheckPanel/Main/Award/Award0");
            m_ShowAwardPanelGo = GameObject.Find(m_strUIRoot + "/Main/CheckPanel/Main/Award");
            if (m_ShowAwardItemObj != null)
            {
                m_ShowAwardItemObj.SetActive(false);
            }
            foundObj = GameObject.Find(m_strUIRoot + "/Main/CheckPanel/Main/Award/Grid");
            if (foundObj != null)
            {
                m_ShowAwardGrid = foundObj.GetComponent<UIGrid>();
            }
            // The pool viewer starts hidden. m_PlayerConflictObjs is still empty at this point, so
            // nothing else is re-shown.
            SetPlayerObjVisible(false);
        }
        m_EffectParent = GameObject.Find(m_strUIRoot + "/Main/GetGiftEffect");
        foundObj = GameObject.Find(m_strUIRoot + "/Main/EggPanel/BottomGroup/HitButton");
        if (foundObj != null)
        {
            m_HitTabCtrl = foundObj.GetComponent<UITabcrtlContents>();
        }
        foundObj = GameObject.Find(m_strUIRoot + "/Main/EggPanel/BottomGroup/HitButton/Font");
        if (foundObj != null)
        {
            m_HitBtnFont = foundObj.GetComponent<UISprite>();
        }
        foundObj = GameObject.Find(m_strUIRoot + "/Main/EggPanel/TopGroup/AwardInfoLabel");
        if (foundObj != null)
        {
            m_PublicItemLbl = foundObj.GetComponent<UILabel>();
            // The public label stays hidden until FillItemObj in public-label mode or
            // SetPublicLabelMsg shows it.
            foundObj.SetActive(false);
        }
        foundObj = GameObject.Find(m_strUIRoot + "/Main/EggPanel/BottomGroup/BoxInfo");
        if (foundObj != null)
        {
            m_CostLabel = foundObj.GetComponent<UILabel>();
        }
        m_LeftTimesObj = GameObject.Find(m_strUIRoot + "/Main/EggPanel/TopGroup/FreeTimes");
        foundObj = GameObject.Find(m_strUIRoot + "/Main/EggPanel/TopGroup/FreeTimes/Label");
        if (foundObj != null)
        {
            m_LeftTimes = foundObj.GetComponent<UILabel>();
        }
        m_uiData.leftTimesGo_Active = false;
        GameObject eggPanel = GameObject.Find(m_strUIRoot + "/Main/EggPanel");
        // The egg panel is the one object swapped out while the pool viewer is visible.
        m_PlayerConflictObjs.Add(eggPanel);
        LotteryMgr.Instance.UiLoadFinish();
        this.CloseSelectPanel();
        // Starts the idle timer. Because m_intervalAni is still 0, the first Update after init
        // fires PlayRest at once.
        this.m_fStartTime = Time.time;
    }
    public override void OnInitMainUIResources()
    {
        base.OnInitMainUIResources();
        // The egg list is requested only after the base resources have been set up.
        LotteryMgr.Instance.SendToMessageToServerGetEggList(false);
    }
    public override void Update()
    {
        // Example: if PlayRest fires at t=10 and Random.Range picks 17.3, the next one fires on
        // the first frame with Time.time of at least 27.3.
        if (Time.time - this.m_fStartTime >= this.m_intervalAni)
        {
            this.m_intervalAni = UnityEngine.Random.Range(15f, 20f);
            this.m_fStartTime = Time.time;
            LotteryMgr.Instance.PlayRest();
        }
    }
    public override bool OnSystemKeyReturn()
    {
        // The back key closes the innermost layer first: the pool viewer, then an open select
        // panel, otherwise the whole lottery UI. Every branch returns true.
        if (this.m_ViewLotteryPoolObj != null && this.m_ViewLotteryPoolObj.activeSelf)
        {
            LotteryMgr.Instance.CloseViewPool();
            return true;
        }
        if (!(this.m_uiData.selectPanel != null) || !this.m_uiData.selectPanel_Active)
        {
            LotteryMgr.Instance.CloseLotteryUI();
            return true;
        }
        LotteryMgr.Instance.CloseSelectPanel();
        return true;
    }
    private void UpdateRestTimes(object param)
    {
        if (this.m_uiData == null)
        {
            return;
        }
        // The event parameter must be a boxed int. The counter is made visible whenever an update
        // arrives.
        int restTimes = (int)param;
        this.m_uiData.leftTimesGo_Active = true;
        this.m_uiData.leftTimesLabel_Text = restTimes.ToString();
    }
    public void checkBreakVisible()
    {
        // Runs its hiding pass once per UI lifetime, and waits until Egg0's BreakIcon texture has
        // a material before doing so.
        if (this.isBreadLoaded)
        {
            return;
        }
        GameObject firstEgg = null;
        firstEgg = GameObject.Find(this.m_strUIRoot + "/Main/EggPanel/Eggs/Egg0");
        if (firstEgg == null || NGUITools.FindChild(firstEgg, "BreakIcon") == null)
        {
            return;
        }
        if (NGUITools.FindChild(firstEgg, "BreakIcon").GetComponent<UITexture>().material == null)
        {
            return;
        }
        for (int i = 0; i < 5; i++)
        {
            GameObject egg = GameObject.Find(this.m_strUIRoot + "/Main/EggPanel/Eggs/Egg" + i.ToString());
            if (egg != null && NGUITools.FindChild(egg, "BreakIcon") != null && NGUITools.FindChild(egg, "BreakIcon").GetComponent<UITexture>().material != null)
            {
                NGUITools.FindChild(egg, "BreakIcon").SetActive(false);
            }
            // The latch is set on the first pass, so eggs whose material is still missing are not
            // revisited by later calls.
            this.isBreadLoaded = true;
        }
    }
    public void RevertRewardPanel()
    {
        if (!(this.m_uiData.rewardPanel != null))
        {
            return;
        }
        // Zeroes the clip centre and stops the SpringPanel so the reward list stays at its start
        // instead of springing back to a dragged offset.
        this.m_uiData.rewardPanel.clipCenter = Vector2.zero;
        SpringPanel springPanel = this.m_uiData.rewardPanel.GetComponent<SpringPanel>();
        if (springPanel != null)
        {
            springPanel.enabled = false;
        }
    }
    public Transform PlayerParent
    {
        get
        {
            if (null != this.m_PlayerParent)
            {
                return this.m_PlayerParent.transform;
            }
            return null;
        }
    }
    public void ShowPlayerAvatar(bool bShow)
    {
        if (this.m_PlayerBackObj == null)
        {
            return;
        }
        if (bShow)
        {
            this.m_PlayerBackObj.SetActive(true);
            // The player animation is started only when the preview becomes visible.
            LotteryMgr.Instance.ActivePlayerAnim();
        }
        else
        {
            this.m_PlayerBackObj.SetActive(false);
        }
    }
    private void CheckSystemSwitch(object objParam)
    {
        // Nothing happens while the lottery system switch is on. When it is off, the return button
        // receives OnReturn, closing the screen as if it had been pressed.
        if (ServerInfoMgr.Instance.GetSystemSwitch(IxbeLix.ESystemSwitch.Lottery, false))
        {
            return;
        }
        if (this.m_uiData.ReturnBtn != null)
        {
            this.m_uiData.ReturnBtn.SendMessage("OnReturn", null, SendMessageOptions.DontRequireReceiver);
        }
    }
    public override void OnDestroyUI()
    {
        // Clears the last result so a later open does not show it again.
        LotteryMgr.Instance.lastResult = null;
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdateSystemSwitch, new HandleEvent(CheckSystemSwitch));
        EventMgr.Instance.UnRegisterEvent(EEventType.Lottery_RestTimes, new HandleEvent(UpdateRestTimes));
        EventMgr.Instance.UnRegisterEvent(EEventType.Lottery_UpdateSelet, new HandleEvent(UpdateSelectObj));
        this.isBreadLoaded = false;
        // Icons are released while the id lists are still filled, and only then are the lists
        // cleared.
        foreach (int itemId in this.m_ItemList)
        {
            ItemIconLoader.Instance.Delete(EBagItemType.EBagItemType_BaseItem, itemId, null);
        }
        foreach (BaseIconDisplayOld iconDisplay in this.m_EggsIconList)
        {
            iconDisplay.Delete();
        }
        foreach (BaseIconDisplayOld breakIconDisplay in this.m_EggsBreakIconList)
        {
            breakIconDisplay.Delete();
        }
        this.m_EggsIconList.Clear();
        this.m_EggsBreakIconList.Clear();
        this.m_ItemList.Clear();
        this.m_EggsObjList.Clear();
        this.m_EggsEffectUpList.Clear();
        this.m_EggsGiftList.Clear();
        this.m_EggsShowGiftList.Clear();
        this.m_itemDetailInfo = null;
        this.m_awardItems.Clear();
        LotteryMgr.Instance.ClearSelectIDData();
        this.m_allAwardGo.Clear();
        LotteryMgr.Instance.ResetControlPlayer();
    }
    /// <summary>
    /// Lights the chosen egg (its Effect child) and darkens the others; -1 darkens all. The last
    /// chosen egg stays current for the break and gift effects that follow.
    /// </summary>
    public void PlayEggHightLightMovie(int iIndex)
    {
        for (int i = 0; i < this.m_EggsObjList.Count; i++)
        {
            if (this.m_EggsObjList[i] != null)
            {
                this.m_EggsObjList[i].SetActive(i == iIndex);
            }
        }
        // A negative index darkens all eggs but keeps the remembered egg. That lets the break and
        // gift effects that follow target it.
        if (iIndex >= 0)
        {
            this.m_CurrentEggEffectIndex = iIndex;
        }
    }
    public void PlayBrokeEggMovie()
    {
        // Turns off all highlights before the kick effect is placed on the remembered egg.
        this.PlayEggHightLightMovie(-1);
        if (this.m_CurrentEggEffectIndex < 0 || this.m_CurrentEggEffectIndex >= this.m_EggsEffectUpList.Count)
        {
            return;
        }
        GameObject breakEffect = this.m_EggsEffectUpList[this.m_CurrentEggEffectIndex];
        if (breakEffect == null)
        {
            return;
        }
        // The effect is parented to the egg's BreakEffect object and lives for the configured kick
        // time.
        float lotteryEggKickTime = (float)GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().LotteryCfg.LotteryEggKickTime;
        EffLoadParam param = new EffLoadParam(lotteryEggKickTime, true, breakEffect.transform, Vector3.one, Vector3.zero, false, null, true, null);
        EffectTools.Instance.AutoPlayAndDel(EFFECT_ID.EFFECT_ID_KICKEGG, param);
    }
    public void PlayGiftOutEffect()
    {
        this.PlayEggHightLightMovie(-1);
        if (this.m_CurrentEggEffectIndex < 0 || this.m_CurrentEggEffectIndex >= this.m_EggsObjList.Count)
        {
            return;
        }
        GameObject eggEffect = this.m_EggsObjList[this.m_CurrentEggEffectIndex];
        if (eggEffect == null)
        {
            return;
        }
        // The gift-out effect lasts for the part of the egg animation after the kick. For example,
        // a stop time of 3 and a kick time of 1 give 2.
        float giftEffectTime = (float)(GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().LotteryCfg.LotteryEggAnimationStopTime - GlobalScriptInstanceMgr.Instance._DataLoader.GetBaseCfg().LotteryCfg.LotteryEggKickTime);
        EffLoadParam param = new EffLoadParam(giftEffectTime, true, eggEffect.transform, Vector3.one, Vector3.zero, false, null, true, null);
        EffectTools.Instance.AutoPlayAndDel(EFFECT_ID.EFFECT_ID_GIFTOUT, param);
    }
    public void PlayGetGiftEffect(int nLvl)
    {
        if (this.m_EffectParent == null)
        {
            return;
        }
        // Old effects are destroyed immediately so repeated calls do not stack. Levels 0, 1 and 2
        // map to GIFT1, GIFT2 and GIFT3; any other level only clears.
        foreach (Transform oldEffect in this.m_EffectParent.transform)
        {
            UnityEngine.Object.DestroyImmediate(oldEffect.gameObject);
        }
        EFFECT_ID effectId;
        if (nLvl == 0)
        {
            effectId = EFFECT_ID.EFFECT_ID_GIFT1;
        }
        else if (nLvl == 1)
        {
            effectId = EFFECT_ID.EFFECT_ID_GIFT2;
        }
        else if (nLvl == 2)
        {
            effectId = EFFECT_ID.EFFECT_ID_GIFT3;
        }
        else
        {
            return;
        }
        // The 9999 lifetime keeps the effect in place until the next call clears it.
        EffLoadParam param = new EffLoadParam(9999f, true, this.m_EffectParent.transform, Vector3.one, Vector3.zero, false, null, true, null);
        EffectTools.Instance.AutoPlayAndDel(effectId, param);
    }
    public void ResetEggPool()
    {
        // Re-enables the 10 and 50 options, then resets every child egg to its intact icon and
        // hides both sets of gift slots.
        this.SetEnableCheckBox(true);
        if (!(null != this.m_EggsParent))
        {
            return;
        }
        Transform egg = null;
        // Walks the actual children of Eggs rather than a fixed five.
        for (int i = 0; i < this.m_EggsParent.transform.childCount; i++)
        {
            egg = this.m_EggsParent.transform.GetChild(i);
            if (egg != null)
            {
                egg.gameObject.SetActive(true);
                Transform child = null;
                if (null != (child = egg.FindChild("Icon")))
                {
                    child.gameObject.SetActive(true);
                }
                if (null != (child = egg.FindChild("BreakIcon")))
                {
                    child.gameObject.SetActive(false);
                }
            }
        }
        for (int i = 0; i < this.m_EggsGiftList.Count; i++)
        {
            if (null != this.m_EggsGiftList[i])
            {
                this.m_EggsGiftList[i].SetActive(false);
            }
        }
        for (int i = 0; i < this.m_EggsShowGiftList.Count; i++)
        {
            if (null != this.m_EggsShowGiftList[i])
            {
                this.m_EggsShowGiftList[i].SetActive(false);
            }
        }
    }
    public void ClearLotteryGiftList()
    {
        // Clones are destroyed immediately rather than at frame end, so the grid never sees them
        // again when it repositions.
        foreach (GameObject giftObj in this.m_ItemListObj2)
        {
            UnityEngine.Object.DestroyImmediate(giftObj);
        }
        foreach (int giftItemId in this.m_ItemList2)
        {
            EBagItemType bagType = Item.GetBagType(giftItemId);
            ItemIconLoader.Instance.Delete(bagType, giftItemId, null);
        }
        foreach (int otherGiftItemId in this.m_ItemList3)
        {
            EBagItemType otherBagType = Item.GetBagType(otherGiftItemId);
            ItemIconLoader.Instance.Delete(otherBagType, otherGiftItemId, null);
        }
        this.m_ItemList2.Clear();
        this.m_ItemList3.Clear();
        this.m_ItemListObj2.Clear();
        if (this.m_PublicItemLbl != null)
        {
            this.m_PublicItemLbl.gameObject.SetActive(false);
        }
    }
    public void ShowLotteryGiftList(List<LotteryPool> listPool, LotteryData lotteryData)
    {
        // Clears earlier clones and icons first, so each call shows only the given pools.
        this.ClearLotteryGiftList();
        if (this.m_PublicItemLbl != null)
        {
            this.m_PublicItemLbl.text = string.Empty;
        }
        // An empty or null list, or a missing panel or template, hides the panel and shows
        // nothing.
        if (listPool == null || listPool.Count == 0 || this.m_StarAwardPanel == null || this.m_StarAwardItem == null)
        {
            if (this.m_StarAwardPanel != null)
            {
                this.m_StarAwardPanel.SetActive(false);
            }
            return;
        }
        this.m_StarAwardPanel.SetActive(true);
        this.m_StarAwardPanel.transform.localPosition = this.m_StarAwardLocalPos;
        this.m_StarAwardPanelScript.clipRange = this.m_StarAwardClipRange;
        this.m_StarAwardItem.SetActive(false);
        foreach (LotteryPool pool in listPool)
        {
            GameObject itemObj = null;
            // If a clone fails the method returns. Clones made so far stay in m_ItemListObj2 for
            // the next clear.
            itemObj = (UnityEngine.Object.Instantiate(this.m_StarAwardItem) as GameObject);
            if (itemObj == null)
            {
                return;
            }
            this.m_ItemListObj2.Add(itemObj);
            this.m_ItemList2.Add(pool.ItemID);
            itemObj.SetActive(true);
            itemObj.transform.parent = this.m_StarAwardItemParent.transform;
            itemObj.transform.localPosition = this.m_StarAwardItem.transform.localPosition;
            itemObj.transform.localScale = this.m_StarAwardItem.transform.localScale;
            int rareLevel = -1;
            if (lotteryData != null)
            {
                // rareLevel selects the round effect in FillItemObj. Without lottery data it stays
                // -1, so no effect is added.
                rareLevel = lotteryData.GetRareLevel(pool.Rare);
            }
            this.FillItemObj(pool.ItemID, pool.Number, (byte)pool.Time, itemObj, false, false, rareLevel);
        }
        if (this.m_StarAwardItemGrid != null)
        {
            this.m_StarAwardItemGrid.repositionNow = true;
        }
        // Starts the list animation on every animated child of the grid.
        UIListObjectAnimation[] listAnimations = this.m_StarAwardItemParent.GetComponentsInChildren<UIListObjectAnimation>();
        if (listAnimations != null)
        {
            int playedCount = 0;
            UIListObjectAnimation[] animations = listAnimations;
            for (int i = 0; i < animations.Length; i++)
            {
                UIListObjectAnimation listAnimation = animations[i];
                listAnimation.Play();
                playedCount++;
            }
        }
        // Moves the grid's x back to 0 and centres its clip horizontally, keeping the y values.
        this.ResetGridParent(true);
    }
    private void ResetGridParent(bool isResetPnaelCenter)
    {
        if (this.m_StarAwardGridParent == null)
        {
            return;
        }
        Vector3 localPosition = this.m_StarAwardGridParent.transform.localPosition;
        // Only x is reset; y and z keep their current values.
        this.m_StarAwardGridParent.transform.localPosition = new Vector3(0f, localPosition.y, localPosition.z);
        if (!isResetPnaelCenter)
        {
            return;
        }
        UIPanel panel = this.m_StarAwardGridParent.GetComponent<UIPanel>();
        if (panel != null)
        {
            Vector2 clipCenter = panel.clipCenter;
            panel.clipCenter = new Vector2(0f, clipCenter.y);
        }
    }
    public void hideEggBrokenIcon(bool isHideAll = false)
    {
        if (null == this.m_EggsParent)
        {
            return;
        }
        for (int eggIndex = 0; eggIndex < 5; eggIndex++)
        {
            // The current egg is skipped unless isHideAll is true, so its broken shell stays
            // visible.
            if (eggIndex == this.m_CurrentEggEffectIndex && !isHideAll)
            {
                continue;
            }
            // Assumes Eggs has at least five children. Transform.GetChild throws for an index past
            // the child count.
            Transform child = this.m_EggsParent.transform.GetChild(eggIndex);
            if (null == child)
            {
                return;
            }
            Transform breakIcon = null;
            if (null != (breakIcon = child.FindChild("BreakIcon")))
            {
                breakIcon.gameObject.SetActive(false);
            }
        }
    }
    public void ShowBrokenEgg()
    {
        if (this.m_EggsParent == null)
        {
            return;
        }
        // Works on the remembered egg. The egg is made active, its intact Icon hidden, and its
        // BreakIcon shown with the texture enabled.
        Transform child = this.m_EggsParent.transform.GetChild(this.m_CurrentEggEffectIndex);
        if (null == child)
        {
            return;
        }
        Transform icon = null;
        child.gameObject.SetActive(true);
        if (null != (icon = child.gameObject.transform.FindChild("Icon")))
        {
            icon.gameObject.SetActive(false);
        }
        if (!(null != (icon = child.gameObject.transform.FindChild("BreakIcon"))))
        {
            return;
        }
        icon.gameObject.SetActive(true);
        UITexture breakTexture = icon.GetComponent<UITexture>();
        if (breakTexture != null)
        {
            breakTexture.enabled = true;
        }
    }
    public void HideEggObj(int nIndex)
    {
        Transform child;
        // Hides the whole egg object. ShowOtherLotteryGift uses this so a revealed reward takes
        // the egg's place.
        if ((child = this.m_EggsParent.transform.GetChild(nIndex)) != null)
        {
            child.gameObject.SetActive(false);
        }
    }
    public void ShowLotteryGift(LotteryPool pool, LotteryData lotteryData)
    {
        // Clears first, then fills the Rewards slot of the current egg. m_CurrentEggEffectIndex
        // must be a valid index into m_EggsGiftList.
        this.ClearLotteryGiftList();
        if (this.m_PublicItemLbl != null)
        {
            this.m_PublicItemLbl.text = string.Empty;
        }
        GameObject giftObj = this.m_EggsGiftList[this.m_CurrentEggEffectIndex];
        if (giftObj == null || pool == null)
        {
            return;
        }
        giftObj.SetActive(true);
        this.m_ItemList2.Add(pool.ItemID);
        int rareLevel = -1;
        if (lotteryData != null)
        {
            rareLevel = lotteryData.GetRareLevel(pool.Rare);
        }
        this.FillItemObj(pool.ItemID, pool.Number, (byte)pool.Time, giftObj, false, false, rareLevel);
    }
    public void ShowOtherLotteryGift(List<LotteryPool> poolList)
    {
        int poolIndex = 0;
        // Releases icons from an earlier reveal before filling the slots again.
        using (List<int>.Enumerator enumerator = this.m_ItemList3.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                int itemId = enumerator.Current;
                EBagItemType bagType = Item.GetBagType(itemId);
                ItemIconLoader.Instance.Delete(bagType, itemId, null);
            }
        }
        this.m_ItemList3.Clear();
        // Pools are taken in order for each egg other than the current one, so poolList needs at
        // least four entries. For example, with current egg 2, eggs 0, 1, 3 and 4 take
        // poolList[0..3].
        for (int i = 0; i < 5; i++)
        {
            if (i != this.m_CurrentEggEffectIndex)
            {
                LotteryPool lotteryPool = poolList[poolIndex];
                poolIndex++;
                GameObject showGiftObj = this.m_EggsShowGiftList[i];
                if (showGiftObj != null && lotteryPool != null)
                {
                    showGiftObj.SetActive(true);
                    this.m_ItemList3.Add(lotteryPool.ItemID);
                    // Passes -1, so the other eggs' rewards get no rarity round effect.
                    this.FillItemObj(lotteryPool.ItemID, lotteryPool.Number, (byte)lotteryPool.Time, showGiftObj, false, false, -1);
                    this.HideEggObj(i);
                }
            }
        }
    }
    private void FillItemObj(int itemID, int itemCount, byte validTime, GameObject objSmallItem, bool bSetId, bool bUsePublicLabel, int giftEffect)
    {
        string itemName = string.Empty;
        string iconPath = string.Empty;
        // The bag type selects the item or avatar table. Other types, or a missing record (which
        // is logged), leave the name empty.
        EBagItemType bagType = Item.GetBagType(itemID);
        if (bagType == EBagItemType.EBagItemType_BaseItem)
        {
            BaseItem baseItem = DataLoader.GetInstance().GetBaseItem(itemID);
            if (baseItem != null)
            {
                itemName = baseItem.SzName;
                iconPath = baseItem.SzIcon;
            }
            else
            {
                ClientLog.Instance.LogErrorEx("item == null  id=" + itemID);
            }
        }
        else if (bagType == EBagItemType.EBagItemType_BaseAvatar)
        {
            BaseAvatar baseAvatar = DataLoader.GetInstance().GetBaseAvatar(itemID);
            if (baseAvatar != null)
            {
                itemName = baseAvatar.szName;
                iconPath = baseAvatar.szIcon;
            }
            else
            {
                ClientLog.Instance.LogErrorEx("item == null  id=" + itemID);
            }
        }
        string countText = string.Empty;
        // The lookup and any error log happen before this check, so a null slot still logs a
        // missing item.
        if (!(null != objSmallItem))
        {
            return;
        }
        UIItemContent itemContent = objSmallItem.GetComponent<UIItemContent>();
        string validTimeString = GUIAwardBag.AwardItemInfo.GetValidTimeString(validTime);
        // In public-label mode the line reads name, "  X ", count, four spaces, then the
        // valid-time text. For example, name "Cap" and count 2 give "Cap  X 2    " followed by the
        // time. Otherwise the slot gets "X 2" as its count and its "Time" child shows the time.
        if (bUsePublicLabel)
        {
            if (this.m_PublicItemLbl != null)
            {
                string publicText = string.Empty;
                publicText = itemName + "  X " + itemCount + "    " + validTimeString;
                this.m_PublicItemLbl.text = publicText;
                this.m_PublicItemLbl.gameObject.SetActive(true);
            }
        }
        else
        {
            countText = "X " + itemCount;
            GameObject timeObj = this.GetChildObject(objSmallItem.transform, "Time");
            if (null != timeObj)
            {
                UILabel timeLabel = timeObj.GetComponent<UILabel>();
                timeLabel.text = validTimeString;
            }
            if (itemContent != null)
            {
                itemContent.SetItemName(itemName);
                itemContent.SetItemCount(countText);
                itemContent.SetMatIcon(itemID);
            }
        }
        // Sets the size limit to 80 by 80 and applies that scale again once the icon has loaded.
        if (itemContent != null && itemContent.Icon != null)
        {
            SizeLimit sizeLimit = itemContent.Icon.gameObject.GetComponent<SizeLimit>();
            if (sizeLimit != null)
            {
                sizeLimit.localSize = new Vector3(80f, 80f, 1f);
            }
            ItemIconLoader.Instance.LoadIcon(bagType, itemID, itemContent.Icon, new IconLoaderItem.IconLoadedCallback(delegate(object tObj)
            {
                itemContent.Icon.transform.localScale = new Vector3(80f, 80f, 1f);
            }), null);
        }
        // Only the pool viewer passes true here, tagging the slot's LotteryUIEvent with the item
        // id.
        if (bSetId)
        {
            LotteryUIEvent lotteryUIEvent = objSmallItem.GetComponentInChildren<LotteryUIEvent>();
            if (lotteryUIEvent != null)
            {
                lotteryUIEvent.ItemID = itemID;
            }
        }
        // Only rarity levels 0 to 2 add a round effect, mapping to GIFTROUND1 to GIFTROUND3. The
        // value -1 used elsewhere skips it.
        if (giftEffect < 0 || giftEffect >= 3)
        {
            return;
        }
        GameObject effectObj = this.GetChildObject(objSmallItem.transform, "Effect");
        if (effectObj == null)
        {
            return;
        }
        // Existing effects under the slot's Effect child are removed, so refilling a slot does not
        // stack rounds.
        foreach (Transform oldEffect in effectObj.transform)
        {
            UnityEngine.Object.DestroyImmediate(oldEffect.gameObject);
        }
        EFFECT_ID nEffectId;
        if (giftEffect == 0)
        {
            nEffectId = EFFECT_ID.EFFECT_ID_GIFTROUND1;
        }
        else if (giftEffect == 1)
        {
            nEffectId = EFFECT_ID.EFFECT_ID_GIFTROUND2;
        }
        else if (giftEffect == 2)
        {
            nEffectId = EFFECT_ID.EFFECT_ID_GIFTROUND3;
        }
        else
        {
            return;
        }
        // The effect is scheduled through TimeMgr with a 1f argument instead of being played now.
        // The callback checks effectObj again because the slot may have been destroyed by then.
        TimeMgr.Instance.register(0L, 1f, new HandleEvent(delegate(object param)
        {
            if (effectObj == null)
            {
                return;
            }
            EffLoadParam effParam = new EffLoadParam(9999f, true, effectObj.transform, Vector3.one, Vector3.zero, false, null, true, null);
            EffectTools.Instance.AutoPlayAndDel(nEffectId, effParam);
        }), false);
    }
    public void CloseViewGift()
    {
        if (null != this.m_StarAwardPanel)
        {
            this.m_StarAwardPanel.SetActive(false);
            this.ResetGridParent(false);
        }
    }
    public void HightLightPropItem(GameObject obj)
    {
        GameObject buttonObj = null;
        // Only one item is highlighted at a time. The previous Button child is hidden even when
        // obj is null.
        if (null != this.m_HightLightObj)
        {
            this.m_HightLightObj.SetActive(false);
            this.m_HightLightObj = null;
        }
        if (obj == null)
        {
            return;
        }
        buttonObj = this.GetChildObject(obj.transform, "Button");
        if (buttonObj != null)
        {
            buttonObj.SetActive(true);
            this.m_HightLightObj = buttonObj;
        }
    }
    public UICheckbox M_10CheckBox
    {
        get
        {
            return this.m_10CheckBox;
        }
    }
    public UICheckbox M_50CheckBox
    {
        get
        {
            return this.m_50CheckBox;
        }
    }
    public int GetBrokeEggTimes()
    {
        // The 10-draw option wins if both are checked. With neither checked the single-draw count
        // is used.
        if (this.m_10CheckBox != null && this.m_10CheckBox.isChecked)
        {
            return LotteryMgr.Instance.LotteryTimes10;
        }
        if (this.m_50CheckBox != null && this.m_50CheckBox.isChecked)
        {
            return LotteryMgr.Instance.LotteryTimes50;
        }
        return LotteryMgr.Instance.LotteryTimes1;
    }
    public void RefreshLotteryItem()
    {
        LotteryData lotteryData = LotteryMgr.Instance.GetLotteryData();
        if (lotteryData != null)
        {
            // Delete comes before SetIcon so the previous sprite is released before the current
            // lottery's sprites load.
            foreach (BaseIconDisplayOld iconDisplay in this.m_EggsIconList)
            {
                iconDisplay.Delete();
                iconDisplay.SetIcon(lotteryData.Sprite1, null);
            }
            foreach (BaseIconDisplayOld breakIconDisplay in this.m_EggsBreakIconList)
            {
                breakIconDisplay.Delete();
                breakIconDisplay.SetIcon(lotteryData.Sprite2, null);
            }
            // Break textures are disabled again so a refreshed pool shows only intact eggs.
            foreach (UITexture breakTexture in this.allBreakIconObj)
            {
                if (breakTexture != null)
                {
                    breakTexture.enabled = false;
                }
            }
        }
        if (lotteryData != null && this.m_CostLabel != null)
        {
            string costText = string.Empty;
            // If both costs are non-zero, the free-currency text overwrites the other. If both are
            // zero the label is emptied. For example, CostIB 10 and CostFreeIB 0 format the IB
            // message with 10.
            if (lotteryData.CostIB != 0)
            {
                costText = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(lotteryData.IBMessageID);
                costText = StringFormat.Format(costText, new object[]
                {
                    lotteryData.CostIB
                });
            }
            if (lotteryData.CostFreeIB != 0)
            {
                costText = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(lotteryData.FreeIBMessageID);
                costText = StringFormat.Format(costText, new object[]
                {
                    lotteryData.CostFreeIB
                });
            }
            this.m_CostLabel.text = costText;
        }
    }
    public void RefreshItemData(string szName, int nCount)
    {
        if (this.m_ItemCount != null)
        {
            // The remaining count is formatted into the message text. If the message is missing,
            // the label is cleared rather than showing only the number.
            string remainText = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.LOTTERY_EGG_REMAIN);
            if (!string.IsNullOrEmpty(remainText))
            {
                remainText = StringFormat.Format(remainText, new object[]
                {
                    nCount.ToString()
                });
                this.m_ItemCount.text = remainText;
            }
            else
            {
                this.m_ItemCount.text = string.Empty;
            }
        }
        if (this.m_ItemName != null)
        {
            this.m_ItemName.text = szName;
        }
        // Also refreshes egg sprites and cost text, so a name or count change brings the whole egg
        // display up to date.
        this.RefreshLotteryItem();
    }
    private void RecordAwardPanelData()
    {
        // Records only while both stored values are zero, so the first layout is kept and later
        // drags do not overwrite it.
        if (!(this.m_AwardPanelPosition == Vector3.zero))
        {
            return;
        }
        if (!(this.m_AwardPanelCenter == Vector2.zero))
        {
            return;
        }
        if (this.m_ShowAwardPanelGo == null)
        {
            return;
        }
        UIPanel panel = this.m_ShowAwardPanelGo.GetComponent<UIPanel>();
        if (panel == null)
        {
            return;
        }
        this.m_AwardPanelPosition = this.m_ShowAwardPanelGo.transform.localPosition;
        this.m_AwardPanelCenter = panel.clipCenter;
    }
    private void ResetAwardPanelSetPos()
    {
        // Restores only when both stored values are non-zero. It also stops the SpringPanel so it
        // does not pull the panel back to a dragged spot.
        if (!(this.m_AwardPanelPosition != Vector3.zero))
        {
            return;
        }
        if (!(this.m_AwardPanelCenter != Vector2.zero))
        {
            return;
        }
        if (this.m_ShowAwardPanelGo == null)
        {
            return;
        }
        UIPanel panel = this.m_ShowAwardPanelGo.GetComponent<UIPanel>();
        SpringPanel springPanel = this.m_ShowAwardPanelGo.GetComponent<SpringPanel>();
        if (springPanel != null)
        {
            springPanel.enabled = false;
        }
        if (panel == null)
        {
            return;
        }
        this.m_ShowAwardPanelGo.transform.localPosition = this.m_AwardPanelPosition;
        panel.clipCenter = this.m_AwardPanelCenter;
    }
    private void UpdateSelectObj(object param)
    {
        // With no selection the method returns, and slot states are left as they were.
        List<int> selectedIds = LotteryMgr.Instance.GetAllSelectItemIDs();
        if (selectedIds == null || selectedIds.Count == 0)
        {
            return;
        }
        if (this.m_allAwardGo == null || this.m_allAwardGo.Count <= 0)
        {
            return;
        }
        for (int slotIndex = 0; slotIndex < this.m_allAwardGo.Count; slotIndex++)
        {
            GameObject slot = this.m_allAwardGo[slotIndex];
            if (slot == null || !slot.activeInHierarchy)
            {
                continue;
            }
            int itemId = 0;
            // Slot names hold item ids written by ViewLotteryPool; empty slots are named "0". A
            // name that fails to parse gives 0, so that slot gets the normal state.
            int.TryParse(slot.name, out itemId);
            UIStateContents[] states = slot.GetComponentsInChildren<UIStateContents>();
            if (states == null || states.Length <= 0)
            {
                continue;
            }
            for (int i = 0; i < states.Length; i++)
            {
                UIStateContents state = states[i];
                // For example, a slot named "1203" gets the selected state on every
                // UIStateContents when the selected ids contain 1203.
                if (itemId != 0 && selectedIds.Contains(itemId))
                {
                    state.OnSelectedState();
                }
                else
                {
                    state.OnNormalState();
                }
            }
        }
    }
    public void ViewLotteryPool(List<AwardShow> awardShowList, bool bFillData)
    {
        if (this.m_ViewLotteryPoolObj != null && awardShowList != null)
        {
            this.SetPlayerObjVisible(true);
            // With bFillData false the viewer only opens and keeps the rows from the last fill.
            if (null != this.m_ShowAwardGrid && null != this.m_ShowAwardItemObj && bFillData)
            {
                for (int i = 0; i < awardShowList.Count; i++)
                {
                    GameObject row = null;
                    if (this.m_awardItems != null)
                    {
                        // Rows are reused by position. Row i is m_awardItems[i] when that entry
                        // exists and is not null; otherwise a new clone is appended.
                        row = ((this.m_awardItems == null || i >= this.m_awardItems.Count || !(this.m_awardItems[i] != null)) ? null : this.m_awardItems[i]);
                    }
                    else
                    {
                        row = (UnityEngine.Object.Instantiate(this.m_ShowAwardItemObj) as GameObject);
                        this.m_awardItems.Add(row);
                    }
                    if (row == null)
                    {
                        row = (UnityEngine.Object.Instantiate(this.m_ShowAwardItemObj) as GameObject);
                        this.m_awardItems.Add(row);
                    }
                    if (null != row)
                    {
                        row.SetActive(true);
                        // Each row is renamed by position and re-parented under the grid at the
                        // template's local position and scale.
                        row.name = "Award" + i;
                        row.transform.parent = this.m_ShowAwardGrid.transform;
                        row.transform.localPosition = this.m_ShowAwardItemObj.transform.localPosition;
                        row.transform.localScale = this.m_ShowAwardItemObj.transform.localScale;
                        GameObject childObj = NGUITools.FindChild(row, "Grid");
                        if (null != childObj)
                        {
                            GameObject slot = null;
                            for (int j = 0; j < childObj.transform.childCount; j++)
                            {
                                slot = childObj.transform.GetChild(j).gameObject;
                                if (slot != null)
                                {
                                    // Each slot is collected only once. Later fills
                                    // reuse the same pooled objects, so adding them again would
                                    // list each slot twice.
                                    if (!this.m_allAwardGo.Contains(slot))
                                    {
                                        this.m_allAwardGo.Add(slot);
                                    }
                                    // Slots past the award's item count are hidden and named "0".
                                    // For example, 3 items in 5 slots hide slots 3 and 4.
                                    if (awardShowList[i].AwardItems != null && awardShowList[i].AwardItems.Count > j)
                                    {
                                        this.FillItemObj(awardShowList[i].AwardItems[j], 1, 0, slot, true, false, -1);
                                        slot.name = awardShowList[i].AwardItems[j].ToString();
                                        slot.SetActive(true);
                                    }
                                    else
                                    {
                                        slot.SetActive(false);
                                        slot.name = "0";
                                    }
                                    // Param1 gets VItemIDs[j] and Param2 gets AwardItems[j] for
                                    // the press and hold handlers, so AwardItems needs an entry
                                    // wherever VItemIDs has one.
                                    if (awardShowList[i].VItemIDs != null && awardShowList[i].VItemIDs.Count > j)
                                    {
                                        MonoToScriptParam2Event[] paramEvents = slot.GetComponentsInChildren<MonoToScriptParam2Event>();
                                        MonoToScriptParam2Event[] eventArray = paramEvents;
                                        for (int k = 0; k < eventArray.Length; k++)
                                        {
                                            MonoToScriptParam2Event paramEvent = eventArray[k];
                                            paramEvent.SetProgramParam1(awardShowList[i].VItemIDs[j]);
                                            paramEvent.SetProgramParam2(awardShowList[i].AwardItems[j]);
                                        }
                                    }
                                }
                            }
                        }
                        childObj = NGUITools.FindChild(row, "Name");
                        if (null != childObj)
                        {
                            UILabel nameLabel = childObj.GetComponent<UILabel>();
                            if (nameLabel != null)
                            {
                                nameLabel.text = awardShowList[i].Info;
                            }
                        }
                    }
                }
                this.m_ShowAwardGrid.repositionNow = true;
            }
        }
        // Runs even when nothing was filled, so the first open records the panel's start layout.
        this.RecordAwardPanelData();
        this.m_isFirstAdd = false;
    }
    public void CloseViewPool()
    {
        // Rows are hidden, not destroyed, so the next ViewLotteryPool can reuse them.
        int count = this.m_awardItems.Count;
        for (int i = 0; i < count; i++)
        {
            GameObject row = (this.m_awardItems[i] != null) ? this.m_awardItems[i] : null;
            if (row != null)
            {
                row.SetActive(false);
            }
        }
        this.SetPlayerObjVisible(false);
        LotteryMgr.Instance.ResetPlayerControl();
        // Puts the award panel back at the layout recorded on first view.
        this.ResetAwardPanelSetPos();
    }
    private void SetPlayerObjVisible(bool bVisible)
    {
        if (this.m_ViewLotteryPoolObj == null)
        {
            return;
        }
        if (bVisible)
        {
            // Showing the viewer hides every conflicting object, and hiding it shows them again,
            // so the egg panel and the viewer are never up together.
            this.m_ViewLotteryPoolObj.SetActive(true);
            this.ShowPlayerAvatar(true);
            foreach (GameObject conflictObj in this.m_PlayerConflictObjs)
            {
                if (conflictObj != null)
                {
                    conflictObj.SetActive(false);
                }
            }
        }
        else
        {
            this.m_ViewLotteryPoolObj.SetActive(false);
            this.ShowPlayerAvatar(false);
            foreach (GameObject conflictObj in this.m_PlayerConflictObjs)
            {
                if (conflictObj != null)
                {
                    conflictObj.SetActive(true);
                }
            }
        }
    }
    public void SetDancePlayer(DancePlayer player, byte bSex)
    {
        if (this.m_RotaScript != null)
        {
            // Gives the rotation slider the player it turns.
            this.m_RotaScript.player = player;
        }
    }
    public void SetHitBtnState(LotteryMgr.ELotteryState eState)
    {
        if (this.m_HitTabCtrl == null)
        {
            return;
        }
        if (this.m_HitBtnFont == null)
        {
            return;
        }
        if (LotteryMgr.Instance.GetLotteryData() == null)
        {
            return;
        }
        // The button text is a sprite whose name comes from the message table. In the init state
        // it reflects the 10, 50 or single draw count from GetBrokeEggTimes.
        if (eState == LotteryMgr.ELotteryState.ELotteryState_Init)
        {
            if (this.GetBrokeEggTimes() == 10)
            {
                this.m_HitBtnFont.spriteName = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.EGG_BEGIN_10_BREAK);
            }
            else if (this.GetBrokeEggTimes() == 50)
            {
                this.m_HitBtnFont.spriteName = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.EGG_BEGIN_50_BREAK);
            }
            else
            {
                this.m_HitBtnFont.spriteName = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.EGG_BEGIN_BREAK);
            }
        }
        else if (eState == LotteryMgr.ELotteryState.ELotteryState_BrokeEgg)
        {
            if (this.GetBrokeEggTimes() == 10)
            {
                this.m_HitBtnFont.spriteName = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.EGG_TAKE_REWARD);
            }
            else
            {
                this.m_HitBtnFont.spriteName = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.EGG_TAKE_REWARD);
            }
        }
        else if (eState == LotteryMgr.ELotteryState.ELotteryState_ShowGift)
        {
            this.m_HitBtnFont.spriteName = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtString(MESSAGE_ID.EGG_TAKE_REWARD);
        }
        if (null != this.m_HitBtnFont)
        {
            // Scales the sprite to its outer rectangle so it shows at its native pixel size after
            // the name changes.
            this.m_HitBtnFont.transform.localScale = new Vector3(this.m_HitBtnFont.sprite.outer.width, this.m_HitBtnFont.sprite.outer.height, 0f);
        }
    }
    public void SetPublicLabelMsg(string szMsg)
    {
        if (this.m_PublicItemLbl != null)
        {
            this.m_PublicItemLbl.gameObject.SetActive(true);
            this.m_PublicItemLbl.text = szMsg;
        }
    }
    public void SetViewAvatarName(string name)
    {
        if (this.m_ViewAvatarNameLabel != null)
        {
            this.m_ViewAvatarNameLabel.text = name;
        }
    }
    public void SetLeftFreeTimes(int count)
    {
        if (this.m_LeftTimesObj != null)
        {
            // A count of zero or less hides the counter, but the label text is still updated.
            if (count <= 0)
            {
                this.m_LeftTimesObj.SetActive(false);
            }
            else
            {
                this.m_LeftTimesObj.SetActive(true);
            }
        }
        if (this.m_LeftTimes != null)
        {
            this.m_LeftTimes.text = count.ToString();
        }
    }
    public void SetEnableCheckBox(bool pValue)
    {
        if (null != this.m_10CheckBoxCollider)
        {
            // Disabling the colliders blocks clicks on the 10 and 50 options; ResetEggPool enables
            // them again.
            this.m_10CheckBoxCollider.enabled = pValue;
        }
        if (null != this.m_50CheckBoxCollider)
        {
            this.m_50CheckBoxCollider.enabled = pValue;
        }
    }
    public void RefreshSelectEggsPnael(List<int> eggList)
    {
        // Does nothing unless the select panel is open and its template and grid exist, so
        // OpenSelectEggPanel must run first; it also clears earlier entries.
        if (this.m_uiData != null && this.m_uiData.selectPanel != null && this.m_uiData.selectPanel_Active && this.m_uiData.select_egg_copy != null && this.m_uiData.selectPanel_uiGrid != null)
        {
            if (this.m_SelectEggPanelEggArray == null)
            {
                this.m_SelectEggPanelEggArray = new List<UIItemContent>();
            }
            GameObject eggTemplate = this.m_uiData.select_egg_copy;
            int i = 0;
            int count = eggList.Count;
            while (i < count)
            {
                int itemId = eggList[i];
                // Ids of 0 and ids with no lottery data are skipped. Each entry is named by its
                // item id and shows the egg's Sprite1.
                if (itemId != 0)
                {
                    LotteryData lotteryDataByItemId = DataLoader.GetInstance().GetLotteryDataByItemId(itemId);
                    if (lotteryDataByItemId != null)
                    {
                        BaseItem baseItem = DataLoader.GetInstance().GetBaseItem(itemId);
                        GameObject eggObj = NGUITools.AddChild(this.m_uiData.selectPanel_uiGrid.gameObject, eggTemplate);
                        eggObj.SetActive(true);
                        eggObj.name = itemId.ToString();
                        UIItemContent eggContent = eggObj.GetComponent<UIItemContent>();
                        if (eggContent != null)
                        {
                            eggContent.enabled = true;
                            eggContent.SetItemIcon(lotteryDataByItemId.Sprite1);
                            eggContent.SetItemId(itemId);
                            if (baseItem != null)
                            {
                                eggContent.SetItemName(baseItem.SzName);
                            }
                        }
                        this.m_SelectEggPanelEggArray.Add(eggContent);
                    }
                }
                i++;
            }
            this.m_uiData.selectPanel_uiGrid.repositionNow = true;
            UITabCrtl tabCtrl = this.m_uiData.selectPanel_uiGrid.GetComponent<UITabCrtl>();
            if (tabCtrl != null)
            {
                tabCtrl.RefreshChild();
            }
            // Sends OnClick to the first entry so the panel opens with an egg already selected.
            if (this.m_SelectEggPanelEggArray != null && this.m_SelectEggPanelEggArray.Count > 0)
            {
                UIItemContent firstEgg = this.m_SelectEggPanelEggArray[0];
                if (firstEgg != null)
                {
                    UIButtonMessage buttonMessage = firstEgg.transform.GetComponentInChildren<UIButtonMessage>();
                    if (buttonMessage != null)
                    {
                        buttonMessage.SendMessage("OnClick");
                    }
                }
            }
        }
    }
    public void OpenSelectEggPanel()
    {
        if (this.m_uiData == null)
        {
            return;
        }
        if (!(this.m_uiData.selectPanel != null) || !(this.m_uiData.select_egg_copy != null) || !(this.m_uiData.selectPanel_uiGrid != null))
        {
            return;
        }
        // Destroys the previous entries, stops the spring and scrolls horizontally back to 0,
        // hides the template, then shows the panel.
        this.Clear_m_SelectEggPanelEggArray();
        if (this.m_uiData.selectPanel_Drag != null)
        {
            SpringPanel springPanel = this.m_uiData.selectPanel_Drag.GetComponent<SpringPanel>();
            if (springPanel != null)
            {
                springPanel.enabled = false;
            }
            UIPanel panel = this.m_uiData.selectPanel_Drag.GetComponent<UIPanel>();
            if (panel != null)
            {
                Vector2 clipCenter = panel.clipCenter;
                panel.clipCenter = new Vector2(0f, clipCenter.y);
                Vector3 localPosition = this.m_uiData.selectPanel_Drag.transform.localPosition;
                this.m_uiData.selectPanel_Drag.transform.localPosition = new Vector3(0f, localPosition.y, localPosition.z);
            }
        }
        this.m_uiData.select_egg_copy_Active = false;
        this.m_uiData.selectPanel_Active = true;
    }
    private void Clear_m_SelectEggPanelEggArray()
    {
        if (this.m_SelectEggPanelEggArray == null)
        {
            return;
        }
        if (this.m_SelectEggPanelEggArray.Count <= 0)
        {
            return;
        }
        int count = this.m_SelectEggPanelEggArray.Count;
        for (int i = 0; i < count; i++)
        {
            if (this.m_SelectEggPanelEggArray[i] != null && this.m_SelectEggPanelEggArray[i].gameObject != null)
            {
                // Destroy takes effect at the end of the frame, while the list is emptied at once.
                UnityEngine.Object.Destroy(this.m_SelectEggPanelEggArray[i].gameObject);
            }
        }
        this.m_SelectEggPanelEggArray.Clear();
    }
    public GameObject GetUIItemForGuide(int iItemId)
    {
        if (this.m_SelectEggPanelEggArray == null)
        {
            return null;
        }
        if (this.m_SelectEggPanelEggArray.Count <= 0)
        {
            return null;
        }
        int count = this.m_SelectEggPanelEggArray.Count;
        for (int i = 0; i < count; i++)
        {
            UIItemContent itemContent = this.m_SelectEggPanelEggArray[i];
            // Linear search by item id. Returns null when no entry matches or the panel has not
            // been filled.
            if (null != itemContent && itemContent.GetItemId() == iItemId)
            {
                return this.m_SelectEggPanelEggArray[i].gameObject;
            }
        }
        return null;
    }
    public void CloseSelectPanel()
    {
        if (this.m_uiData == null)
        {
            return;
        }
        if (this.m_uiData.selectPanel != null)
        {
            this.m_uiData.selectPanel_Active = false;
        }
    }
    public void SelectEggOk()
    {
        this.CloseSelectPanel();
        // The panel always closes. Nothing else happens when no egg was picked or the picked egg
        // is already current.
        if (LotteryMgr.Instance.SelectEggID == 0 || LotteryMgr.Instance.CurrentItemId == LotteryMgr.Instance.SelectEggID)
        {
            return;
        }
        // Sets the new egg and refreshes the bag before moving the state through None and then
        // Init, and finally updates the count text.
        LotteryMgr.Instance.SetLotteryItem(LotteryMgr.Instance.SelectEggID);
        LotteryMgr.Instance.RefreshBagItem();
        LotteryMgr.Instance.ChangeLotteryState(LotteryMgr.ELotteryState.ELotteryState_None);
        LotteryMgr.Instance.ChangeLotteryState(LotteryMgr.ELotteryState.ELotteryState_Init);
        LotteryMgr.Instance.UpdateLotteryCountDescript();
    }
    public void SetDescriptInfo(string des)
    {
        if (this.m_uiData.numberDesCript != null)
        {
            this.m_uiData.numberDesCript_Text = des;
        }
    }
}
