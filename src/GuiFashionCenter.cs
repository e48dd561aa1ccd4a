/*
 * Runs the fashion-center screen, where the player browses owned cosmetic items by category,
 * previews them and applies, renews or deletes them. Clicking a top-level tab switches which group
 * of sub-tabs is visible. Clicking a sub-tab sets FashionCenterMgr.m_tab and runs getTabData,
 * which either rebuilds the item grid from cached data or asks the server for that category.
 * Pressing an item stores it in m_choosedItem and shows either a loaded preview asset or an effect
 * on the player avatar. Apply, renew and delete send requests through the managers, and the public
 * On...Success methods update the item flags and the grid. OnDestroyUI removes every effect,
 * preview and widget this screen created.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using IxbeLix;

/// <summary>
/// Screen controller derived from GUIBase, with a single current selection (m_choosedItem) that
/// most handlers read. Button handlers are bound by name through MonoToScriptFunAttribute.
/// </summary>
public class GuiFashionCenter : GUIBase
{
    /// <summary>
    /// Holds the screen's widgets and their Active/Text setters; it must be filled by Init in
    /// OnInitMainUI before any other member touches it.
    /// </summary>
    FashionCenterUIData m_UIData = new FashionCenterUIData();
    /// <summary>
    /// Widgets built by refreshItem for the current tab, in list order; destoryResourceItems
    /// empties it and OnDelItemSuccess removes single entries.
    /// </summary>
    List<FashionResourceItem> m_listResource = new List<FashionResourceItem>();
    ItemDetailInfo m_itemDetailInfo = null;
    /// <summary>
    /// Item selected by the last press; null after clearChoosed or OnDestroyUI. Delete, renew and
    /// apply all act on it.
    /// </summary>
    FashionItemData m_choosedItem;
    /// <summary>
    /// Item whose using tag was set by the last OnApplaySuccess, so the next success can clear that
    /// tag.
    /// </summary>
    FashionItemData m_usedItem;

    PlayerControl m_PlayerControl = PlayerControl.GetInstance();
    /// <summary>
    /// Asset name of the loaded non-avatar preview, kept so the asset can be released through
    /// UIAssetManager.DeleteAsset.
    /// </summary>
    string m_previewUISzname;
    GameObject m_previewUIObject;
    TweenScale m_detailPanelScale;
    UIDraggablePanel m_theDragPanel = null;
    /// <summary>
    /// Becomes true 0.6 seconds after OnInitMainUI through a timer; until then refreshItem does not
    /// re-restrict the drag panel.
    /// </summary>
    bool m_isUIInited = false;

    /// <summary>
    /// Only sends the delete request for the selection and leaves the grid untouched;
    /// OnDelItemSuccess removes the widget.
    /// </summary>
    [MonoToScriptFunAttribute("GuiFashionCenter.OnClickDelBtn")]
    void OnClickDelBtn(MonoToScriptBase MonoParam)
    {
        if (m_choosedItem != null)
        {
            FashionCenterMgr.GetInstance().Send_CSDelFashionInfo(m_choosedItem.getID());
        }
    }

    /// <summary>
    /// Opens the shared renew dialog for the selected item, with RenewCall as the callback.
    /// </summary>
    [MonoToScriptFunAttribute("GuiFashionCenter.OnClickRebuyBtn")]
    void OnClickRebuyBtn(MonoToScriptBase MonoParam)
    {
        if (m_choosedItem != null)
        {
            RenewMgr.GetInstance().ShowUI(m_choosedItem.getID(), RenewMgr.RenewShowType.FashionCenter, RenewCall);
        }
    }

    /// <summary>
    /// Callback from the renew dialog. EValidTimeType.MAX means no duration was picked, so nothing
    /// is sent. Otherwise the chosen duration goes to the server as a byte.
    /// </summary>
    void RenewCall()
    {
        if (RenewMgr.GetInstance().GetRenewTimeType() == EValidTimeType.MAX)
        {
            return;
        }
        FashionCenterMgr.GetInstance().Send_CSRenewFashionInfo(m_choosedItem.getID(), (byte)RenewMgr.GetInstance().GetRenewTimeType());
    }
    
    /// <summary>
    /// Closes every dynamic UI, including this one, before the wardrobe opens.
    /// </summary>
    [MonoToScriptFunAttribute("GuiFashionCenter.OnClickWardrobeBtn")]
    void OnClickWardrobeBtn(MonoToScriptBase MonoParam)
    {
        DynamicUI.GetInstance().DestroyAllUI();
        Wardrobe.Instance.open();
    }

    [MonoToScriptFunAttribute("GuiFashionCenter.OnClickResetBtn")]
    void OnClickResetBtn(MonoToScriptBase MonoParam)
    {
        ResetDefaultFashion();
    }

    /// <summary>
    /// Initial set-up. Hides the preview, the detail panel and the item template, then selects the
    /// default top tab, so the personal group (where DANCE_ENTER_EFFECT belongs) is the visible
    /// sub-tab grid.
    /// </summary>
    public override void OnInitMainUI()
    {
        m_UIData.Init(m_UIObject);           

        m_UIData.FashionCenterPreview_Active = false;
        m_UIData.FashionResouceDetailPanel_Active = false;
        m_UIData.FashionResourceItemTemplate_Active = false;

        HideAllTips();

        m_UIData.avtParent_Active = true;
        if (null != m_UIData.default1TabCtrl)
        {
            m_UIData.tab1GridCtrl.PerformClickByObject(m_UIData.default1Tab, false, false);
        }
        showTab(FashionSubType.DANCE_ENTER_EFFECT);	// Default FashionCenter

        // Lets OnDragPanelSpringFinished correct the scroll position after each spring-back.
        m_theDragPanel = m_UIData.ResourceDragPanel.GetComponent<UIDraggablePanel>();
        if (m_theDragPanel != null)
        {
            m_theDragPanel.onSpringFinished = OnDragPanelSpringFinished;
        }

        // One-shot timer that sets m_isUIInited; refreshItem only calls RestrictWithoutBoundsV
        // after it has fired.
        TimeMgr.Instance.register(1, 0.6f, OnUIInitedTimer, false);
        // Tells the room that the wardrobe is open (1). OnDestroyUI sends 0 for the invite room,
        // or closes the ground-room wardrobe.
        if (MatchRoom.Instance.InInviteRoom == true || GroundRoom.GetInstance().IsInGroundRoom() == true)
        {
            MatchRoom.Instance.SendWardrobeOperMsg(1);
        }

        // clear the new state and save to local.
        FashionCenterMgr.GetInstance().InitFashionNewFlagData();

        // notify the main page to update the tip.
        FashionCenterMgr.GetInstance().SetMainPageNewState(false);
        EventMgr.Instance.FireEvent(EEventType.HideMainPageFashionCenterNew, null);        
    }

    /// <summary>
    /// Draws the local player's avatar with its current show list, VIP avatars and badges, and
    /// applies the ride/wing display mode configured for this UI asset. It then clicks the default
    /// top tab again, with both flags true this time.
    /// </summary>
    public override void OnInitMainUIResources()
    {
        if (m_UIData.playerAvtCtrl != null)
        {
            ControlPlayer localPlayer = PlayerControl.GetInstance().ControlPlayer;
            List<AvatarInfo> listAvatarInfo = localPlayer.GetShowAvatarInfoList(true);        
            m_UIData.playerAvtCtrl.RefreshAvatar(localPlayer.PlayerSex, localPlayer.ModelId, 0, listAvatarInfo, 
                localPlayer.StatureStage, localPlayer.GetVipAvatarInfoList(),
                localPlayer.CharId, localPlayer.badgeList, null);

            EShowRideWingType singleRWType = DataLoader.GetInstance().GetShowRideWingType(GUIDefines.UI_ASSET_ID.FashionCenter, 1);
            m_UIData.playerAvtCtrl.SetPlayerShowRideWingType(singleRWType);
        }

        if (null != m_UIData.default1TabCtrl)
        {
            m_UIData.tab1GridCtrl.PerformClickByObject(m_UIData.default1Tab, true, true);
        }       
    }

    /// <summary>
    /// Hide the tips in the right side of the button.
    /// </summary>
    void HideAllTips()
    {
        m_UIData.showTips_Active = false;
		
        // other
        m_UIData.otherTips_Active = false;
        m_UIData.inviteroomTip_Active = false;
        m_UIData.namecolorTip_Active = false;
        
        // chat
        m_UIData.chatTips_Active = false;
        m_UIData.chatwordTip_Active = false;
        m_UIData.chatbubbleTip_Active = false;
		m_UIData.chatexpressTip_Active = false;
		m_UIData.headiconframe_Active = false;

        // card
        m_UIData.cardTips_Active = false;
        m_UIData.businesscardframe_Active = false;
        m_UIData.businesscardbg_Active = false;
        m_UIData.businesscardrole_Active = false;

        // enter interative
        m_UIData.danceentereffectTip_Active = false;
        m_UIData.danceenteractionTip_Active = false;

        m_UIData.dancehandeffectTip_Active = false;
        m_UIData.dancefooteffectTip_Active = false;

        // dj desk .
        m_UIData.djdeskTip_Active = false;
    }

    /// <summary>
    /// The back key returns to the root UI instead of the previous screen; returning true reports
    /// the key as handled.
    /// </summary>
    public override bool OnSystemKeyReturn()
    {
        DynamicUI.GetInstance().ReturnToRootUI();
        return true;
    }

    /// <summary>
    /// Press-and-hold on an item shows the detail panel for that item. Param1 carries the item id
    /// that refreshItem wrote into the button's events. Unknown ids, or a closed fashion-center UI,
    /// end the handler before anything is shown.
    /// </summary>
    [MonoToScriptFunAttribute("GuiFashionCenter.OnClickItemHold")]
    void OnClickItemHold(MonoToScriptBase MonoParam)
    {
        FashionItemData theItem;

        if (DynamicUI.GetInstance().FashionCenterUI == null)
        {
            return;
        }

        int id = GlobalFunction.ParseInt(MonoParam.Param1);
        if (FashionCenterMgr.GetInstance().FashionItemDataDic.ContainsKey(id) == false)
        {
            return;
        }

        theItem = FashionCenterMgr.GetInstance().FashionItemDataDic[id];

        m_UIData.FashionResouceDetailPanel_Active = true;
        // The TweenScale is looked up once and cached. Reset then Play replays the pop-in
        // animation on each hold.
        if (null == m_detailPanelScale && null != m_UIData.FashionResouceDetailPanel)
        {
            m_detailPanelScale = m_UIData.FashionResouceDetailPanel.GetComponent<TweenScale>();
        }
        m_detailPanelScale.Reset();
        m_detailPanelScale.Play(true);

        // The detail widget wrapper is built on the first hold and reused afterwards; OnDestroyUI
        // sets it back to null.
        if (m_itemDetailInfo == null)
        {
            m_itemDetailInfo = new ItemDetailInfo();
            m_itemDetailInfo.Init(m_UIData.ItemDetailInfoTemplate);        
        }

        m_itemDetailInfo.IconDisplay.SetIcon(theItem.getIconName());
        m_itemDetailInfo.ItemDetailInfoTitle_Text = theItem.getName();
        m_itemDetailInfo.ItemDetailInfoContent_Text = theItem.getContent();
        m_itemDetailInfo.ItemDetailInfoDate_Text = theItem.getTimeDes();
        // Locked items hide the date line and show the lock caption in the second title. Unlocked
        // items show their time description under the time-value caption.
        m_itemDetailInfo.ItemDetailInfoDate_Active = !theItem.IsLock;
        if (theItem.IsLock == true)
        {
            m_itemDetailInfo.ItemDetailInfoTitle1_Text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.FASHIONCENTER_TIMELOCK);
        }
        else
        {
            m_itemDetailInfo.ItemDetailInfoTitle1_Text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.FASHIONCENTER_TIMEVALUE);
        }
    }

    [MonoToScriptFunAttribute("GuiFashionCenter.OnClickItemRelease")]
    void OnClickItemRelease(MonoToScriptBase MonoParam)
    {
        // Releasing the press hides the panel again; the filled detail widget stays cached.
        m_UIData.FashionResouceDetailPanel_Active = false;
    }

    /// <summary>
    /// Shows the sub-tab grid of the tab's category and hides the other three. For example,
    /// CHAT_BUBBLE shows only the chat grid. A type in none of the four groups hides all of them.
    /// Any non-avatar preview object is destroyed as well.
    /// </summary>
    private void showTab(FashionSubType tabType)
    {         
        m_UIData.FashionTabl2CardGrid_Active = isCardType(tabType);
        m_UIData.FashionTabl2PersonalGrid_Active = isPersonal(tabType);
        m_UIData.FashionTab2OtherGrid_Active = isOther(tabType);
        m_UIData.FashionTab2CharGrid_Active = this.isChatType(tabType);

        if (null != m_previewUIObject)
        {
            GameObject.Destroy(m_previewUIObject);
        }
    }

    [MonoToScriptFunAttribute("GuiFashionCenter.OnClickShowTab1")]
    void OnClickShowTab1(MonoToScriptBase MonoParam)
    {
        if (MonoParam.GetParamCount() < 1)
        {
            return;
        }

        // A missing or unparseable parameter falls back to DANCE_ENTER_EFFECT.
        FashionSubType tabType = (FashionSubType)(int)MonoParam.GetUIParam1Enum(typeof(FashionSubType), FashionSubType.DANCE_ENTER_EFFECT);

        showTab(tabType);
        // The manager's m_tab is the current category; getTabData, OnDelItemSuccess,
        // ResetDefaultFashion and refreshItem all read it.
        FashionCenterMgr.GetInstance().m_tab = tabType;

        // Clicks the default sub-tab of the matching group, so changing the top tab also lands on
        // a sub-category. The checks run in the order chat, personal, other, card, and a group is
        // skipped when its controls are null.
        if (isChatType(tabType) == true
            && m_UIData.FashionTab2CharGridTabCtrl != null
            && m_UIData.ChatTabDefaut != null)
        {
            m_UIData.FashionTab2CharGridTabCtrl.PerformClickByObject(m_UIData.ChatTabDefaut, true, false);
        }
        else if (isPersonal(tabType) == true
            && m_UIData.FashionTabl2PersonalGridTabCtrl != null
            && m_UIData.PersonTabDefaut != null)
        {
            m_UIData.FashionTabl2PersonalGridTabCtrl.PerformClickByObject(m_UIData.PersonTabDefaut, true, false);
        }
        else if (isOther(tabType) == true
            && m_UIData.FashionTab2OtherGridTabCtrl != null
            && m_UIData.OtherTabDefaut != null)
        {
            m_UIData.FashionTab2OtherGridTabCtrl.PerformClickByObject(m_UIData.OtherTabDefaut, true, false);
        }
        else if (isCardType(tabType) == true
            && m_UIData.FashionTabl2CardGridTabCtrl != null
            && m_UIData.CardTabDefaut != null)
        {
            m_UIData.FashionTabl2CardGridTabCtrl.PerformClickByObject(m_UIData.CardTabDefaut, true, false);
        }
    }

    /// <summary>
    /// Sub-tab click: sets the category, then rebuilds the item list for it through getTabData.
    /// </summary>
    [MonoToScriptFunAttribute("GuiFashionCenter.OnClickShowTab2")]
    void OnClickShowTab2(MonoToScriptBase MonoParam)
    {
        if (MonoParam.GetParamCount() < 1)
        {
            return;
        }

        FashionCenterMgr.GetInstance().m_tab = (FashionSubType)(int)MonoParam.GetUIParam1Enum(typeof(FashionSubType), FashionSubType.DANCE_ENTER_EFFECT);
        getTabData();
    }

    /// <summary>
    /// Selects an item by id. The item's own flags are set first, then either a preview asset is
    /// loaded or the avatar area is shown, and finally the effect is played. refreshItem and
    /// ResetDefaultFashion also call this with a hand-built parameter to select the in-use or
    /// default item.
    /// </summary>
    [MonoToScriptFunAttribute("GuiFashionCenter.OnClickItemPress")]
    void OnClickItemPress(MonoToScriptBase MonoParam)
    {
        int iItemID = MonoParam.GetUIParam1Int(0);

        // Undoes the highlight and flags of the previous selection before m_choosedItem is
        // replaced.
        RemoveSelectedItemState();
        m_choosedItem = FashionCenterMgr.GetInstance().FashionItemDataDic[iItemID];
                
        if (m_choosedItem == null)
        {
            return;
        }

        // bInValidTime is true while the item has not expired. Rebuy controls appear only for
        // items that have expired, are not defaults and are not locked. Example: an expired,
        // unlocked, non-default item shows rebuy and hides its name; the same item while still
        // valid keeps its name and hides rebuy.
        bool bInValidTime = m_choosedItem.isOutValidTime() == false;
        bool bVisiable = ((bInValidTime == false) && (m_choosedItem.getDefault() == false) && (m_choosedItem.IsLock == false));
        m_choosedItem.rebuyTagVisible = bVisiable;
        m_choosedItem.rebuyBtnVisible = bVisiable;
        m_choosedItem.rebuyBgVisible = bVisiable;     
        m_choosedItem.LockVisible = m_choosedItem.IsLock;
        m_choosedItem.NameVisible = m_choosedItem.getDefault() || bInValidTime || 
           (m_choosedItem.IsLock == true);

        if (m_choosedItem.item != null && null != m_choosedItem.item.FashionResourceItemSelected)
        {
            m_choosedItem.item.FashionResourceItemSelected.OnSelectedState();
        }        

        // flag 2 means the tab is previewed on the avatar (see isShowPriview); flag 1 means a
        // separate sample asset is loaded into the preview panel.
        int flag = 1;
        bool bIsShow = isShowPriview(FashionCenterMgr.GetInstance().m_tab);
        if (bIsShow)
        {
            flag = 2;
        }

        if (flag == 1)
        {
            // Releases the previously loaded preview asset before the new one replaces its name.
            if (m_previewUISzname != string.Empty)
            {
                UIAssetManager.GetInstance().DeleteAsset(m_previewUISzname, true);
            }

            m_previewUISzname = m_choosedItem.getSampleResource();   

            // The load is asynchronous: showPreview receives the asset. If the request fails at
            // once, the preview panel is hidden.
            if (!UIAssetManager.GetInstance().LoadExtUIAsset(m_previewUISzname, showPreview, loadProgress, ParamData.Empty))
            {
                m_UIData.FashionCenterPreview_Active = false;
            }
        }

        // The avatar area is shown only for avatar-previewed tabs, so it never overlaps the sample
        // preview.
        m_UIData.avtParent_Active = (flag == 2);

        showItemEffect();
    }

    /// <summary>
    /// Returns a selected item's widget to its normal look: name visible, rebuy and delete buttons
    /// hidden. Does nothing when there is no selection or it has no widget.
    /// </summary>
    private void RemoveSelectedItemState()
    {
        if (m_choosedItem == null || null == m_choosedItem.item)
        {
            return;
        }

        if (null != m_choosedItem.item.FashionResourceItemSelected)
        {
            m_choosedItem.item.FashionResourceItemSelected.OnNormalState();
        }

        m_choosedItem.NameVisible = true;
        m_choosedItem.rebuyTagVisible = false;
        m_choosedItem.rebuyBtnVisible = false;
        m_choosedItem.delBtnVisible = false;
    }

    /// <summary>
    /// Drops the current selection. Frees the preview object and its asset, then runs the teardown
    /// call for the selection's style through the switch below. Styles without a case need nothing
    /// removed here. Finally the widget state is reset and the selection cleared.
    /// </summary>
    private void clearChoosed()
    {
        if (m_previewUIObject != null)
        {
            if (m_previewUISzname != string.Empty)
            {
                UIAssetManager.GetInstance().DeleteAsset(m_previewUISzname, true);
                m_previewUISzname = string.Empty;
            }
            GameObject.Destroy(m_previewUIObject);             
            m_previewUIObject = null;
        }

        if (m_choosedItem != null)
        {
            switch (m_choosedItem.getStyle())
            {
                case 4:
                    {
                        // destroy business card bg effect
                        if (m_UIData.mBgEffectPriview != null)
                        {
                            FashionCenterMgr.GetInstance().DestroyBusinessCardBgEffect(m_UIData.mBgEffectPriview.transform);
                        }                        
                    }
                    break;
                case 5:
                case 10:
                    {
                        FashionCenterMgr.GetInstance().DestroyBisnessRoleEffect(m_UIData.avtParent.transform);
                    }
                    break;
                case 11:
                    {
                        if (m_UIData.playerAvtCtrl != null)
                        {
                            FashionCenterMgr.GetInstance().DestroyPlayerEnterAct(m_UIData.playerAvtCtrl.AvatarPlayer);
                        }
                    }
                    break;
                case 12:
                    {
                        if (m_UIData.playerAvtCtrl != null)
                        {
                            FashionCenterMgr.GetInstance().DestroyPlayerHandEffect(m_UIData.playerAvtCtrl.AvatarPlayer);
                        }
                    }
                    break;
                case 13:
                    {
                        if (m_UIData.playerAvtCtrl != null)
                        {
                            FashionCenterMgr.GetInstance().DestroyPlayerFootEffect(m_UIData.playerAvtCtrl.AvatarPlayer, true);
                        }
                    }
                    break;
                case 14:
                    {
                        if (m_UIData.playerAvtCtrl != null)
                        {
                            m_PlayerControl.TakeOffAvatar(m_UIData.playerAvtCtrl.AvatarPlayer, EAvatarParts.DJ_Desk);
                        }
                    }
                    break;
            }
        }

        // This must run before m_choosedItem is nulled, because RemoveSelectedItemState reads it.
        RemoveSelectedItemState();
        m_choosedItem = null;
    }

    /// <summary>
    /// Plays the current tab's preview effect for the selection on the avatar or the card
    /// background. It returns early if the selection, the avatar or either parent transform is
    /// missing. Tabs without a case play no effect here.
    /// </summary>
    void showItemEffect()
    {
        if (m_choosedItem == null
            || m_UIData.playerAvtCtrl == null
            || m_UIData.playerAvtCtrl.AvatarPlayer == null
            || m_UIData.avtParent == null
            || m_UIData.mBgEffectPriview == null)
        {
            return;
        }

        // Rotation is reset on every call, so the 350-degree tilt used for foot effects does not
        // carry over to other items.
        m_UIData.playerAvtCtrl.AvatarPlayer.transform.localRotation = Quaternion.Euler(0, 0, 0);       
        
        int itemID = m_choosedItem.getID();
        switch (FashionCenterMgr.GetInstance().m_tab)
        {
            case FashionSubType.BUSINESS_CARD_BG:
                {
                    FashionCenterMgr.GetInstance().ShowBusinessCardBgEffect(m_UIData.mBgEffectPriview.transform, m_choosedItem.getID(), false, 10);
                    break;
                }
            case FashionSubType.BUSINESS_CARD_ROLE:
                {
                    // The previous role effect is destroyed before the new one is shown, so only
                    // one stays attached to avtParent.
                    FashionCenterMgr.GetInstance().DestroyBisnessRoleEffect(m_UIData.avtParent.transform);
                    FashionCenterMgr.GetInstance().ShowBusinessRoleEffect(m_UIData.avtParent.transform,
                        m_choosedItem.getID(), false, 10, ELayer.UI2D);
                    break;
                }
            case FashionSubType.DANCE_ENTER_ACTION:
                {
                    FashionCenterMgr.GetInstance().ShowPlayerEnterAct(m_UIData.playerAvtCtrl.AvatarPlayer,
                        GlobalFunction.ParseInt(m_choosedItem.getSampleResource()));
                    break;
                }
            case FashionSubType.DANCE_ENTER_EFFECT:
                {
                    FashionCenterMgr.GetInstance().DestroyBisnessRoleEffect(m_UIData.avtParent.transform);
                    FashionCenterMgr.GetInstance().ShowBusinessRoleEffect(m_UIData.avtParent.transform,
                        m_choosedItem.getID(), false, 10, ELayer.UI2D);
                    break;
                }
            case FashionSubType.DANCE_FOOT_EFFECT:
                {
                    m_UIData.playerAvtCtrl.AvatarPlayer.transform.localRotation = Quaternion.Euler(350, 0, 0);
                    FashionCenterMgr.GetInstance().ShowPlayerFootEffect(m_UIData.playerAvtCtrl.AvatarPlayer, 
                        m_choosedItem.getSampleResource(), ELayer.UI2D, true);
                    break;
                }
            case FashionSubType.DANCE_HAND_EFFECT:
                {
                    FashionCenterMgr.GetInstance().ShowPlayerHandEffect(m_UIData.playerAvtCtrl.AvatarPlayer,
                        m_choosedItem.getResource(), ELayer.UI2D);
                    break;
                }
            // For DJ desks the resource string is parsed as an avatar id. An id of 0 removes the
            // desk; any other id puts that avatar part on.
            case FashionSubType.DJ_DESK:
                {
                    int id = GlobalFunction.ParseInt(m_choosedItem.getResource());
                    if (id == 0)
                    {
                        m_PlayerControl.TakeOffAvatar(m_UIData.playerAvtCtrl.AvatarPlayer, EAvatarParts.DJ_Desk);
                    }
                    else
                    {
                        m_PlayerControl.PutOnAvatar(m_UIData.playerAvtCtrl.AvatarPlayer, id, null, null);
                    }
                } break;
        }        
    }

    /// <summary>
    /// Progress callback required by LoadExtUIAsset; no progress is shown.
    /// </summary>
    void loadProgress(string szName, float fProgress, bool bBeginDown)
    {
    }

    /// <summary>
    /// Completion callback for the preview asset. It ignores empty results, replaces any earlier
    /// preview object and shows the preview panel.
    /// </summary>
    void showPreview(AssetInfo pInfo, ParamData Param)
    {
        if (pInfo == null)
        {
            return;
        }

        if (null == pInfo.ResObject)
        {
            return;
        }

        if (null != m_previewUIObject)
        {
            GameObject.Destroy(m_previewUIObject);
        }

        m_UIData.FashionCenterPreview_Active = true;
        m_previewUIObject = GameObject.Instantiate(pInfo.ResObject) as GameObject;
        // Setting transform.parent keeps the world position. The prefab's local position and scale
        // are saved first and restored after reparenting, so the preview keeps its authored layout
        // under FashionCenterPreview.
        Vector3 m_szPreviewScale = m_previewUIObject.transform.localScale;
        Vector3 m_szPreViewOffset = m_previewUIObject.transform.localPosition;

        m_previewUIObject.transform.parent = m_UIData.FashionCenterPreview.transform;
        m_previewUIObject.transform.localPosition = m_szPreViewOffset;
        m_previewUIObject.transform.localScale = m_szPreviewScale;
    }

    /// <summary>
    /// Applies the selection after three checks in order: an item already in use only shows a tip
    /// naming its style; a locked item shows the lock message box; an expired non-default item
    /// shows the timeout tip. Only an item that passes all three is sent to the server.
    /// </summary>
    [MonoToScriptFunAttribute("GuiFashionCenter.OnClickApply")]
    void OnClickApply(MonoToScriptBase MonoParam)
    {
        if (m_choosedItem == null)
        {
            return;
        }

        if (FashionCenterMgr.GetInstance().isNowUsing(m_choosedItem.getStyle(), m_choosedItem.getID()))
        {
            // The success text is a format string with the style's display name filled in.
            String szMessageNewStyle = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(MESSAGE_ID.FASHIONCENTER_APPLYSUC);
            String szStyleName = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxt(FashionCenterMgr.GetInstance().getMsgidByStyle(m_choosedItem.getStyle()));
            MessageTxt mt = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtData(MESSAGE_ID.FASHIONCENTER_ENTERACT);
            if (mt != null)
            {
                mt.Level = 3;
                MessageBox.Instance.CreateTipBox(StringFormat.Format(szMessageNewStyle, szStyleName), mt);
            }
            return;
        }

        if (m_choosedItem.IsLock == true)
        {
            MessageTxt mt = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtData(MESSAGE_ID.FASHIONCENTER_ISLOCK);
            if (mt == null)
            {
                return;
            } 
           
            MessageBox.Instance.CreateMsgBoxOnlyBtn(mt.SzMessage, null, null);
            return;
        }

        if (m_choosedItem.isOutValidTime() == true && m_choosedItem.getDefault() == false)
        {
            MessageTxt mt = GlobalScriptInstanceMgr.Instance._DataLoader.GetMessageTxtData(MESSAGE_ID.ITEM_TIMEOUT);
            if (mt != null)
            {
                mt.Level = 3;
                MessageBox.Instance.CreateTipBox(mt.SzMessage, mt);
            }

            return;
        }

        FashionCenterMgr.GetInstance().Send_QueryApplyFashion(m_choosedItem.getID());
    }

    /// <summary>
    /// Moves the using tag from the last applied item to the current selection and makes the
    /// selection the new m_usedItem.
    /// </summary>
    public void OnApplaySuccess()
    {
        if (m_usedItem != null)
        {
            m_usedItem.usingTagVisible = false;
        }

        if (m_choosedItem != null)
        {
            m_choosedItem.usingTagVisible = true;
            m_usedItem = m_choosedItem;
        }
    }

    //OnRenewSuccess
    public void OnRenewSuccess()
    {
        // Hides every rebuy control and the delete button on the selection; m_choosedItem must be
        // non-null when this runs.
        MessageBox.Instance.CreateMessageIdBoxOnlyOk(MESSAGE_ID.RENEW_SUCCESS, null, null);
        m_choosedItem.rebuyTagVisible = false;
        m_choosedItem.rebuyBtnVisible = false;
        m_choosedItem.delBtnVisible = false;
        m_choosedItem.rebuyBgVisible = false;
    }

    /// <summary>
    /// Finds the deleted item by template id in the current tab's list. Its widget is deleted and
    /// dropped from m_listResource, and the entry is removed from the list returned by the manager.
    /// Both loops stop at the first match. Ids not in the current tab change nothing, but the grid
    /// is still repositioned.
    /// </summary>
    public void OnDelItemSuccess(int itemId)
    {
        List<FashionItemData> lstAvaliable = FashionCenterMgr.GetInstance().GetFashionCenterList(((int)FashionCenterMgr.GetInstance().m_tab));
        FashionItemData itemData = null;
        for (int j = 0; j < lstAvaliable.Count; j++)
        {
            itemData = lstAvaliable[j];
            if (itemData.templateData != null && itemData.templateData.ID == itemId)
            {
                for (int i = 0, max = m_listResource.Count; i < max; i++)
                {
                    FashionResourceItem resourceitem = m_listResource[i];
                    if (resourceitem != null && itemData.item == resourceitem)
                    {
                        resourceitem.Delete();
                        m_listResource.RemoveAt(i);
                        break;
                    }
                }
                lstAvaliable.RemoveAt(j);
                break;
            }
        }

        // Repositioning closes the gap left by the removed widget, and RefreshChild updates the
        // tab control's children.
        m_UIData.FashionResourceGrid.Reposition();
        m_UIData.FashionResourceTabCtrl.RefreshChild();       
    }

    /// <summary>
    /// Returns the root GameObject of the widget showing the given item in the current tab, or null
    /// when that item has no widget there.
    /// </summary>
    public GameObject GetUIItemForGuide(int iItemId)
    {
        List<FashionItemData> lstAvaliable = FashionCenterMgr.GetInstance().GetFashionCenterList(((int)FashionCenterMgr.GetInstance().m_tab));
        FashionItemData itemData = null;
        for (int j = 0; j < lstAvaliable.Count; j++)
        {
            itemData = lstAvaliable[j];
            if (itemData.templateData != null && itemData.templateData.ID == iItemId)
            {
                for (int i = 0, max = m_listResource.Count; i < max; i++)
                {
                    FashionResourceItem resourceitem = m_listResource[i];
                    if (resourceitem != null && itemData.item == resourceitem)
                    {
                        return resourceitem.FashionResourceItemTemplate;
                    }
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Returns true for the tabs previewed directly on the avatar area: the two business-card types
    /// (role and background), the four dance types and DJ_DESK. Any other tab uses the loaded
    /// sample asset instead.
    /// </summary>
    private bool isShowPriview(FashionSubType theTab)
    {
        bool show = false;
        switch (theTab)
        {
            case FashionSubType.BUSINESS_CARD_ROLE:
            case FashionSubType.DANCE_ENTER_ACTION:
            case FashionSubType.DANCE_HAND_EFFECT:
            case FashionSubType.DANCE_FOOT_EFFECT:
            case FashionSubType.BUSINESS_CARD_BG:
            case FashionSubType.DANCE_ENTER_EFFECT:
                show = true;
                break;
        }

        if (show == true)
        {
            return true;
        }

        show = show || (theTab == FashionSubType.DJ_DESK);
        return show;
    }

    /// <summary>
    /// The four group tests match showTab's grids: chat has four types, card four, personal five
    /// and other two. No type belongs to more than one group.
    /// </summary>
    private bool isChatType(FashionSubType tabType)
    {
        bool bool_result = false;

        bool_result = (tabType == FashionSubType.CHAT_EXPRESSION_PKG ||
            tabType == FashionSubType.CHAT_WORD_COLOR ||
            tabType == FashionSubType.CHAT_BUBBLE ||
            tabType == FashionSubType.SPEAKER_PANEL);
		
        return bool_result;
    }

    private bool isCardType(FashionSubType tabType)
    {
        bool bool_result = false;

        bool_result = (tabType == FashionSubType.BUSINESS_CARD_BG ||
                    tabType == FashionSubType.BUSINESS_CARD_FRAME ||
                    tabType == FashionSubType.BUSINESS_CARD_ROLE ||
					tabType == FashionSubType.HEAD_ICON_FRAME);

        return bool_result;
    }

    private bool isPersonal(FashionSubType tabType)
    {
        bool bool_result = false;

        bool_result = (tabType == FashionSubType.DANCE_ENTER_ACTION || 
            tabType == FashionSubType.DANCE_ENTER_EFFECT ||
            tabType == FashionSubType.DANCE_FOOT_EFFECT ||
            tabType == FashionSubType.DANCE_HAND_EFFECT ||
            tabType == FashionSubType.DJ_DESK);

        return bool_result;
    }

    private bool isOther(FashionSubType tabType)
    {
        bool bool_result = false;

        bool_result = (tabType == FashionSubType.NAME_COLOR || 
                        tabType == FashionSubType.INVITE_ROOM);

        return bool_result;
    }

    /// <summary>
    /// Rebuilds the current category. It clears the selection and widgets, shows or hides the
    /// avatar area, hides the detail panel and sets the title. Cached data is redrawn at once. A
    /// category without data is registered with the manager and requested from the server.
    /// </summary>
    public void getTabData()
    {
        clearChoosed();

        destoryResourceItems();

        FashionSubType t = FashionCenterMgr.GetInstance().m_tab;
               
        bool needShowAvt = m_UIData.avtParent_Active;        
        m_UIData.avtParent_Active = isShowPriview(t);
        // When the avatar area goes from hidden to shown, its animations are restarted so the
        // model does not resume mid-pose.
        if (needShowAvt == false && m_UIData.avtParent_Active == true)
        {
            if (null != m_UIData.playerAvtCtrl && null != m_UIData.playerAvtCtrl.AvatarPlayer)
            {
                m_UIData.playerAvtCtrl.AvatarPlayer.ResetPlayerAnimations();
            }
        }

        // 点击Tab后 左侧显示道具详情应隐藏.
        m_UIData.FashionResouceDetailPanel_Active = false;

        int msgId = FashionCenterMgr.GetInstance().getMsgidByStyle(((int)t));
        String szTheTab = DataLoader.GetInstance().GetMessageTxt(msgId);
        m_UIData.FashionResourceTitle_Text = szTheTab;
        // HasThisTypeData is checked against t, and AddType marks the type before the request, so
        // repeated clicks use the cache.
        if (FashionCenterMgr.GetInstance().HasThisTypeData(t))
        {			
            refreshItem();
        }
        else
        {
            FashionCenterMgr.GetInstance().AddType(FashionCenterMgr.GetInstance().m_tab);
            FashionCenterMgr.GetInstance().Send_CSReqFashionBagInfo(t);
        }
    }   

    /// <summary>
    /// Restores the default view of the current tab without rebuilding widgets. It uses the same
    /// selection rule as refreshItem: the in-use item for custom styles, the default item
    /// otherwise.
    /// </summary>
    private void ResetDefaultFashion()
    {
        clearChoosed();

        if (this.m_UIData.FashionResourceGrid == null)
        {
            return;
        }

        List<FashionItemData> lstAvaliable = FashionCenterMgr.GetInstance().GetFashionCenterList(((int)FashionCenterMgr.GetInstance().m_tab));
        for (int i = 0; i < lstAvaliable.Count; i++)
        {
            FashionItemData FIdata = lstAvaliable[i];
            FashionCenter FCdata = FIdata.templateData;
            if (FCdata == null)
            {
                continue;
            }
            // Each matching item is pressed in list order. Each press clears the previous
            // highlight, so the last match stays selected.
            if (!FashionCenterMgr.GetInstance().isCustom(FCdata.Style))
            {
                if (FIdata.getDefault())
                {
                    MonoToScriptBase mtb = new MonoToScriptBase();
                    mtb.Param1 = string.Empty + FCdata.ID;
                    OnClickItemPress(mtb);
                }
                continue;
            }
            if (FashionCenterMgr.GetInstance().isNowUsing(FCdata.Style, FCdata.ID))
            {
                MonoToScriptBase mtb = new MonoToScriptBase();
                mtb.Param1 = string.Empty + FCdata.ID;
                FIdata.usingTagVisible = true;
                OnClickItemPress(mtb);
            }
        }
    }

    /// <summary>
    /// Creates one widget per displayable item of the current tab from the template and resets its
    /// flags. Entries without a template, icon or name are skipped and get no widget. The in-use
    /// (custom styles) or default item is then selected through OnClickItemPress.
    /// </summary>
    private void refreshItem()
    {
        if (m_UIData.FashionResourceGrid == null)
        {
            return;
        }

        List<FashionItemData> lstAvaliable = FashionCenterMgr.GetInstance().GetFashionCenterList(((int)FashionCenterMgr.GetInstance().m_tab));
        for (int i = 0; i < lstAvaliable.Count; i++)
        {
            FashionItemData data = lstAvaliable[i];
            FashionCenter fc = data.templateData;
            if (fc == null
                || string.IsNullOrEmpty(fc.IconName)
                || string.IsNullOrEmpty(fc.Name))
            {
                continue;
            }

            GameObject pitem = NGUITools.AddCloneChild(m_UIData.FashionResourceGrid.gameObject, m_UIData.FashionResourceItemTemplate, true);
            if (null == pitem)
            {
                continue;
            }

            FashionResourceItem resitem = new FashionResourceItem();
            resitem.Init(pitem);
            m_listResource.Add(resitem);

            if (null != resitem.FashionResourceItemBtnState)
            {
                // Writes the item id into every param event on the button, so press, hold and
                // release handlers receive it as Param1.
                MonoToScriptParam1Event[] arrayevent = resitem.FashionResourceItemBtnState.gameObject.GetComponents<MonoToScriptParam1Event>();
                if (null != arrayevent)
                {
                    foreach (MonoToScriptParam1Event mtse in arrayevent)
                    {
                        mtse.Param1 = string.Empty + fc.ID;
                    }
                }

                resitem.FashionResourceItemBtnState.OnNormalState();
            }

            resitem.IconDisplay.SetIcon(fc.IconName);
            resitem.FashionResourceItemName_Text = fc.Name;
            if (data != null)
            {
                resitem.newTag_Active = data.NewStata(false);
            }

            data.item = resitem;
            data.usingTagVisible = false;
            data.rebuyTagVisible = false;
            data.rebuyBtnVisible = false;
            data.delBtnVisible = false;
            // In the grid, the rebuy background is shown for any expired unlocked item; the name
            // and rebuy buttons are only changed when the item is pressed.
            data.rebuyBgVisible = data.isOutValidTime() && !data.IsLock;
            data.LockVisible = data.IsLock;

            resitem.FashionResourceItemSelected.OnNormalState();
			resitem.FashionResourceItemDate_Text = data.getTimeDes();

            // If several items match, each press replaces the previous selection, so the last
            // match in the list ends up selected.
            if (FashionCenterMgr.GetInstance().isCustom(fc.Style))
            {
                if (FashionCenterMgr.GetInstance().isNowUsing(fc.Style, fc.ID))
                {
                    // 设置默认页道具信息.
                    MonoToScriptBase mtb = new MonoToScriptBase();
                    mtb.Param1 = string.Empty + fc.ID;
                    data.usingTagVisible = true;
                    OnClickItemPress(mtb);
                }
            }
            else
            {
                if (lstAvaliable[i].getDefault() == true)
                {
                    // 设置默认页道具信息.
                    MonoToScriptBase mtb = new MonoToScriptBase();
                    mtb.Param1 = string.Empty + fc.ID;
                    OnClickItemPress(mtb);
                }
            }
        }  
        
        // Lays out the new children, then tells the tab control about them.
        m_UIData.FashionResourceGrid.Reposition();
        m_UIData.FashionResourceTabCtrl.RefreshChild();
		
        // Pulls the scroll view back inside its bounds once the initial timer has fired.
        if (m_theDragPanel != null && m_isUIInited == true)
        {            
            m_theDragPanel.RestrictWithoutBoundsV(true, true);
        }
    }

    /// <summary>
    /// Deletes every item widget and empties the list. The data entries keep their item references.
    /// </summary>
    private void destoryResourceItems()
    {
        for (int i = 0, max = m_listResource.Count; i < max; i++)
        {
            m_listResource[i].Delete();
        }
        m_listResource.Clear();
    }

    /// <summary>
    /// Tears down every effect type this screen can add, whatever is selected, then releases
    /// widgets, the preview asset and the selection, and leaves the wardrobe in whichever room is
    /// active.
    /// </summary>
    public override void OnDestroyUI()
    {
        FashionCenterMgr.GetInstance().DestroyBisnessRoleEffect(m_UIData.avtParent.transform);

        if (m_UIData.playerAvtCtrl != null)
        {
            FashionCenterMgr.GetInstance().DestroyPlayerEnterAct(m_UIData.playerAvtCtrl.AvatarPlayer);                   
            FashionCenterMgr.GetInstance().DestroyPlayerHandEffect(m_UIData.playerAvtCtrl.AvatarPlayer);
            FashionCenterMgr.GetInstance().DestroyPlayerFootEffect(m_UIData.playerAvtCtrl.AvatarPlayer, true);
            if (m_PlayerControl != null)
            {
                m_PlayerControl.TakeOffAvatar(m_UIData.playerAvtCtrl.AvatarPlayer, EAvatarParts.DJ_Desk);
            }
        }

        destoryResourceItems();
        // The preview object itself is not destroyed here; only the asset is released, and the
        // name is cleared so it is not deleted twice.
        if (!string.IsNullOrEmpty(m_previewUISzname))
        {
            UIAssetManager.GetInstance().DeleteAsset(m_previewUISzname, true);
            m_previewUISzname = string.Empty;
        }
        m_itemDetailInfo = null;
        m_choosedItem = null;
        // leave the invite room.
        if (MatchRoom.Instance.InInviteRoom == true)
        {
            // The invite room receives 0, matching the 1 sent in OnInitMainUI. The ground room is
            // closed through its own call instead.
            MatchRoom.Instance.SendWardrobeOperMsg(0);
        }
        else if (GroundRoom.GetInstance().IsInGroundRoom() == true)
        {
            GroundRoom.GetInstance().SelfCloseWardrobe();
        }
    }

    /// <summary>
    /// After the drag panel springs back, the panel is clamped again when it is not set to move
    /// vertically.
    /// </summary>
    private void OnDragPanelSpringFinished()
    {
        if (!m_theDragPanel.shouldMoveVertically)
        {
            m_theDragPanel.RestrictWithoutBoundsV(false, true);
        }
    }

    /// <summary>
    /// Timer callback registered in OnInitMainUI. The parameter is not used.
    /// </summary>
    void OnUIInitedTimer(object param)
    {
        m_isUIInited = true;
    }
}
