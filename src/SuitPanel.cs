/*
 * Runs a wardrobe panel of numbered outfit slots. It builds one list item per slot and lets the
 * player select a slot, preview its saved items on the avatar, save the current outfit into it,
 * put it on or delete it. Server replies arrive as EventMgr events and refresh the matching list
 * item. Clicks reach it through string-keyed functions registered with MonoToScript, while SuitMgr
 * holds the slot data (suitInfosDic, unlockInfoDic, curSuitID) and sends the requests. InitView
 * must run before Show, and the dressing calls pass m_dancePlayer, which SetDancePlayer fills. The
 * selected slot, m_avtInitList and m_tryOnList are shared by all handlers and reset when the panel
 * is hidden.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

public class SuitPanel
{
    private GameObject m_panelGO;
    private bool m_visible;

    private bool m_hasShow;

    private GUIWardrobeNewData m_uiData;
    private List<SuitPanelListitem> m_suitList;
    /// <summary>
    /// Selected slot number; 0 means nothing is selected, and real slots run from 1 to the list
    /// count.
    /// </summary>
    private int m_selectSuitId;
    /// <summary>
    /// Slot last previewed successfully through the preview button; cleared to 0 on hide.
    /// </summary>
    private int m_tryOnSuitId;
    private float m_tryOnEndTime;       // 试穿截止时间
    /// <summary>
    /// Slot whose "using" tag is currently shown, so OnPutonSuccess can clear that tag before
    /// tagging the new slot.
    /// </summary>
    private int m_oldUsedSuitId;
    private List<byte> m_suitIndexSaveList = new List<byte>();  // 已经保存过的
    private PlayerControl m_playerControl;
    private DancePlayer m_dancePlayer;

    /// <summary>
    /// Set whenever a preview is clicked and cleared on hide.
    /// </summary>
    private bool m_suitChanged;
    /// <summary>
    /// True after a successful put-on; SaveSuit then saves the wardrobe's dressed list instead of
    /// m_avtInitList, and a later preview sets it back to false.
    /// </summary>
    private bool m_hasPutOn;

    /// <summary>
    /// Filled on Show with the same item objects as the dressed list, later rebuilt with deep
    /// copies by UpdateWardrobeList; SaveSuit and ResetAvt read it.
    /// </summary>
    private List<AvatarItem> m_avtInitList = new List<AvatarItem>();     // Suit刚打开时当前默认装备
    private List<AvatarItem> m_tryOnList = new List<AvatarItem>();

    private PlayerWardrobeEquip m_PlayerWardrobeEquip;

    /// <summary>
    /// Seconds after a preview during which OnSelectedSuit rejects new selections.
    /// </summary>
    private static float TryOn_Duration = 1f;
    /// <summary>
    /// Number of slot list items built in InitView.
    /// </summary>
    private static int Suit_Count = 5;

    public bool visible
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return this.m_visible;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            // The flag is stored even before InitView supplies the panel object, so only the later
            // SetActive call depends on it.
            this.m_visible = value;
            if (this.m_panelGO != null)
            {
                this.m_panelGO.SetActive(value);
            }
        }
    }

    /// <summary>
    /// Setting this also mirrors the value into SuitMgr, so other code reading SuitMgr sees the
    /// same shown state.
    /// </summary>
    public bool hasShow
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return this.m_hasShow;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            this.m_hasShow = value;
            SuitMgr.GetInstance().hasShow = value;
        }
    }

    /// <summary>
    /// Falls back to 0 when the UI data or its animation is missing, so callers can use it as a
    /// delay without checks.
    /// </summary>
    public float UIAnimDelay
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            if ((this.m_uiData != null) && (this.m_uiData.UIAnim_suitPanel != null))
            {
                return this.m_uiData.UIAnim_suitPanel.Duration;
            }
            return 0f;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool HasPutOn()
    {
        return this.m_hasPutOn;
    }

    /// <summary>
    /// Must run before previews: PutOnAvtList hands m_dancePlayer to the player control, and
    /// UpdateWardrobeList returns early while it is null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetDancePlayer()
    {
        if ((this.m_uiData != null) && (this.m_uiData.playerAvtCtrl != null))
        {
            this.m_dancePlayer = this.m_uiData.playerAvtCtrl.AvatarPlayer;
        }
    }

    /// <summary>
    /// Called from InitView only after both arguments pass the null check; the string keys here
    /// must stay identical to those in RemoveEvent.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void AddEvent()
    {
        EventMgr.Instance.RegisterEvent(EEventType.Suit_UpdateSuitInfos, new HandleEvent(this.OnUpdateSuitInfos));
        EventMgr.Instance.RegisterEvent(EEventType.Suit_SaveSuitSuccess, new HandleEvent(this.OnSaveSuitSuccess));
        EventMgr.Instance.RegisterEvent(EEventType.Suit_PutOnSuccess, new HandleEvent(this.OnPutonSuccess));
        EventMgr.Instance.RegisterEvent(EEventType.Suit_DelSuitConfirm, new HandleEvent(this.onDelSuitConfirm));
        EventMgr.Instance.RegisterEvent(EEventType.Suit_DelSuitSuccess, new HandleEvent(this.OnDelSuitSuccess));
        MonoToScript.GetInstance().RegisterFunction("SuitPanel.OnSelectedSuit", this.OnSelectedSuit);
        MonoToScript.GetInstance().RegisterFunction("SuitPanel.OnClickPreviewBtn", this.OnClickPreviewBtn);
        MonoToScript.GetInstance().RegisterFunction("SuitPanel.OnSaveSuit", this.OnSaveSuit);
        MonoToScript.GetInstance().RegisterFunction("SuitPanel.OnPutOnSuit", this.OnPutOnSuit);
    }

    /// <summary>
    /// Mirrors every registration in AddEvent; Destroy calls it first so no handler runs against a
    /// panel being torn down.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void RemoveEvent()
    {
        EventMgr.Instance.UnRegisterEvent(EEventType.Suit_UpdateSuitInfos, new HandleEvent(this.OnUpdateSuitInfos));
        EventMgr.Instance.UnRegisterEvent(EEventType.Suit_SaveSuitSuccess, new HandleEvent(this.OnSaveSuitSuccess));
        EventMgr.Instance.UnRegisterEvent(EEventType.Suit_PutOnSuccess, new HandleEvent(this.OnPutonSuccess));
        EventMgr.Instance.UnRegisterEvent(EEventType.Suit_DelSuitConfirm, new HandleEvent(this.onDelSuitConfirm));
        EventMgr.Instance.UnRegisterEvent(EEventType.Suit_DelSuitSuccess, new HandleEvent(this.OnDelSuitSuccess));
        MonoToScript.GetInstance().UnregisterFunction("SuitPanel.OnSelectedSuit");
        MonoToScript.GetInstance().UnregisterFunction("SuitPanel.OnClickPreviewBtn");
        MonoToScript.GetInstance().UnregisterFunction("SuitPanel.OnSaveSuit");
        MonoToScript.GetInstance().UnregisterFunction("SuitPanel.OnPutOnSuit");
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnUpdateSuitInfos(object obj)
    {
        this.UpdatePanel();
    }

    /// <summary>
    /// Save click: rejects when no slot is selected, asks for confirmation when the slot already
    /// holds saved avatars, and otherwise saves at once.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnSaveSuit(MonoToScriptBase MonoParam)
    {
        if (0 >= this.m_selectSuitId)
        {
            MessageBox.Instance.CreateMessageIdBoxOnlyOk(MESSAGE_ID.Suit_Save_No_Selected, null, null);
            return;
        }
        if (SuitMgr.GetInstance().hasSuitAvt((byte) this.m_selectSuitId))
        {
            MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.Suit_Save_Identify, new MessageBox.MsgBoxCallback(this.IdentifySaveSuit), null);
            return;
        }
        this.SaveSuit();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void IdentifySaveSuit(bool bOK, object obj)
    {
        if (bOK)
        {
            this.SaveSuit();
        }
    }

    /// <summary>
    /// Builds the save request from the current outfit; null entries are skipped and each kept item
    /// adds its instance id to one list and an instance id plus table id pair to another.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SaveSuit()
    {
        List<long> instanceIds;
        List<IxbeLix.AvatarSuitItem> suitItems;
        List<AvatarItem> outfit;
        if ((this.m_PlayerWardrobeEquip == null) && (0 >= this.m_selectSuitId))
        {
            MessageBox.Instance.CreateMessageIdBoxOnlyOk(MESSAGE_ID.Suit_Save_No_Selected, null, null);
            return;
        }
        instanceIds = new List<long>();
        suitItems = new List<IxbeLix.AvatarSuitItem>();
        // After a put-on the saved outfit is the wardrobe's dressed list; otherwise it is
        // m_avtInitList, so a preview alone does not change what gets saved.
        outfit = !this.m_hasPutOn ? this.m_avtInitList : this.m_PlayerWardrobeEquip.WardrobeDressedAvtList;
        // A true result means some non-null item has no wardrobe data or is overdue, and the whole
        // save is refused with a tip.
        if (this.haveValidItem(outfit))
        {
            MessageBox.Instance.CreateMessageIdBoxOnlyOk(MESSAGE_ID.Suit_ValidItem_Tips, null, null);
            return;
        }
        for (int index = 0, count = outfit.Count; index < count; index++)
        {
            AvatarItem item = outfit[index];
            if (item == null)
            {
                continue;
            }
            instanceIds.Add(item.ID);
            IxbeLix.AvatarSuitItem suitItem = new IxbeLix.AvatarSuitItem();
            suitItem.InstanceId = item.ID;
            suitItem.ItemId = item.ItemTableID;
            suitItems.Add(suitItem);
        }
        SuitMgr.GetInstance().Send_CSSaveAvatarSuitMsg(this.m_selectSuitId, instanceIds, suitItems);
    }

    /// <summary>
    /// The event payload is unboxed to byte, so it must be a boxed byte or the cast throws. The
    /// slot is rebuilt from SuitMgr's data and previewed without publishing it as the try-on list.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnSaveSuitSuccess(object obj)
    {
        byte suitIndex = (byte) obj;
        this.m_suitIndexSaveList.Add(suitIndex);
        this.SetSuitAvtItems(suitIndex, true);
        this.PreviewSuit(suitIndex, true);
    }

    /// <summary>
    /// Put-on click: only slots that already hold saved avatars continue, and the request waits for
    /// the confirmation box.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnPutOnSuit(MonoToScriptBase MonoParam)
    {
        if (!SuitMgr.GetInstance().hasSuitAvt((byte) this.m_selectSuitId))
        {
            MessageBox.Instance.CreateMessageIdBoxOnlyOk(MESSAGE_ID.Suit_PutOn_No_Selected, null, null);
            return;
        }
        MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.Suit_PutOn_Identify, new MessageBox.MsgBoxCallback(this.SurePutOnSuitCall), null);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SurePutOnSuitCall(bool bOK, object obj)
    {
        IxbeLix.AvatarSuitInfo info;
        if (!bOK)
        {
            return;
        }
        // When SuitMgr has no entry for the slot, this check is skipped and the request is still
        // sent.
        if ((SuitMgr.GetInstance().suitInfosDic != null) && SuitMgr.GetInstance().suitInfosDic.ContainsKey((byte) this.m_selectSuitId))
        {
            info = SuitMgr.GetInstance().suitInfosDic[(byte) this.m_selectSuitId];
            if ((info != null) && this.haveValidItem(info.SuitItems))
            {
                MessageBox.Instance.CreateMessageIdBoxOnlyOk(MESSAGE_ID.Suit_ValidItem_Tips, null, null);
                return;
            }
        }
        SuitMgr.GetInstance().Send_CSPutOnAvatarSuitMsg(this.m_selectSuitId);
    }

    /// <summary>
    /// Server confirmed a put-on: moves the using tag from the old slot to this one, then dresses
    /// the avatar with isPreview false so SuitMgr.tryOnList and m_avtInitList are updated too.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnPutonSuccess(object obj)
    {
        byte suitIndex = (byte) obj;
        this.SetSuitAvtItemUsingState(this.m_oldUsedSuitId, false);
        this.m_oldUsedSuitId = suitIndex;
        this.SetSuitAvtItemUsingState(suitIndex, true);
        this.m_hasPutOn = true;
        this.PreviewSuit(suitIndex, false);
    }

    /// <summary>
    /// Does nothing for a slot with no saved avatars; the confirmation text is formatted with the
    /// slot number, e.g. 3.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void onDelSuitConfirm(object obj)
    {
        string confirmText;
        if (!SuitMgr.GetInstance().hasSuitAvt((byte) this.m_selectSuitId))
        {
            return;
        }
        confirmText = StringFormat.Format(MESSAGE_ID.SUIT_DEL_CONFIMR, new object[] { this.m_selectSuitId });
        MessageBox.Instance.CreateMsgBox(confirmText, new MessageBox.MsgBoxCallback(this.DelItemMsgBoxCallback), null, MessageBox.MessageBoxType.None);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void DelItemMsgBoxCallback(bool bOK, object obj)
    {
        if (bOK)
        {
            SuitMgr.GetInstance().Send_CSDropAvatarSuitMsg((byte) this.m_selectSuitId);
        }
    }

    /// <summary>
    /// Removes only the first matching slot entry from the saved list, then hides that slot's
    /// preview button and rebuilds its list item.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnDelSuitSuccess(object obj)
    {
        byte suitIndex = (byte) obj;
        for (int index = 0, count = this.m_suitIndexSaveList.Count; index < count; index++)
        {
            if (this.m_suitIndexSaveList[index] == suitIndex)
            {
                this.m_suitIndexSaveList.RemoveAt(index);
                break;
            }
        }
        this.SetSuitPreviewBtnVisible(suitIndex, false);
        this.SetSuitAvtItems(suitIndex, true);
    }

    /// <summary>
    /// Selection is refused while the try-on window is open or while an avatar load is part way
    /// through. For example, a preview at time 10.0 sets the end time to 11.0, so a click at 10.5
    /// only shows the "too frequent" tip.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnSelectedSuit(MonoToScriptBase MonoParam)
    {
        float loadAspectProgress = this.m_playerControl.ControlPlayer.LoadAspectProgress;
        if ((this.m_tryOnEndTime > Time.time) || ((loadAspectProgress > 0f) && (loadAspectProgress < 0.99f)))
        {
            MessageBox.Instance.CreateTipBox(MESSAGE_ID.OPERATION_TOO_FREQUENCY);
            return;
        }
        int suitId = MonoParam.GetProgramParam1Int(0);
        // A positive unlock message id marks the slot as locked, and the click is ignored without
        // a message.
        if (SuitMgr.GetInstance().GetUnlockMsgId((byte) suitId) > 0)
        {
            return;
        }
        if (suitId == this.m_selectSuitId)
        {
            return;
        }
        // The preview button follows the selection: it is hidden on the old slot and shown on the
        // new one only when that slot already has saved avatars.
        this.SetSuitPreviewBtnVisible(this.m_selectSuitId, false);
        if (SuitMgr.GetInstance().hasSuitAvt((byte) suitId))
        {
            this.SetSuitPreviewBtnVisible(suitId, true);
        }
        this.m_selectSuitId = suitId;
        this.SetSuitSelectedState(this.m_selectSuitId);
    }

    /// <summary>
    /// Finds the list item whose suitID matches, selects its tab and resets its drag panel
    /// position; the loop stops at the first match.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SetSuitSelectedState(int suitId)
    {
        if (this.m_suitList == null)
        {
            return;
        }
        for (int index = 0, count = this.m_suitList.Count; index < count; index++)
        {
            SuitPanelListitem item = this.m_suitList[index];
            if ((item == null) || (item.suitID != suitId))
            {
                continue;
            }
            if (this.m_uiData.suitTabCtrl != null)
            {
                this.m_uiData.suitTabCtrl.Select(item.GetUITabCtrlContent());
            }
            item.ResetDragPanelPos();
            return;
        }
    }

    /// <summary>
    /// When the clicked slot differs from the selection, the normal selection path runs first. If
    /// that path returns early, m_selectSuitId keeps its earlier value and that slot is the one
    /// previewed.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnClickPreviewBtn(MonoToScriptBase MonoParam)
    {
        int suitId;
        suitId = MonoParam.GetProgramParam1Int(0);
        if (suitId != this.m_selectSuitId)
        {
            this.OnSelectedSuit(MonoParam);
        }
        this.SetSuitPreviewBtnVisible(this.m_selectSuitId, false);
        if (this.PreviewSuit((byte) this.m_selectSuitId, true))
        {
            this.m_tryOnSuitId = this.m_selectSuitId;
        }
        this.m_suitChanged = true;
        // Clearing this makes a following save use m_avtInitList rather than the previewed outfit.
        this.m_hasPutOn = false;
    }

    /// <summary>
    /// Ignores slot 0 and slots whose item has no saved entries (GetSuitListCount() &lt;= 0), so an
    /// empty slot never shows a preview button.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SetSuitPreviewBtnVisible(int suitId, bool isVisible)
    {
        if (this.m_suitList == null)
        {
            return;
        }
        if (suitId <= 0)
        {
            return;
        }
        for (int index = 0, count = this.m_suitList.Count; index < count; index++)
        {
            SuitPanelListitem item = this.m_suitList[index];
            if ((item == null) || (item.suitID != suitId) || (item.GetSuitListCount() <= 0))
            {
                continue;
            }
            item.previewBtnVisible = isVisible;
            return;
        }
    }

    /// <summary>
    /// Returns false when SuitMgr has no saved items for the slot. Otherwise it dresses the avatar
    /// and, when isPreview is false, also publishes the result to SuitMgr and the wardrobe.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private bool PreviewSuit(byte suitIndex, bool isPreview)
    {
        SuitMgr suitMgr = SuitMgr.GetInstance();
        IxbeLix.AvatarSuitInfo info = null;
        if (suitMgr.suitInfosDic.ContainsKey(suitIndex))
        {
            info = suitMgr.suitInfosDic[suitIndex];
        }
        if ((info == null) || (info.SuitItems == null))
        {
            return false;
        }
        // A new list is made on each call, so a list handed to SuitMgr.tryOnList earlier is not
        // changed by later previews.
        this.m_tryOnList = new List<AvatarItem>();
        this.m_tryOnEndTime = Time.time + TryOn_Duration;
        for (int index = 0, count = info.SuitItems.Count; index < count; index++)
        {
            IxbeLix.AvatarSuitItem suitItem = info.SuitItems[index];
            // Each saved instance is looked up first among bag avatar items, then among equipped
            // items, so only items the player still owns are worn.
            AvatarItem ownedItem = Bag.Instance.GetAvatarItem(suitItem.InstanceId);
            if (ownedItem == null)
            {
                ownedItem = Bag.Instance.GetEquipItem(suitItem.InstanceId);
            }
            if (ownedItem != null)
            {
                this.m_tryOnList.Add(ownedItem);
                continue;
            }
            // For an item the player no longer owns, that part's default avatar is used, or the
            // part is taken off when there is no default.
            BaseAvatar avatar = DataLoader.GetInstance().GetBaseAvatar(suitItem.ItemId);
            AvatarItem defaultItem = Bag.Instance.GetDefaultAvatarByType(avatar.ePart);
            if (defaultItem == null)
            {
                this.m_playerControl.TakeOffAvatar(this.m_playerControl.ControlPlayer, avatar.ePart);
            }
            else
            {
                this.m_tryOnList.Add(defaultItem);
            }
        }
        this.PutOnAvtList(this.m_tryOnList);
        if (!isPreview)
        {
            SuitMgr.GetInstance().tryOnList = this.m_tryOnList;
            this.UpdateWardrobeList();
        }
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void PutOnAvtList(List<AvatarItem> avtList)
    {
        if (avtList == null)
        {
            return;
        }
        // The array is indexed by the item's part, so when two items share a part the later one in
        // the list replaces the earlier.
        AvatarEquip[] equipArray = AvatarEquip.CreateInstance(52);
        for (int index = 0, count = avtList.Count; index < count; index++)
        {
            AvatarItem item = avtList[index];
            if (item == null)
            {
                continue;
            }
            BaseAvatar avatar = DataLoader.GetInstance().GetBaseAvatar(item.ItemTableID);
            if (avatar == null)
            {
                continue;
            }
            equipArray[(int) avatar.ePart].Set(item);
        }
        // Progress is reset to 0 before the change; OnSelectedSuit treats values between 0 and
        // 0.99 as a load in progress and blocks clicks.
        this.m_playerControl.ControlPlayer.LoadAspectProgress = 0f;
        this.m_playerControl.ChangePlayerAllAspect(this.m_dancePlayer, equipArray);
    }

    /// <summary>
    /// Rebuilds m_avtInitList from m_tryOnList and syncs the wardrobe equip. For each item, parts
    /// the dance player reports as taken off are removed from the wardrobe before the item is
    /// recorded.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void UpdateWardrobeList()
    {
        if (this.m_tryOnList == null)
        {
            return;
        }
        if (this.m_dancePlayer == null)
        {
            return;
        }
        // Cleared first so the list holds only the outfit just put on, which ResetAvt later
        // restores.
        this.m_avtInitList.Clear();
        for (int index = 0, count = this.m_tryOnList.Count; index < count; index++)
        {
            AvatarItem item = this.m_tryOnList[index];
            if ((item == null) || (item.AvatarBase == null))
            {
                continue;
            }
            // The taken-off list is read again for every item, so removals are repeated once per
            // item.
            List<int> takenOffIds = this.m_dancePlayer.GetAvatarChangeTakeOff();
            for (int takeOffIndex = 0; takeOffIndex < takenOffIds.Count; takeOffIndex++)
            {
                BaseAvatar avatar = DataLoader.GetInstance().GetBaseAvatar(takenOffIds[takeOffIndex]);
                if (avatar == null)
                {
                    continue;
                }
                AvatarItem equipped = this.m_PlayerWardrobeEquip.GetWardrobePlayerEquipByPart(avatar.ePart);
                if (equipped != null)
                {
                    this.m_PlayerWardrobeEquip.DelWardrobePlayerEquipByItem(equipped);
                }
            }
            this.m_PlayerWardrobeEquip.UpdateWardrobePlayerEquip(item);
            AvatarItem copy = new AvatarItem();
            // A deep copy is stored, so later changes to the bag's item do not alter the outfit
            // kept for reset or save.
            item.DepthCopy(ref copy);
            this.m_avtInitList.Add(copy);
        }
    }

    /// <summary>
    /// Returns before registering anything when either argument is null. m_uiData must be set
    /// before InitSuitList, which reads its grid and tab control.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void InitView(GameObject panelGO, GUIWardrobeNewData wardrobeUIData)
    {
        if ((panelGO == null) || (wardrobeUIData == null))
        {
            return;
        }
        this.AddEvent();
        this.m_panelGO = panelGO;
        this.m_uiData = wardrobeUIData;
        this.m_uiData.suitItemCopy_Active = false;
        this.m_playerControl = PlayerControl.GetInstance();
        this.InitSuitList(Suit_Count);
        this.m_PlayerWardrobeEquip = Wardrobe.Instance.WardrobePlayerEquip;
    }

    /// <summary>
    /// Slots are numbered from 1 (index + 1), so a slot number n always maps to m_suitList[n - 1].
    /// When the grid is missing the list stays empty, but the grid reposition still runs.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitSuitList(int count)
    {
        this.m_suitList = new List<SuitPanelListitem>();
        if (this.m_uiData.suitGrid != null)
        {
            for (int index = 0; index < count; index++)
            {
                SuitPanelListitem item = new SuitPanelListitem();
                item.InitUI(this.m_uiData.suitItemCopy, this.m_uiData.suitGrid.gameObject, true);
                item.SetSuitIndex(index + 1);
                this.m_suitList.Add(item);
            }
        }
        this.m_uiData.suitGrid_Reposition();
        if (this.m_uiData.suitTabCtrl != null)
        {
            this.m_uiData.suitTabCtrl.RefreshChild();
        }
    }

    /// <summary>
    /// Showing copies the dressed list into m_avtInitList and fills slots from SuitMgr's current
    /// data before sending the suit request. Hiding clears every list item and resets selection,
    /// try-on and put-on state.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Show(bool isShow, float delay)
    {
        this.hasShow = isShow;
        this.m_uiData.UIAnim_suitPanel.Play(isShow, false, delay);
        if (isShow)
        {
            // Items are appended without clearing first, so the list holds these same objects, not
            // copies.
            for (int index = 0, count = this.m_PlayerWardrobeEquip.WardrobeDressedAvtList.Count; index < count; index++)
            {
                this.m_avtInitList.Add(this.m_PlayerWardrobeEquip.WardrobeDressedAvtList[index]);
            }
            this.UpdatePanel();
            SuitMgr.GetInstance().Send_CSReqAvatarSuitMsg();
            return;
        }
        this.SetSuitPreviewBtnVisible(this.m_selectSuitId, false);
        if (this.m_uiData.suitTabCtrl != null)
        {
            this.m_uiData.suitTabCtrl.Reset(true);
        }
        for (int rowIndex = 0, rowCount = this.m_suitList.Count; rowIndex < rowCount; rowIndex++)
        {
            this.m_suitList[rowIndex].ClearData();
        }
        this.m_suitIndexSaveList.Clear();
        this.m_hasPutOn = false;
        this.m_suitChanged = false;
        this.m_tryOnSuitId = 0;
        this.m_selectSuitId = 0;
        this.m_avtInitList.Clear();
        this.m_tryOnList.Clear();
    }

    /// <summary>
    /// Redraws each slot with saved data, then applies unlock messages. It selects SuitMgr's
    /// current suit when that number is within 1 to the list count.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void UpdatePanel()
    {
        Dictionary<byte, IxbeLix.AvatarSuitInfo> suitInfos = SuitMgr.GetInstance().suitInfosDic;
        foreach (byte suitIndex in suitInfos.Keys)
        {
            this.SetSuitAvtItems(suitIndex, true);
        }
        Dictionary<byte, int> unlockInfos = SuitMgr.GetInstance().unlockInfoDic;
        if (unlockInfos == null)
        {
            return;
        }
        foreach (byte suitIndex in unlockInfos.Keys)
        {
            // Out-of-range keys are skipped; with 5 list items key 6 is ignored and key 3 maps to
            // m_suitList[2].
            if ((suitIndex <= 0) || (suitIndex >= (this.m_suitList.Count + 1)))
            {
                continue;
            }
            SuitPanelListitem item = this.m_suitList[suitIndex - 1];
            item.SetUnlockMsg(unlockInfos[suitIndex]);
        }
        this.m_selectSuitId = SuitMgr.GetInstance().curSuitID;
        this.m_oldUsedSuitId = SuitMgr.GetInstance().curSuitID;
        if ((this.m_selectSuitId <= 0) || (this.m_selectSuitId >= (this.m_suitList.Count + 1)))
        {
            return;
        }
        this.SetSuitPreviewBtnVisible(this.m_selectSuitId, true);
        this.SetSuitSelectedState(this.m_selectSuitId);
    }

    /// <summary>
    /// Slot numbers below 1 or past the list count are ignored; the using tag is shown only for
    /// SuitMgr's current suit before the item is filled from suitInfosDic.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SetSuitAvtItems(byte suitIndex, bool needClearData)
    {
        SuitPanelListitem item;
        if (suitIndex <= 0)
        {
            return;
        }
        if ((suitIndex - 1) >= this.m_suitList.Count)
        {
            return;
        }
        item = this.m_suitList[suitIndex - 1];
        if (needClearData)
        {
            item.ClearData();
        }
        item.usingTagVisible = suitIndex == SuitMgr.GetInstance().curSuitID;
        item.Update(SuitMgr.GetInstance().suitInfosDic[suitIndex]);
    }

    /// <summary>
    /// Same range rule as SetSuitAvtItems; only the using tag changes, so the slot's items are left
    /// as they are.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SetSuitAvtItemUsingState(int suitIndex, bool isUsing)
    {
        SuitPanelListitem item;
        if (suitIndex <= 0)
        {
            return;
        }
        if ((suitIndex - 1) >= this.m_suitList.Count)
        {
            return;
        }
        item = this.m_suitList[suitIndex - 1];
        item.usingTagVisible = isUsing;
    }

    /// <summary>
    /// Empties every slot item while keeping the list items themselves.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ClearSuitAvtItems()
    {
        for (int index = 0, count = this.m_suitList.Count; index < count; index++)
        {
            SuitPanelListitem item = this.m_suitList[index];
            item.ClearData();
        }
    }

    /// <summary>
    /// Destroys each list item and empties the list, so later loops over m_suitList, such as the
    /// one in Show(false), do nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void DestroySuitList()
    {
        for (int index = 0, count = this.m_suitList.Count; index < count; index++)
        {
            this.m_suitList[index].Destroy();
        }
        this.m_suitList.Clear();
    }

    /// <summary>
    /// True when any non-null item, looked up by its ID, has no wardrobe data or is overdue; a null
    /// or empty list gives false.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private bool haveValidItem(List<AvatarItem> avtList)
    {
        if (avtList != null)
        {
            for (int index = 0, count = avtList.Count; index < count; index++)
            {
                AvatarItem item = avtList[index];
                if (item == null)
                {
                    continue;
                }
                WardrobeItemData data = Wardrobe.Instance.GetItemData(item.ID);
                if ((data == null) || data.IsOverDue)
                {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Same test as the AvatarItem overload, but on saved suit entries looked up by InstanceId.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private bool haveValidItem(List<IxbeLix.AvatarSuitItem> avtList)
    {
        if (avtList != null)
        {
            for (int index = 0, count = avtList.Count; index < count; index++)
            {
                IxbeLix.AvatarSuitItem item = avtList[index];
                if (item == null)
                {
                    continue;
                }
                WardrobeItemData data = Wardrobe.Instance.GetItemData(item.InstanceId);
                if ((data == null) || data.IsOverDue)
                {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Redresses the avatar in m_avtInitList and shows the selected slot's preview button again,
    /// undoing a preview.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ResetAvt()
    {
        this.SetSuitPreviewBtnVisible(this.m_selectSuitId, true);
        this.PutOnAvtList(this.m_avtInitList);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Destroy()
    {
        // Events are removed before anything else, and Show(false) runs before m_uiData is nulled
        // because hiding still uses the UI data.
        this.RemoveEvent();
        this.DestroySuitList();
        this.m_suitIndexSaveList.Clear();
        this.Show(false, 0f);
        this.m_uiData = null;
        this.m_panelGO = null;
    }
}
