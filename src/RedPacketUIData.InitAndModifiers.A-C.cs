//-----------------------------------------------
//		脚本工具自动生成
//-----------------------------------------------

using System.Runtime.CompilerServices;
using UnityEngine;

public partial class RedPacketUIData
{
    /// <summary>
    /// 初始化红包UI数据，绑定各UI组件到成员变量
    /// </summary>
    /// <param name="InRoot">红包UI根节点GameObject</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Init(GameObject InRoot)
    {
        //获取子对象所有绑定的ExportData和UIProgramData列表
        UIProgramData[] PData = null;
        // ObjectRoot is stored before the null check, so calling Init with a null root still
        // overwrites any earlier root with null and then leaves every component field as it was.
        ObjectRoot = InRoot;
        
        //获取物体的所有挂在了UIProgramData组件，以及ExportData组件;
        if (null != InRoot)
        {
            // The root is switched active before the scan, so the panel is visible whenever Init
            // finds a non-null root, even if the scan then finds nothing to bind.
            InRoot.SetActive(true);
            // Passing true makes the search include inactive children, so bindings on hidden
            // sub-panels are still found. The result also includes any UIProgramData on the root
            // object itself, in hierarchy order.
            PData = InRoot.GetComponentsInChildren<UIProgramData>(true);
        }
        else
        {
            return;
        }

        // An empty scan returns here, before the four RedPacketTarget objects below are wired, so
        // their txtLabel, targetEvt and Init are left untouched in that case.
        if (null == PData || PData.Length < 1)
        {
            return;
        }

        //循环绑定所有的脚本对象
        for(int i = 0; i < PData.Length; i++)
        {
            // Each UIProgramData can carry several export entries, so one scene object may fill
            // more than one field in this pass.
            UIProgramData tProgramData = PData[i];
            // Entries with no export list are skipped rather than treated as an error, so a
            // hierarchy that is only partly tagged still binds what it can.
            if (null == tProgramData || null == tProgramData.ExportData || tProgramData.ExportData.Length <= 0) continue;

            // Every export entry is compared against the name constants in turn; the continue
            // after each match stops further comparisons for that entry only.
            for (int k = 0; k < tProgramData.ExportData.Length; k++)
            {
                // If two entries anywhere in the hierarchy share a VariableName, both match the
                // same branch and the one reached later in the scan overwrites the earlier
                // binding.
                UIExportData tExportData = tProgramData.ExportData[k];
                // A null slot in the export array is ignored, so gaps left in the inspector do not
                // stop the rest of the list from binding.
                if (null == tExportData) continue;
                // Matching is by exact string equality on VariableName; an entry whose name
                // matches none of the constants falls through every test and is silently ignored.
                if(averageLabel_Name == tExportData.VariableName)
                {
                    // The as cast yields null when the exported component is not a UILabel, so a
                    // wrong component type leaves the field null instead of throwing.
                    _averageLabel = tExportData.UIComponent as UILabel;
                    continue;
                }

                if(bestObj_Name == tExportData.VariableName)
                {
                    // GameObject fields take the object that hosts the UIProgramData rather than
                    // tExportData.UIComponent, so only the entry's name matters for these
                    // branches.
                    _bestObj = tProgramData.gameObject;
                    continue;
                }

                if(bestRecvObj_Name == tExportData.VariableName)
                {
                    _bestRecvObj = tProgramData.gameObject;
                    continue;
                }

                if(coolDown_world_Name == tExportData.VariableName)
                {
                    // Binds the filled sprite that the coolDown_world accessors further down read
                    // and write; it stays null if the exported component is of another type.
                    _coolDown_world = tExportData.UIComponent as UIFilledSprite;
                    continue;
                }

                if(countInputLabel_Name == tExportData.VariableName)
                {
                    // This field is bound as UIInput, not UILabel, which is why its accessors
                    // below expose text but no MsgId.
                    _countInputLabel = tExportData.UIComponent as UIInput;
                    continue;
                }

                if(countLabel_Name == tExportData.VariableName)
                {
                    _countLabel = tExportData.UIComponent as UILabel;
                    continue;
                }

                if(countSendLabel_Name == tExportData.VariableName)
                {
                    _countSendLabel = tExportData.UIComponent as UILabel;
                    continue;
                }

                if(diamondLabel_Name == tExportData.VariableName)
                {
                    _diamondLabel = tExportData.UIComponent as UILabel;
                    continue;
                }

                if(diamondRecvLabel_Name == tExportData.VariableName)
                {
                    _diamondRecvLabel = tExportData.UIComponent as UILabel;
                    continue;
                }

                if(diamondSendLabel_Name == tExportData.VariableName)
                {
                    _diamondSendLabel = tExportData.UIComponent as UILabel;
                    continue;
                }

                if(dragPanel_helpBook_Name == tExportData.VariableName)
                {
                    // The draggable panel and the grid bound a little further down are separate
                    // entries, so either can be found while the other is missing.
                    _dragPanel_helpBook = tExportData.UIComponent as UIDraggablePanel;
                    continue;
                }

                if(getAwardParent_Name == tExportData.VariableName)
                {
                    // Like the other panel and group fields, this stores the host GameObject, so
                    // toggling it affects that object and all of its children.
                    _getAwardParent = tProgramData.gameObject;
                    continue;
                }

                if(getLabel_Name == tExportData.VariableName)
                {
                    _getLabel = tExportData.UIComponent as UILabel;
                    continue;
                }

                if(GoOnPanel_Name == tExportData.VariableName)
                {
                    _GoOnPanel = tProgramData.gameObject;
                    continue;
                }

                if(GoOnPanelAni_Name == tExportData.VariableName)
                {
                    // Bound only when the exported component is a UIAnimation, so a plain
                    // Animation component on the same object would not match.
                    _GoOnPanelAni = tExportData.UIComponent as UIAnimation;
                    continue;
                }

                if(GoOnPanelMessage_Name == tExportData.VariableName)
                {
                    _GoOnPanelMessage = tExportData.UIComponent as UILabel;
                    continue;
                }

                if(grid_helpBook_Name == tExportData.VariableName)
                {
                    _grid_helpBook = tExportData.UIComponent as UIGrid;
                    continue;
                }

                if(head_Name == tExportData.VariableName)
                {
                    // Head icons are kept as VipHeadIcon components; the same type is used again
                    // below for the Info, Ready and Sorry panel owner backgrounds.
                    _head = tExportData.UIComponent as VipHeadIcon;
                    continue;
                }

                if(helpBookGO_Name == tExportData.VariableName)
                {
                    _helpBookGO = tProgramData.gameObject;
                    continue;
                }

                if(HisRecvGroup_Name == tExportData.VariableName)
                {
                    _HisRecvGroup = tProgramData.gameObject;
                    continue;
                }

                if(HisRecvState_Name == tExportData.VariableName)
                {
                    // The receive and send history state components are bound by separate names
                    // and so can live on different objects.
                    _HisRecvState = tExportData.UIComponent as UIStateContents;
                    continue;
                }

                if(HisSendGroup_Name == tExportData.VariableName)
                {
                    _HisSendGroup = tProgramData.gameObject;
                    continue;
                }

                if(HisSendState_Name == tExportData.VariableName)
                {
                    _HisSendState = tExportData.UIComponent as UIStateContents;
                    continue;
                }

                if(hisTabControl_Name == tExportData.VariableName)
                {
                    // The tab control is bound as UITabCrtl; a component of any other type under
                    // this name leaves the field null.
                    _hisTabControl = tExportData.UIComponent as UITabCrtl;
                    continue;
                }

                if(historyGrid_Name == tExportData.VariableName)
                {
                    _historyGrid = tExportData.UIComponent as UIGrid;
                    continue;
                }

                if(HistoryMoneyLabel_Name == tExportData.VariableName)
                {
                    _HistoryMoneyLabel = tExportData.UIComponent as UILabel;
                    continue;
                }

                if(HistoryMsgLabel_Name == tExportData.VariableName)
                {
                    _HistoryMsgLabel = tExportData.UIComponent as UILabel;
                    continue;
                }

                if(HistoryPanel_Name == tExportData.VariableName)
                {
                    _HistoryPanel = tProgramData.gameObject;
                    continue;
                }

                if(HistoryRecvItemEvt_Name == tExportData.VariableName)
                {
                    // Item event components are stored as MonoToScriptParam1Event and are looked
                    // up by name like every other entry, in no set order relative to their
                    // templates.
                    _HistoryRecvItemEvt = tExportData.UIComponent as MonoToScriptParam1Event;
                    continue;
                }

                if(HistoryRecvItemIcon_Name == tExportData.VariableName)
                {
                    _HistoryRecvItemIcon = tExportData.UIComponent as UITexture;
                    continue;
                }

                if(HistoryRecvItemTemplate_Name == tExportData.VariableName)
                {
                    _HistoryRecvItemTemplate = tProgramData.gameObject;
                    continue;
                }

                if(HistorySendItemEvt_Name == tExportData.VariableName)
                {
                    _HistorySendItemEvt = tExportData.UIComponent as MonoToScriptParam1Event;
                    continue;
                }

                if(HistorySendItemTemplate_Name == tExportData.VariableName)
                {
                    _HistorySendItemTemplate = tProgramData.gameObject;
                    continue;
                }

                if(InfoDiamondLabel_Name == tExportData.VariableName)
                {
                    _InfoDiamondLabel = tExportData.UIComponent as UILabel;
                    continue;
                }

                if(InfoItemPhoto_Name == tExportData.VariableName)
                {
                    _InfoItemPhoto = tExportData.UIComponent as UITexture;
                    continue;
                }

                if(InfoItemTemplate_Name == tExportData.VariableName)
                {
                    _InfoItemTemplate = tProgramData.gameObject;
                    continue;
                }

                if(InfoListGrid_Name == tExportData.VariableName)
                {
                    _InfoListGrid = tExportData.UIComponent as UIGrid;
                    continue;
                }

                if(InfoPanel_Name == tExportData.VariableName)
                {
                    _InfoPanel = tProgramData.gameObject;
                    continue;
                }

                if(InfoPanelMoneyObj_Name == tExportData.VariableName)
                {
                    _InfoPanelMoneyObj = tProgramData.gameObject;
                    continue;
                }

                if(InfoPanelOwnerHeadBg_Name == tExportData.VariableName)
                {
                    // The owner background is a VipHeadIcon, while the owner icon bound just after
                    // it is a UITexture, so the two names must point at components of those two
                    // types.
                    _InfoPanelOwnerHeadBg = tExportData.UIComponent as VipHeadIcon;
                    continue;
                }

                if(InfoPanelOwnerHeadIcon_Name == tExportData.VariableName)
                {
                    _InfoPanelOwnerHeadIcon = tExportData.UIComponent as UITexture;
                    continue;
                }

                if(InfoPanelPlayerTitle_Name == tExportData.VariableName)
                {
                    // Several fields of the same type (player titles on the info, ready and sorry
                    // panels and on items) differ only by name, so each name must be unique to
                    // land in the right field.
                    _InfoPanelPlayerTitle = tExportData.UIComponent as UIPlayerTitle;
                    continue;
                }

                if(InfoPanelRedKindLabel_Name == tExportData.VariableName)
                {
                    _InfoPanelRedKindLabel = tExportData.UIComponent as UILabel;
                    continue;
                }

                if(InfoPanelStateLabel_Name == tExportData.VariableName)
                {
                    _InfoPanelStateLabel = tExportData.UIComponent as UILabel;
                    continue;
                }

                if(InfoPanelTitleLabel_Name == tExportData.VariableName)
                {
                    _InfoPanelTitleLabel = tExportData.UIComponent as UILabel;
                    continue;
                }

                if(itemGO_helpBook_Name == tExportData.VariableName)
                {
                    _itemGO_helpBook = tProgramData.gameObject;
                    continue;
                }

                if(itemPlayer_Name == tExportData.VariableName)
                {
                    _itemPlayer = tExportData.UIComponent as UIPlayerTitle;
                    continue;
                }

                if(itemRecvPlayer_Name == tExportData.VariableName)
                {
                    _itemRecvPlayer = tExportData.UIComponent as UIPlayerTitle;
                    continue;
                }

                if(m_LvStarIcon_Name == tExportData.VariableName)
                {
                    _m_LvStarIcon = tExportData.UIComponent as UITexture;
                    continue;
                }

                if(m_LvStarLabel_Name == tExportData.VariableName)
                {
                    _m_LvStarLabel = tExportData.UIComponent as UILabel;
                    continue;
                }

                if(mLvDiamondLabel_Name == tExportData.VariableName)
                {
                    _mLvDiamondLabel = tExportData.UIComponent as UILabel;
                    continue;
                }

                if(mLvRMBLabel_Name == tExportData.VariableName)
                {
                    _mLvRMBLabel = tExportData.UIComponent as UILabel;
                    continue;
                }

                if(mRedLvGrid_Name == tExportData.VariableName)
                {
                    _mRedLvGrid = tExportData.UIComponent as UIGrid;
                    continue;
                }

                if(mTotalMoneyBg_Name == tExportData.VariableName)
                {
                    _mTotalMoneyBg = tProgramData.gameObject;
                    continue;
                }

                if(PacketCountAverage_Name == tExportData.VariableName)
                {
                    _PacketCountAverage = tProgramData.gameObject;
                    continue;
                }

                if(playerTitle_Name == tExportData.VariableName)
                {
                    _playerTitle = tExportData.UIComponent as UIPlayerTitle;
                    continue;
                }

                if(PopupListMoney_Name == tExportData.VariableName)
                {
                    _PopupListMoney = tProgramData.gameObject;
                    continue;
                }

                if(PopupListTarget_Name == tExportData.VariableName)
                {
                    _PopupListTarget = tProgramData.gameObject;
                    continue;
                }

                if(ReadyPanel_Name == tExportData.VariableName)
                {
                    _ReadyPanel = tProgramData.gameObject;
                    continue;
                }

                if(ReadyPanelOwnerHeadBg_Name == tExportData.VariableName)
                {
                    _ReadyPanelOwnerHeadBg = tExportData.UIComponent as VipHeadIcon;
                    continue;
                }

                if(ReadyPanelOwnerHeadIcon_Name == tExportData.VariableName)
                {
                    _ReadyPanelOwnerHeadIcon = tExportData.UIComponent as UITexture;
                    continue;
                }

                if(ReadyPanelPlayerTitle_Name == tExportData.VariableName)
                {
                    _ReadyPanelPlayerTitle = tExportData.UIComponent as UIPlayerTitle;
                    continue;
                }

                if(ReadyPanelTitleLabel_Name == tExportData.VariableName)
                {
                    _ReadyPanelTitleLabel = tExportData.UIComponent as UILabel;
                    continue;
                }

                if(ReadyPanelWordsLabel_Name == tExportData.VariableName)
                {
                    _ReadyPanelWordsLabel = tExportData.UIComponent as UILabel;
                    continue;
                }

                if(redpacketMask_Name == tExportData.VariableName)
                {
                    _redpacketMask = tProgramData.gameObject;
                    continue;
                }

                if(RedPackageLvTemplate_Name == tExportData.VariableName)
                {
                    _RedPackageLvTemplate = tProgramData.gameObject;
                    continue;
                }

                if(SendPanel_Name == tExportData.VariableName)
                {
                    _SendPanel = tProgramData.gameObject;
                    continue;
                }

                if(SendPanelGrid_Name == tExportData.VariableName)
                {
                    _SendPanelGrid = tExportData.UIComponent as UIGrid;
                    continue;
                }

                if(SendPanelPopTargetBtn_Name == tExportData.VariableName)
                {
                    _SendPanelPopTargetBtn = tProgramData.gameObject;
                    continue;
                }

                if(SendPanelTargetBg_Name == tExportData.VariableName)
                {
                    _SendPanelTargetBg = tProgramData.gameObject;
                    continue;
                }

                if(SendPanelTitleLabel_Name == tExportData.VariableName)
                {
                    _SendPanelTitleLabel = tExportData.UIComponent as UILabel;
                    continue;
                }

                if(SendTargetBtnArrowAnim_Name == tExportData.VariableName)
                {
                    _SendTargetBtnArrowAnim = tExportData.UIComponent as UIAnimation;
                    continue;
                }

                if(sendTargetLabel_Name == tExportData.VariableName)
                {
                    _sendTargetLabel = tExportData.UIComponent as UILabel;
                    continue;
                }

                if(SendValueBtnArrowAnim_Name == tExportData.VariableName)
                {
                    _SendValueBtnArrowAnim = tExportData.UIComponent as UIAnimation;
                    continue;
                }

                if(SorryPanel_Name == tExportData.VariableName)
                {
                    _SorryPanel = tProgramData.gameObject;
                    continue;
                }

                if(SorryPanelKindLabel_Name == tExportData.VariableName)
                {
                    _SorryPanelKindLabel = tExportData.UIComponent as UILabel;
                    continue;
                }

                if(SorryPanelOwnerHeadBg_Name == tExportData.VariableName)
                {
                    _SorryPanelOwnerHeadBg = tExportData.UIComponent as VipHeadIcon;
                    continue;
                }

                if(SorryPanelOwnerHeadIcon_Name == tExportData.VariableName)
                {
                    _SorryPanelOwnerHeadIcon = tExportData.UIComponent as UITexture;
                    continue;
                }

                if(SorryPanelPlayerTitle_Name == tExportData.VariableName)
                {
                    _SorryPanelPlayerTitle = tExportData.UIComponent as UIPlayerTitle;
                    continue;
                }

                if(SorryPanelTitleLabel_Name == tExportData.VariableName)
                {
                    _SorryPanelTitleLabel = tExportData.UIComponent as UILabel;
                    continue;
                }

                if(TargetEvt0_Name == tExportData.VariableName)
                {
                    // The four TargetEvt fields are filled here and used only after the loop, when
                    // they are handed to the matching RedPacketTarget objects.
                    _TargetEvt0 = tExportData.UIComponent as MonoToScriptParam1Event;
                    continue;
                }

                if(TargetEvt1_Name == tExportData.VariableName)
                {
                    _TargetEvt1 = tExportData.UIComponent as MonoToScriptParam1Event;
                    continue;
                }

                if(TargetEvt2_Name == tExportData.VariableName)
                {
                    _TargetEvt2 = tExportData.UIComponent as MonoToScriptParam1Event;
                    continue;
                }

                if(TargetEvt3_Name == tExportData.VariableName)
                {
                    _TargetEvt3 = tExportData.UIComponent as MonoToScriptParam1Event;
                    continue;
                }

                // TargetLabel0 to TargetLabel3 pair by index with TargetEvt0 to TargetEvt3 when
                // the targets are wired after the loop.
                if(TargetLabel0_Name == tExportData.VariableName)
                {
                    _TargetLabel0 = tExportData.UIComponent as UILabel;
                    continue;
                }

                if(TargetLabel1_Name == tExportData.VariableName)
                {
                    _TargetLabel1 = tExportData.UIComponent as UILabel;
                    continue;
                }

                if(TargetLabel2_Name == tExportData.VariableName)
                {
                    _TargetLabel2 = tExportData.UIComponent as UILabel;
                    continue;
                }

                if(TargetLabel3_Name == tExportData.VariableName)
                {
                    _TargetLabel3 = tExportData.UIComponent as UILabel;
                    continue;
                }

                // tiemLabel and timeLabel are two separate names and two separate fields, so each
                // exported label is bound only under its own exact spelling.
                if(tiemLabel_Name == tExportData.VariableName)
                {
                    _tiemLabel = tExportData.UIComponent as UILabel;
                    continue;
                }

                if(timeLabel_Name == tExportData.VariableName)
                {
                    _timeLabel = tExportData.UIComponent as UILabel;
                    continue;
                }

                if(timeRecvLabel_Name == tExportData.VariableName)
                {
                    _timeRecvLabel = tExportData.UIComponent as UILabel;
                    continue;
                }

                if(titleLabel_Name == tExportData.VariableName)
                {
                    // titleLabel is bound as UIInput, so an exported UILabel under this name would
                    // leave the field null.
                    _titleLabel = tExportData.UIComponent as UIInput;
                    continue;
                }

                if(totalDiamondLabel_Name == tExportData.VariableName)
                {
                    _totalDiamondLabel = tExportData.UIComponent as UILabel;
                    continue;
                }

                if(totalMoneyLabel_Name == tExportData.VariableName)
                {
                    _totalMoneyLabel = tExportData.UIComponent as UILabel;
                    continue;
                }

                if(totalStarCount_Name == tExportData.VariableName)
                {
                    _totalStarCount = tExportData.UIComponent as UILabel;
                    continue;
                }

                if(totalStarIcon_Name == tExportData.VariableName)
                {
                    _totalStarIcon = tExportData.UIComponent as UITexture;
                    continue;
                }

                if(vipHead_Name == tExportData.VariableName)
                {
                    // Last comparison in the chain; an entry that reaches the end of the loop body
                    // without matching has no effect.
                    _vipHead = tExportData.UIComponent as VipHeadIcon;
                    continue;
                }

            }
        }

        // The target wiring runs after the whole scan so that every label and event is already
        // bound. A name that was never found passes null into the target.
        RedPacketTarget0.txtLabel = TargetLabel0;
        RedPacketTarget0.targetEvt = TargetEvt0;
        // Init on each target is called only after both txtLabel and targetEvt are set, so it sees
        // the values from this scan and not those from an earlier Init.
        RedPacketTarget0.Init();
        RedPacketTarget1.txtLabel = TargetLabel1;
        RedPacketTarget1.targetEvt = TargetEvt1;
        RedPacketTarget1.Init();
        RedPacketTarget2.txtLabel = TargetLabel2;
        RedPacketTarget2.targetEvt = TargetEvt2;
        RedPacketTarget2.Init();
        RedPacketTarget3.txtLabel = TargetLabel3;
        RedPacketTarget3.targetEvt = TargetEvt3;
        // All four targets are wired in the same order each time; calling Init again rebinds them
        // to whatever the new scan found.
        RedPacketTarget3.Init();
    }

    /// <summary>
    /// 平均金额标签GameObject
    /// </summary>
    public bool averageLabel_Active
    {
        // The getter reads activeSelf, so it reports the label object's own flag and can return
        // true while a parent keeps it hidden. It returns false when the label is unbound.
        [MethodImpl(MethodImplOptions.NoInlining)]get { return null != averageLabel && averageLabel.gameObject.activeSelf; }
        // Setting with no bound label does nothing and gives no error, so a caller cannot tell a
        // missing binding from a successful change. SetActive here hides or shows the label's
        // whole GameObject.
        [MethodImpl(MethodImplOptions.NoInlining)]set { if (null != averageLabel) averageLabel.gameObject.SetActive(value); }
    }
    
    /// <summary>
    /// UILabel组件脚本引用
    /// </summary>
    public bool averageLabel_enabled
    {
        // Unlike the _Active pair, this toggles only the UILabel component, leaving its GameObject
        // and any other components on it active.
        [MethodImpl(MethodImplOptions.NoInlining)]get { return null != averageLabel && averageLabel.enabled; }
        // Disabling the component through this setter leaves its text in place, so re-enabling
        // shows the same content again.
        [MethodImpl(MethodImplOptions.NoInlining)]set { if (null != averageLabel) averageLabel.enabled = value; }
    }
    
    /// <summary>
    /// 平均金额标签文本内容
    /// </summary>
    public string averageLabel_Text
    {
        // An unbound label reads as string.Empty, the same as a bound label with no text, so an
        // empty result does not prove the label exists.
        [MethodImpl(MethodImplOptions.NoInlining)]get { if(null != averageLabel) return averageLabel.text; return string.Empty; }
        [MethodImpl(MethodImplOptions.NoInlining)]set { if (null != averageLabel) averageLabel.text = value; }
    }
    
    /// <summary>
    /// 消息ID
    /// </summary>
    public int averageLabel_MsgId
    {
        // Returns 0 when the label is unbound, so 0 here can mean either no label or a label whose
        // MsgId is 0.
        [MethodImpl(MethodImplOptions.NoInlining)]get { if(null != averageLabel) return averageLabel.MsgId; return 0; }
        [MethodImpl(MethodImplOptions.NoInlining)]set { if (null != averageLabel) averageLabel.MsgId = value; }
    }
    
    /// <summary>
    /// 最佳标记GameObject
    /// </summary>
    public bool bestObj_Active
    {
        // bestObj is a host GameObject, so this getter reads activeSelf on that object directly
        // with no .gameObject step.
        [MethodImpl(MethodImplOptions.NoInlining)]get { return null != bestObj && bestObj.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]set { if (null != bestObj) bestObj.SetActive(value); }
    }
    
    /// <summary>
    /// 领取记录最佳标记GameObject
    /// </summary>
    public bool bestRecvObj_Active
    {
        // Same pattern as bestObj_Active, applied to the separately bound receive-record object;
        // each of the two can be shown or hidden independently.
        [MethodImpl(MethodImplOptions.NoInlining)]get { return null != bestRecvObj && bestRecvObj.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]set { if (null != bestRecvObj) bestRecvObj.SetActive(value); }
    }
    
    /// <summary>
    /// 冷却填充精灵GameObject
    /// </summary>
    public bool coolDown_world_Active
    {
        // Toggles the GameObject that carries the filled sprite, which hides any children under it
        // as well.
        [MethodImpl(MethodImplOptions.NoInlining)]get { return null != coolDown_world && coolDown_world.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]set { if (null != coolDown_world) coolDown_world.gameObject.SetActive(value); }
    }
    
    /// <summary>
    /// UIFilledSprite组件脚本引用
    /// </summary>
    public bool coolDown_world_enabled
    {
        // Turning off only the UIFilledSprite component keeps its object active, so siblings and
        // children stay visible.
        [MethodImpl(MethodImplOptions.NoInlining)]get { return null != coolDown_world && coolDown_world.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]set { if (null != coolDown_world) coolDown_world.enabled = value; }
    }
    
    /// <summary>
    /// 填充精灵图名称
    /// </summary>
    public string coolDown_world_spriteName
    {
        // Returns string.Empty when no sprite is bound; the setter does nothing in that case.
        [MethodImpl(MethodImplOptions.NoInlining)]get { if(null != coolDown_world) return coolDown_world.spriteName; return string.Empty; }
        [MethodImpl(MethodImplOptions.NoInlining)]set { if (null != coolDown_world) coolDown_world.spriteName = value; }
    }
    
    /// <summary>
    /// 填充进度量
    /// </summary>
    public float coolDown_world_fillAmount
    {
        // Reads fall back to 0f when unbound, so with no sprite bound a read gives 0f whatever
        // value was last set.
        [MethodImpl(MethodImplOptions.NoInlining)]get { if(null != coolDown_world) return coolDown_world.fillAmount; return 0f; }
        // The value is passed to fillAmount as given, with no clamping or checks in this setter.
        [MethodImpl(MethodImplOptions.NoInlining)]set { if (null != coolDown_world) coolDown_world.fillAmount = value; }
    }
    
    /// <summary>
    /// 数量输入标签GameObject
    /// </summary>
    public bool countInputLabel_Active
    {
        // Hides or shows the whole input object, unlike countInputLabel_enabled, which only turns
        // the UIInput component off.
        [MethodImpl(MethodImplOptions.NoInlining)]get { return null != countInputLabel && countInputLabel.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]set { if (null != countInputLabel) countInputLabel.gameObject.SetActive(value); }
    }
    
    /// <summary>
    /// UIInput组件脚本引用
    /// </summary>
    public bool countInputLabel_enabled
    {
        // Disabling the UIInput component leaves its GameObject active, so the field stays on
        // screen.
        [MethodImpl(MethodImplOptions.NoInlining)]get { return null != countInputLabel && countInputLabel.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]set { if (null != countInputLabel) countInputLabel.enabled = value; }
    }
    
    /// <summary>
    /// 输入文本内容
    /// </summary>
    public string countInputLabel_Text
    {
        // Reads and writes go to the UIInput's text; when no input is bound, reads return
        // string.Empty and writes are dropped.
        [MethodImpl(MethodImplOptions.NoInlining)]get { if(null != countInputLabel) return countInputLabel.text; return string.Empty; }
        [MethodImpl(MethodImplOptions.NoInlining)]set { if (null != countInputLabel) countInputLabel.text = value; }
    }
    
    /// <summary>
    /// 红包数量标签GameObject
    /// </summary>
    public bool countLabel_Active
    {
        // The getter reports false both when the label is hidden and when it was never bound.
        [MethodImpl(MethodImplOptions.NoInlining)]get { return null != countLabel && countLabel.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]set { if (null != countLabel) countLabel.gameObject.SetActive(value); }
    }
    
    /// <summary>
    /// UILabel组件脚本引用
    /// </summary>
    public bool countLabel_enabled
    {
        // Toggles only the UILabel component on countLabel; its GameObject and any children keep
        // their current active state.
        [MethodImpl(MethodImplOptions.NoInlining)]get { return null != countLabel && countLabel.enabled; }
        [MethodImpl(MethodImplOptions.NoInlining)]set { if (null != countLabel) countLabel.enabled = value; }
    }
    
    /// <summary>
    /// 红包数量标签文本内容
    /// </summary>
    public string countLabel_Text
    {
        // Assigning through this setter overwrites whatever text the label currently shows; with
        // no label bound the value is discarded.
        [MethodImpl(MethodImplOptions.NoInlining)]get { if(null != countLabel) return countLabel.text; return string.Empty; }
        [MethodImpl(MethodImplOptions.NoInlining)]set { if (null != countLabel) countLabel.text = value; }
    }
    
    /// <summary>
    /// 消息ID
    /// </summary>
    public int countLabel_MsgId
    {
        // Writes are dropped when countLabel is null, and reads then give 0.
        [MethodImpl(MethodImplOptions.NoInlining)]get { if(null != countLabel) return countLabel.MsgId; return 0; }
        [MethodImpl(MethodImplOptions.NoInlining)]set { if (null != countLabel) countLabel.MsgId = value; }
    }
    
    /// <summary>
    /// 发送红包数量标签GameObject
    /// </summary>
    public bool countSendLabel_Active
    {
        // Shows or hides the whole object of countSendLabel, which is bound independently of
        // countLabel even if the two share a parent.
        [MethodImpl(MethodImplOptions.NoInlining)]get { return null != countSendLabel && countSendLabel.gameObject.activeSelf; }
        [MethodImpl(MethodImplOptions.NoInlining)]set { if (null != countSendLabel) countSendLabel.gameObject.SetActive(value); }
    }
    
    /// <summary>
    /// UILabel组件脚本引用
    /// </summary>
    public bool countSendLabel_enabled
    {
        // Returns false when countSendLabel is null, so false here means either a disabled label
        // or a missing binding.
        [MethodImpl(MethodImplOptions.NoInlining)]get { return null != countSendLabel && countSendLabel.enabled; }
        // When countSendLabel is unbound the assignment is skipped with no error, matching every
        // other setter in this class.
        [MethodImpl(MethodImplOptions.NoInlining)]set { if (null != countSendLabel) countSendLabel.enabled = value; }
    }
} //public class RedPacketUIData
