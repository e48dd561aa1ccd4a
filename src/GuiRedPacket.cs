/*
 * Runs the red-packet window, a GUIBase subclass that switches between send, ready, sorry, info
 * and history sub-panels bound through one RedPacketUIData. OnInitMainUI binds the UI, registers
 * three EventMgr handlers, builds the amount rows from RedPacketMgr and shows the page named by
 * RedPacketMgr.instance.CurRedPanelType. OnDestroyUI restores the chat channel, deletes the cloned
 * rows and unregisters the same handlers. Button clicks arrive through MonoToScriptFunAttribute
 * handlers, and server results come in through the public ShowRedPacketDetail, OpenRedPacket,
 * OpenHistorySend and OpenHistoryRecv methods. Shared state is curMoney, the chosen amount
 * product, and curTarget, the chosen recipient kind; the send confirm callback reads both.
 * RedPacketMgr holds the packet queue, the switches read at open time and the last data sent for
 * each type.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using IxbeLix;

/// <summary>
/// The window is opened and closed through DynamicUI with GUIDefines.UI_ASSET_ID.RedPacket. Its
/// page, default target and packet queue are read from RedPacketMgr.instance.
/// </summary>
public class GuiRedPacket : GUIBase
{
    /// <summary>
    /// Sub-panel ids passed to showPage. Max has no case in showPage, so passing it only clears
    /// SendPanel_Active and leaves the other panel flags as they were.
    /// </summary>
    public enum RedPanelType : int
    {
        sendPanel = 0,
        readyPanel = 1,
        sorryPanel = 2,
        infoPanel = 3,
        historyPanel = 4,
        queryPanel = 5,
        Max = 6
    };

    /// <summary>
    /// Records how the info panel was reached. OnClickCloseInfoPanel uses it to return to a history
    /// list (send or receive) or to go on with the grab queue (grab). showPage also uses it to pick
    /// which history tab to click.
    /// </summary>
    public enum E_OpenDetailType
    {
        grab = 0,
        send,
        receive
    };

    /// <summary>
    /// Created by its field initializer, so it is never null. Init must still run in OnInitMainUI
    /// before any widget property is used.
    /// </summary>
    private RedPacketUIData m_UIData = new RedPacketUIData();

    /// <summary>
    /// Receiver rows cloned into InfoListGrid for the packet on the info panel. ShowRedPacketDetail
    /// rebuilds them, and clearInfoItemList deletes them.
    /// </summary>
    private List<InfoItem> m_InfoItemList = new List<InfoItem>();
    /// <summary>
    /// One row per product from RedPacketMgr.GetTotalMoneyList, kept in the same order.
    /// RefreshMoneyPatchList pairs rows with products by index and depends on this.
    /// </summary>
    private List<RedPackageLv> m_totalMoneyList = new List<RedPackageLv>();

    /// <summary>
    /// The product chosen to send. It stays null until saved data or a click sets it, and
    /// OnClickSendRedPacket does nothing while it is null.
    /// </summary>
    private GameProductData curMoney;

    /// <summary>
    /// Starts as grab, the enum's value 0, until a history or open-packet handler sets it.
    /// </summary>
    private E_OpenDetailType m_IsHistroyOpenDetail;

    /// <summary>
    /// Set by the two go-on buttons before the closing animation starts. GoOnPanelOnTweenerFinished
    /// reads it to choose between opening the next packet and closing the window.
    /// </summary>
    private bool m_IsGoonOpen = false;

    /// <summary>
    /// Y scale of the amount-list background at init. It is only written to the log.
    /// </summary>
    private float m_RedLvBgHeight = 0;

    //红包帮助
    private RedPacketHelpBook m_helpBook = new RedPacketHelpBook();
    //////////////////////////////////////////////////////////
    //红包界面图标设置
    private BaseIconDisplay m_StarIcon = new BaseIconDisplay();

    //当前聊天频道
    private ECHAT_CHANNEL m_saveCahtChannel;
    //发送红包消息人员的信息
    private PlayerBaseInfo m_sendPlayerBase;

    /// <summary>
    /// Row pitch of the amount list. OnInitMainUI overwrites it with the grid cellHeight plus
    /// m_gridOffSet; a cellHeight of 70 gives 70 + 13 = 83. Background heights are multiples of
    /// this value.
    /// </summary>
    private int m_redLvGridcellHeight = 83;
    /// <summary>
    /// Extra gap added to the amount grid's cellHeight when the row pitch is computed.
    /// </summary>
    private int m_gridOffSet = 13;
    // 本次发送红包选中的红包类型
    private RedPacketTarget curTarget;

    // 初始化后界面的高度(有些区域将根据策划需求隐藏的)
    private float oriBgHeight = 0f;

    // 修改成使用新框架提供的头像框
    private UserHeadIconWidget m_PlayerHeadIcon;

    // 有无打开红包
    private long curInfoRedId = 0;

    // 历史界面：发出的红包列表
    private List<HistorySendItem> hisSendList = new List<HistorySendItem>();

    // 历史界面：收到的红包列表
    private List<HistoryRecvItem> hisRecvList = new List<HistoryRecvItem>();

    // 红包初始化
    public override void OnInitMainUI()
    {
        // Captured before anything else so OnDestroyUI can restore it. The thanks buttons switch
        // the chat channel to world or speaker.
        m_saveCahtChannel = PlayerChat.Instance.ChatChannel;

        // 事件监听
        EventMgr.Instance.RegisterEvent(EEventType.RedPacket_Close, destroyPanel);
        // A switch update while the window is open closes it once the global red-packet switch is
        // off.
        EventMgr.Instance.RegisterEvent(EEventType.UpdateSystemSwitch, CheckSystemSwitch);
        // Fired with true after a send when RedPacketMgr.isSendCSGenerateOrderMsg is set. The
        // handler shows or hides redpacketMask.
        EventMgr.Instance.RegisterEvent(EEventType.Redpacket_TimeOutDispose, TimeOutDisPose);

        // 绑定UI(必须绑定)
        m_UIData.Init(m_UIObject);

        // The null check on m_UIData never fails because of the field initializer. Only a missing
        // totalStarIcon skips binding the star icon helper.
        if (m_UIData != null && m_UIData.totalStarIcon != null)
        {
            m_UIData.totalStarIcon.alpha = 1;
            m_StarIcon.Init(m_UIData.totalStarIcon);
        }

        // Example: a cellHeight of 70.4 gives (int)70.4 + 13 = 83. The cast truncates before the
        // offset is added.
        m_redLvGridcellHeight = (int)m_UIData.mRedLvGrid.cellHeight + m_gridOffSet;
        //显示红包类型及数量
        m_UIData.RedPacketTarget0.targetEvt.SetProgramParam1(m_UIData.RedPacketTarget0);
        m_UIData.RedPacketTarget0.moneyType = LuckyMoneyType.ALL_SERVER;

        m_UIData.RedPacketTarget1.targetEvt.SetProgramParam1(m_UIData.RedPacketTarget1);
        m_UIData.RedPacketTarget1.moneyType = LuckyMoneyType.GROUND;

        m_UIData.RedPacketTarget2.targetEvt.SetProgramParam1(m_UIData.RedPacketTarget2);
        m_UIData.RedPacketTarget2.moneyType = LuckyMoneyType.ROOM;

        m_UIData.RedPacketTarget3.targetEvt.SetProgramParam1(m_UIData.RedPacketTarget3);
        m_UIData.RedPacketTarget3.moneyType = LuckyMoneyType.GUILD;

        m_UIData.RedPacketTarget1.targetEvt.SetProgramParam1(m_UIData.RedPacketTarget1);
        m_UIData.RedPacketTarget2.targetEvt.SetProgramParam1(m_UIData.RedPacketTarget2);
        m_UIData.RedPacketTarget3.targetEvt.SetProgramParam1(m_UIData.RedPacketTarget3);

        // Default packet count shown until RefreshRedCountAndWrods copies in a saved count that is
        // not zero.
        m_UIData.countLabel_Text = "1";

        m_RedLvBgHeight = m_UIData.mTotalMoneyBg.transform.localScale.y;
        ClientLog.Instance.LogEx("m_RedLvBgHeight:" + m_RedLvBgHeight);

        // The amount rows are cloned here, before the templates and panels below are switched off.
        RefreshTotalMoneyList();

        // Every sub-panel and template starts hidden. showPage then switches on just the requested
        // page.
        m_UIData.SendPanel_Active = false;
        m_UIData.PopupListTarget_Active = false;
        m_UIData.GoOnPanel_Active = false;
        m_UIData.PopupListMoney_Active = false;

        m_UIData.RedPackageLvTemplate_Active = false;
        m_UIData.HistoryMoneyLabel_Text = "0";
        m_UIData.ReadyPanel_Active = false;
        m_UIData.SorryPanel_Active = false;
        m_UIData.InfoPanel_Active = false;
        m_UIData.InfoItemTemplate_Active = false;

        m_UIData.HistoryPanel_Active = false;
        m_UIData.HistoryRecvItemTemplate_Active = false;
        m_UIData.HistorySendItemTemplate_Active = false;

        // oriBgHeight must be read before showDefaultTarget runs, because that method subtracts
        // hidden rows from it.
        if (m_UIData.SendPanelTargetBg != null)
        {
            oriBgHeight = m_UIData.SendPanelTargetBg.transform.localScale.y;
        }

        // Order matters here. showPage sets up the page, showDefaultTarget fixes curTarget and
        // destroys unused rows, and showDefaultMoney loads curMoney and the average.
        showPage(RedPacketMgr.instance.CurRedPanelType);

        showDefaultTarget();

        showDefaultMoney();

        // 读取上次发送的红包数据，并设置红包个数和祝福语
        LastSendRedpacketData data = RedPacketMgr.instance.ReadLastSaveData(RedPacketMgr.instance.DefaultTarget);
        if (data != null)
        {
            curMoney = data.product;
        }
        RefreshRedCountAndWrods(RedPacketMgr.instance.CurSelectType);

        // Both inputs validate on blur. The count input clamps and recomputes the average, and the
        // title input falls back to its default text.
        m_UIData.countInputLabel.onFocus = handleCountLabel;
        if (null != m_UIData.titleLabel)
        {
            m_UIData.titleLabel.onFocus = handleTitleLabel;
        }

        // In this build the history header starts at zero packets and zero amount until a history
        // reply arrives.
        if (CommonDefines.IsRALVILORVersion())
        {
            SetSendRedPacketNum(0, 0);
            SetRecvRedPacketNum(0, 0);
        }

        // In this build the average and money labels stay hidden.
        if (CommonDefines.IsVNVersion())
        {
            m_UIData.PacketCountAverage_Active = false;
            m_UIData.totalMoneyLabel_Active = false;
        }

        m_helpBook.InitView(m_UIData.helpBookGO);
        // The mask stays hidden until TimeOutDisPose receives true.
        m_UIData.redpacketMask_Active = false;
    }

    //红包字符个数和数字
    private void RefreshRedCountAndWrods(LuckyMoneyType type)
    {
        LastSendRedpacketData data = RedPacketMgr.instance.ReadLastSaveData(type);
        int count = 0;
        string strTitle = String.Empty;

        if (data != null)
        {
            count = data.count;
            strTitle = data.words;
        }

        if (count != 0)
        {
            m_UIData.countLabel_Text = count.ToString();
            m_UIData.countInputLabel_Text = count.ToString();
        }

        if (strTitle != String.Empty)
        {
            m_UIData.titleLabel_Text = strTitle;
        }
    }

    // 输入框选中状态回调确认下textfield输入合法性
    private void handleTitleLabel(bool bIsSelect, string input)
    {
        string inputParse;
        if (null == m_UIData.titleLabel)
        {
            return;
        }
        if (bIsSelect)
        {
            return;
        }
        inputParse = m_UIData.titleLabel.text;
        if (string.IsNullOrEmpty(inputParse.Trim()))
        {
            m_UIData.titleLabel.text = m_UIData.titleLabel.defaultText;
        }
    }

    //获取红包总金钱列表
    public void RefreshTotalMoneyList()
    {
        clearTotalMoneyList();

        List<GameProductData> List = RedPacketMgr.instance.GetTotalMoneyList();
        int i = 0;
        int count = List.Count;

        for (; i < count; i++)
        {
            GameProductData pData = List[i];
            if (null == pData)
            {
                continue;
            }

            GameObject pObj = NGUITools.AddCloneChild(m_UIData.mRedLvGrid.gameObject, m_UIData.RedPackageLvTemplate);
            pObj.transform.localScale = Vector3.one;

            RedPackageLv temp = new RedPackageLv();
            temp.Init(pObj);
            // The cast truncates, so an ib of 99.9 shows as "99".
            temp.mLvDiamondLabel_Text = "" + (int)pData.ib;
            temp.mLvRMBLabel_Text = rmbStr(pData.price);
            m_totalMoneyList.Add(temp);
            // CheckIsShowPatch decides the bonus label and icon for the row. The star icon is
            // hidden right afterwards whatever it set.
            RedPacketMgr.instance.CheckIsShowPatch(pData, temp.m_LvStarLabel, temp.m_LvStarIcon, temp.IconDisplay);

            if (null != temp.m_LvStarIcon && null != temp.m_LvStarIcon.gameObject)
            {
                temp.m_LvStarIcon.gameObject.SetActive(false);
            }

            MonoToScriptParam1Event parEvent = pObj.GetComponent<MonoToScriptParam1Event>();
            if (null != parEvent)
            {
                // The product becomes the click parameter that OnClickSelectMoney casts back to
                // GameProductData.
                parEvent.SetProgramParam1(pData);
            }
        }

        // 刷新滚动grid背景
        if (null != m_UIData.mTotalMoneyBg)
        {
            Vector3 BgHeightScale = m_UIData.mTotalMoneyBg.transform.localScale;
            BgHeightScale.y = List.Count * m_redLvGridcellHeight;
            m_UIData.mTotalMoneyBg.transform.localScale = BgHeightScale;
        }
        // Lays out the new clones in the grid.
        m_UIData.mRedLvGrid.Reposition();
    }

    //刷新红包道具类型
    private void RefreshMoneyPatchList()
    {
        if (null == m_totalMoneyList || 0 == m_totalMoneyList.Count)
        {
            return;
        }

        List<GameProductData> pMoneyDataList = RedPacketMgr.instance.GetTotalMoneyList();
        if (null == pMoneyDataList || 0 == pMoneyDataList.Count)
        {
            return;
        }

        if (m_totalMoneyList.Count == pMoneyDataList.Count)
        {
            int pos = 0;
            RedPackageLv pItem = null;

            for (; pos < m_totalMoneyList.Count; pos++)
            {
                pItem = m_totalMoneyList[pos];
                if (null == pItem)
                {
                    continue;
                }
                else { RedPacketMgr.instance.CheckIsShowPatch(pMoneyDataList[pos], pItem.m_LvStarLabel, pItem.m_LvStarIcon, pItem.IconDisplay); }
            }
        }
    }

    //显示或隐藏获得奖励区域
    private void RefreshMoneyPatchParent(bool isShow)
    {
        if (m_UIData == null)
        {
            return;
        }

        if (null == m_UIData.getAwardParent)
        {
            return;
        }

        m_UIData.getAwardParent_Active = isShow;
    }

    //红包金钱规则“XX币=X元”
    private string rmbStr(float pValue)
    {
        string tStr = DataLoader.GetInstance().GetMessageTxt(49630);
        tStr = StringFormat.Format(tStr, pValue);
        return tStr;
    }

    // 清除红包规则列表
    private void clearTotalMoneyList()
    {
        int i = 0;
        int count = m_totalMoneyList.Count;
        for (; i < count; i++)
        {
            RedPackageLv temp = m_totalMoneyList[i];
            if (temp != null)
            {
                temp.Delete();
            }
        }
        m_totalMoneyList.Clear();
    }

    // 延时设置红包个数
    private void SetRedCount(string pStr)
    {
        //  时间间隔0.1秒
        TimeMgr.Instance.register(1, 0.1f, (pTimeObj) =>
        {
            m_UIData.countInputLabel.text = pStr;
            m_UIData.countInputLabel.label.alpha = 1;
        }, false);
    }

    /// <summary>
    /// Fills the history header for sent packets. Calling (3, 600) puts "3" into the
    /// REDPACKET_SENDTOTAL text and "600" into the money label.
    /// </summary>
    private void SetSendRedPacketNum(int packetNum, int moneyNum)
    {
        string tStr;

        tStr = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.REDPACKET_SENDTOTAL);
        tStr = StringFormat.Format(tStr, packetNum.ToString());

        m_UIData.HistoryMsgLabel_Text = tStr;
        m_UIData.HistoryMoneyLabel_Text = moneyNum.ToString();
    }

    /// <summary>
    /// Same as SetSendRedPacketNum but uses the receive text. Both write the same two labels, so
    /// the latest call decides what the header shows.
    /// </summary>
    private void SetRecvRedPacketNum(int packetNum, int moneyNum)
    {
        string tStr;

        tStr = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.REDPACKET_RECEIVEFROMALL);
        tStr = StringFormat.Format(tStr, packetNum.ToString());

        m_UIData.HistoryMsgLabel_Text = tStr;
        m_UIData.HistoryMoneyLabel_Text = moneyNum.ToString();
    }
    //////////////////////////////////////////////////////////////////////////
    //显示当前控件
    private void showPage(RedPanelType panelType)
    {
        m_UIData.SendPanel_Active = panelType == RedPanelType.sendPanel;

        switch (panelType)
        {
            case RedPanelType.sendPanel:
                {
                    m_UIData.SendPanel_Active = true;
                    m_UIData.ReadyPanel_Active = false;
                    m_UIData.SorryPanel_Active = false;
                    m_UIData.InfoPanel_Active = false;
                    m_UIData.HistoryPanel_Active = false;

                    // 红包目标类型并根据红包队列数据设置具体红包人数
                    string tStr = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.REDPACKET_KIND_ALL);
                    m_UIData.TargetLabel0_Text = StringFormat.Format(tStr, RedPacketMgr.instance.OnlineServer);
                    if (0 == RedPacketMgr.instance.OnlineServer)
                    {
                        tStr = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.REDPACKET_TITLE_ALL);
                        m_UIData.TargetLabel0_Text = tStr;
                    }
                    tStr = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.REDPACKET_KIND_GROUND);
                    m_UIData.TargetLabel1_Text = StringFormat.Format(tStr, RedPacketMgr.instance.OnlineGround);

                    tStr = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.REDPACKET_KIND_ROOM);
                    m_UIData.TargetLabel2_Text = StringFormat.Format(tStr, RedPacketMgr.instance.OnlineRoom);

                    tStr = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.REDPACKET_KIND_GUILD);
                    m_UIData.TargetLabel3_Text = StringFormat.Format(tStr, RedPacketMgr.instance.OnlineGuild);
                    if (0 == RedPacketMgr.instance.OnlineGuild)
                    {
                        tStr = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.REDPACKET_TITLE_GUILD);
                        m_UIData.TargetLabel3_Text = tStr;
                    }

                    // Personal and wedding packets have one fixed recipient, so the target popup
                    // button is hidden for them. The count input is disabled for personal packets.
                    bool isShow = RedPacketMgr.instance.DefaultTarget != LuckyMoneyType.PERSONAL && RedPacketMgr.instance.DefaultTarget != LuckyMoneyType.WEDDING_ROOM;
                    m_UIData.SendPanelPopTargetBtn_Active = isShow;
                    m_UIData.countInputLabel.enabled = RedPacketMgr.instance.DefaultTarget != LuckyMoneyType.PERSONAL;

                    // For wedding rooms the count input is disabled as well.
                    if (RedPacketMgr.instance.DefaultTarget == LuckyMoneyType.WEDDING_ROOM)
                    {
                        long nCharID = PlayerControl.GetInstance().ControlPlayer.CharId;
                        bool ret = WeddingProcessLogic.Instance.isGuestSay(nCharID);
                        m_UIData.countInputLabel.enabled = false;
                    }

                    break;
                }
            case RedPanelType.readyPanel:
                {
                    m_UIData.SendPanel_Active = false;
                    m_UIData.ReadyPanel_Active = true;
                    m_UIData.SorryPanel_Active = false;
                    m_UIData.InfoPanel_Active = false;
                    m_UIData.HistoryPanel_Active = false;

                    // The ready page shows the current packet's type title, sender and words from
                    // RedPacketMgr. If there is no sender, the window is destroyed, and the words
                    // label is still set after that call.
                    m_UIData.ReadyPanelTitleLabel_Text = RedPacketMgr.instance.GetTitleText(RedPacketMgr.instance.CurMoneyType);
                    m_UIData.ReadyPanelPlayerTitle.ResetInfo(RedPacketMgr.instance.CurRedSender);
                    if (RedPacketMgr.instance.CurRedSender != null)
                    {
                        m_PlayerHeadIcon = UserHeadIconWidget.ChangeUserHeadIconWidget(m_PlayerHeadIcon, RedPacketMgr.instance.CurRedSender.HeadIcon, m_UIData.ReadyPanelOwnerHeadIcon);
                    }
                    else
                    {
                        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.RedPacket);
                    }
                    m_UIData.ReadyPanelWordsLabel_Text = RedPacketMgr.instance.CurRedWords;

                    break;
                }
            case RedPanelType.sorryPanel:
                {
                    m_UIData.SendPanel_Active = false;
                    m_UIData.ReadyPanel_Active = false;
                    m_UIData.SorryPanel_Active = true;
                    m_UIData.InfoPanel_Active = false;
                    m_UIData.HistoryPanel_Active = false;
                    break;
                }
            case RedPanelType.infoPanel:
                {
                    m_UIData.SendPanel_Active = false;
                    m_UIData.ReadyPanel_Active = false;
                    m_UIData.SorryPanel_Active = false;
                    m_UIData.InfoPanel_Active = true;
                    m_UIData.HistoryPanel_Active = false;
                    break;
                }
            case RedPanelType.historyPanel:
                {
                    m_UIData.SendPanel_Active = false;
                    m_UIData.ReadyPanel_Active = false;
                    m_UIData.SorryPanel_Active = false;
                    m_UIData.InfoPanel_Active = false;

                    // If history is already visible, the tab click is skipped; the other four
                    // panel flags were cleared above.
                    if (m_UIData.HistoryPanel_Active)
                    {
                        break;
                    }
                    m_UIData.HistoryPanel_Active = true;

                    // Clicks the send tab when the detail mode is send. Both grab and receive go
                    // to the receive tab.
                    if (null != m_UIData.hisTabControl && null != m_UIData.HisSendGroup)
                    {
                        if (m_IsHistroyOpenDetail == E_OpenDetailType.send)
                        {
                            m_UIData.hisTabControl.PerformClickByObject(m_UIData.HisSendGroup, false, false);
                        }
                        else
                        {
                            m_UIData.hisTabControl.PerformClickByObject(m_UIData.HisRecvGroup, false, false);
                        }
                    }
                    break;
                }
        }
    }

    #region Command handles

    //发送红包
    [MonoToScriptFunAttribute("GuiRedPacket.OnOpenSendPanel")]
    private void OnOpenSendPanel(MonoToScriptBase MonoParam)
    {
        // Switches back to the send page without reloading target or money.
        showPage(RedPanelType.sendPanel);
    }

    //红包类型
    [MonoToScriptFunAttribute("GuiRedPacket.OnClickTarget")]
    private void OnClickTarget(MonoToScriptBase MonoParam)
    {
        // The parameter is the RedPacketTarget bound in OnInitMainUI. A null parameter leaves
        // everything unchanged.
        RedPacketTarget target = (RedPacketTarget)MonoParam.GetProgramParam1();
        if (target == null)
        {
            return;
        }
        curTarget = target;

        // 点击切换红包类型时跟随其道具类型展示红包消息和数目上限
        RedPacketMgr.instance.CurSelectType = target.moneyType;
        m_UIData.sendTargetLabel_Text = target.txtLabel.text;

        m_UIData.SendPanelTitleLabel_Text = RedPacketMgr.instance.GetTitleText(curTarget.moneyType);

        m_UIData.SendTargetBtnArrowAnim_Play(false);
        m_UIData.PopupListTarget_Active = false;

        // For server and guild packets that have a minimum product: if curMoney is null or below
        // that minimum, the saved product for this type replaces it. If nothing is saved, curMoney
        // is kept and only relabelled. Example: curMoney ib 60 with a minimum of 100 and a saved
        // 200 product switches to 200.
        LastSendRedpacketData data = RedPacketMgr.instance.ReadLastSaveData(target.moneyType);
        //全服和公会红包时，当前金额低于最低金额则使用上次发送的红包道具
        if (target.moneyType == LuckyMoneyType.ALL_SERVER && RedPacketMgr.instance.GetDefaultAllServerTotalMoney(LuckyMoneyType.ALL_SERVER) != null
            && (curMoney == null || curMoney.ib < RedPacketMgr.instance.GetDefaultAllServerTotalMoney(LuckyMoneyType.ALL_SERVER).ib))
        {
            if (data != null) { curMoney = data.product; }
            if (curMoney != null)
            {
                m_UIData.totalDiamondLabel_Text = "" + (int)curMoney.ib;
                m_UIData.totalMoneyLabel_Text = rmbStr(curMoney.price);
            }
        }
        else if (target.moneyType == LuckyMoneyType.GUILD && RedPacketMgr.instance.GetDefaultAllServerTotalMoney(LuckyMoneyType.GUILD) != null
            && (curMoney == null || curMoney.ib < RedPacketMgr.instance.GetDefaultAllServerTotalMoney(LuckyMoneyType.GUILD).ib))
        {
            if (data != null) { curMoney = data.product; }
            if (curMoney != null)
            {
                m_UIData.totalDiamondLabel_Text = "" + (int)curMoney.ib;
                m_UIData.totalMoneyLabel_Text = rmbStr(curMoney.price);
            }
        }
        else
        {
            if (null != curMoney)
            {
                curMoney.redType = target.moneyType;
            }
            else
            {
                if (data != null) { curMoney = data.product; }
            }
        }

        // Refreshes the bonus star count, icon and label for whatever curMoney is now.
        RedPacketMgr.instance.CheckIsShowPatch(curMoney, m_UIData.totalStarCount, m_UIData.totalStarIcon, m_StarIcon, m_UIData.getLabel);

        RefreshRedCountAndWrods(RedPacketMgr.instance.CurSelectType);
    }

    //获取公会开放状态
    private bool GetGuildOpenState()
    {
        return ServerInfoMgr.Instance.LuckyMoneyGuildOpen();
    }

    //调整发红包界面样式
    private void showDefaultTarget()
    {
        // 隐藏的红包类型个数
        int preHeight = 0;
        float tBgHeight = oriBgHeight;

        // For a server default, the ground, room and guild rows always go (3). The server row goes
        // too when LuckyMoneyServer is off, which makes 4.
        if (RedPacketMgr.instance.DefaultTarget == LuckyMoneyType.ALL_SERVER)
        {
            preHeight = 3;
            curTarget = m_UIData.RedPacketTarget0;
            GameObject.Destroy(m_UIData.TargetLabel1.gameObject);
            GameObject.Destroy(m_UIData.TargetLabel2.gameObject);
            GameObject.Destroy(m_UIData.TargetLabel3.gameObject);
            if (ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.LuckyMoneyServer) == false)
            {
                GameObject.Destroy(m_UIData.TargetLabel0.gameObject);
                preHeight += 1;
            }
            tBgHeight -= m_UIData.SendPanelGrid.cellHeight * preHeight;
        }
        else if (RedPacketMgr.instance.DefaultTarget == LuckyMoneyType.GROUND)
        {
            preHeight = 2;
            curTarget = m_UIData.RedPacketTarget1;
            GameObject.Destroy(m_UIData.TargetLabel2.gameObject);
            GameObject.Destroy(m_UIData.TargetLabel3.gameObject);
            if (ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.LuckyMoneyServer) == false)
            {
                GameObject.Destroy(m_UIData.TargetLabel0.gameObject);
                preHeight += 1;
            }
            if (ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.LuckyMoneyGround) == false)
            {
                GameObject.Destroy(m_UIData.TargetLabel1.gameObject);
                preHeight += 1;
            }
            tBgHeight -= m_UIData.SendPanelGrid.cellHeight * preHeight;
        }
        else if (RedPacketMgr.instance.DefaultTarget == LuckyMoneyType.ROOM)
        {
            preHeight = 2;
            curTarget = m_UIData.RedPacketTarget2;
            GameObject.Destroy(m_UIData.TargetLabel1.gameObject);
            GameObject.Destroy(m_UIData.TargetLabel3.gameObject);
            if (ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.LuckyMoneyServer) == false)
            {
                GameObject.Destroy(m_UIData.TargetLabel0.gameObject);
                preHeight += 1;
            }
            if (ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.LuckyMoneyRoom) == false)
            {
                GameObject.Destroy(m_UIData.TargetLabel2.gameObject);
                preHeight += 1;
            }
            // This branch subtracts one cell height per removed row.
            tBgHeight -= m_UIData.SendPanelGrid.cellHeight * preHeight;
        }
        else if (RedPacketMgr.instance.DefaultTarget == LuckyMoneyType.GUILD)
        {
            // For a guild default, the three other rows go, plus the guild row when
            // GetGuildOpenState returns false.
            preHeight = 3;
            curTarget = m_UIData.RedPacketTarget3;
            GameObject.Destroy(m_UIData.TargetLabel0.gameObject);
            GameObject.Destroy(m_UIData.TargetLabel1.gameObject);
            GameObject.Destroy(m_UIData.TargetLabel2.gameObject);
            if (!GetGuildOpenState())
            {
                GameObject.Destroy(m_UIData.TargetLabel3.gameObject);
                preHeight += 1;
            }
            tBgHeight -= m_UIData.SendPanelGrid.cellHeight * preHeight;
        }
        else if (RedPacketMgr.instance.DefaultTarget == LuckyMoneyType.PERSONAL)//私聊
        {
            // Personal and wedding targets get a fresh RedPacketTarget with no row label. No row
            // is destroyed and tBgHeight stays at oriBgHeight.
            curTarget = new RedPacketTarget();
            curTarget.moneyType = LuckyMoneyType.PERSONAL;
        }
        else if (RedPacketMgr.instance.DefaultTarget == LuckyMoneyType.WEDDING_ROOM)//婚礼场景
        {
            curTarget = new RedPacketTarget();
            curTarget.moneyType = LuckyMoneyType.WEDDING_ROOM;
        }

        // Layout runs in a TimeMgr callback 0.5 seconds later. GameObject.Destroy only takes
        // effect at the end of the frame, so the Reposition in the callback no longer sees the
        // destroyed rows. tBgHeight is captured by the lambda.
        TimeMgr.Instance.register(1, 0.5f, (timeObj) =>
        {
            m_UIData.SendPanelGrid.Reposition();
            Vector3 scale = m_UIData.SendPanelTargetBg.transform.localScale;
            m_UIData.SendPanelTargetBg.transform.localScale = new Vector3(scale.x, tBgHeight, scale.z);
        }, false);

        // The target label comes from the row text for row targets, from RedPacketMgr.PersonName
        // for personal packets, and from WeddingName for wedding packets.
        if (curTarget.txtLabel != null)
        {
            m_UIData.sendTargetLabel_Text = curTarget.txtLabel.text;
        }
        else if (RedPacketMgr.instance.DefaultTarget == LuckyMoneyType.PERSONAL)
        {
            //私聊时直接读取私聊对象文本
            m_UIData.sendTargetLabel_Text = RedPacketMgr.instance.PersonName;
        }
        else if (RedPacketMgr.instance.DefaultTarget == LuckyMoneyType.WEDDING_ROOM)
        {
            m_UIData.sendTargetLabel_Text = RedPacketMgr.instance.WeddingName;
        }
        m_UIData.SendPanelTitleLabel_Text = RedPacketMgr.instance.GetTitleText(curTarget.moneyType);
    }

    /// <summary>
    /// The for loop runs at most once and works as a breakable block. When pHasGuild is false and
    /// the guild row exists, the row is destroyed and pValue + 1 is returned, so (false, 2) gives
    /// 3. Otherwise pValue comes back unchanged.
    /// </summary>
    private int handleInitHasGuild(bool pHasGuild, int pValue)
    {
        for (; pHasGuild == false; )
        {
            if (null == m_UIData)
            {
                break;
            }

            if (m_UIData.TargetLabel3 != null)
            {
                GameObject.Destroy(m_UIData.TargetLabel3.gameObject);
                pValue += 1;
            }
            break;
        }
        return pValue;
    }

    //点击展示红包类型
    [MonoToScriptFunAttribute("GuiRedPacket.OnClickPopTarget")]
    private void OnClickPopTarget(MonoToScriptBase MonoParam)
    {
        if (m_UIData.PopupListTarget_Active)
        {
            m_UIData.SendTargetBtnArrowAnim_Play(false);
            m_UIData.PopupListTarget_Active = false;
        }
        else
        {
            m_UIData.SendTargetBtnArrowAnim_Play(true);
            m_UIData.PopupListTarget_Active = true;

            m_UIData.SendPanelGrid_Reposition();

            if (m_UIData.PopupListMoney_Active)
            {
                m_UIData.SendValueBtnArrowAnim_Play(false);
                m_UIData.PopupListMoney_Active = false;
            }
        }
    }

    //显示默认的红包道具
    private void showDefaultMoney()
    {
        LastSendRedpacketData data = null;

        data = RedPacketMgr.instance.ReadLastSaveData(RedPacketMgr.instance.DefaultTarget);
        if (data != null)
        {
            curMoney = data.product;
        }
        if (curMoney == null)
        {
            return;
        }

        m_UIData.totalDiamondLabel_Text = "" + (int)curMoney.ib;
        m_UIData.totalMoneyLabel_Text = rmbStr(curMoney.price);

        RedPacketMgr.instance.CheckIsShowPatch(curMoney, m_UIData.totalStarCount, m_UIData.totalStarIcon, m_StarIcon, m_UIData.getLabel);

        // 设置红包个数和祝福语
        RefreshRedCountAndWrods(RedPacketMgr.instance.CurSelectType);

        showAverage();
    }

    //选中红包
    [MonoToScriptFunAttribute("GuiRedPacket.OnClickSelectMoney")]
    private void OnClickSelectMoney(MonoToScriptBase MonoParam)
    {
        GameProductData pMoney;

        pMoney = (GameProductData)MonoParam.GetProgramParam1();
        if (pMoney == null)
        {
            return;
        }
        if (RedPacketMgr.instance.CurSelectType == LuckyMoneyType.ALL_SERVER && RedPacketMgr.instance.GetDefaultAllServerTotalMoney(LuckyMoneyType.ALL_SERVER) != null)
        {
            if (pMoney.ib < RedPacketMgr.instance.GetDefaultAllServerTotalMoney(LuckyMoneyType.ALL_SERVER).ib)
            {
                pMoney = RedPacketMgr.instance.GetDefaultAllServerTotalMoney(LuckyMoneyType.ALL_SERVER);
            }
        }

        if (RedPacketMgr.instance.CurSelectType == LuckyMoneyType.GUILD && RedPacketMgr.instance.GetDefaultAllServerTotalMoney(LuckyMoneyType.GUILD) != null)
        {
            if (pMoney.ib < RedPacketMgr.instance.GetDefaultAllServerTotalMoney(LuckyMoneyType.GUILD).ib)
            {
                pMoney = RedPacketMgr.instance.GetDefaultAllServerTotalMoney(LuckyMoneyType.GUILD);
            }
        }
        // The possibly replaced product becomes curMoney, and the labels show it rather than the
        // clicked row.
        curMoney = pMoney;

        m_UIData.totalDiamondLabel_Text = "" + (int)pMoney.ib;
        m_UIData.totalMoneyLabel_Text = rmbStr(pMoney.price);

        RedPacketMgr.instance.CheckIsShowPatch(curMoney, m_UIData.totalStarCount, m_UIData.totalStarIcon, m_StarIcon, m_UIData.getLabel);

        m_UIData.SendValueBtnArrowAnim_Play(false);
        m_UIData.PopupListMoney_Active = false;

        // The popup closes here, so the reward area comes back.
        RefreshMoneyPatchParent(true);

        showAverage();
    }

    //红包为平均分
    private void showAverage()
    {
        int count;
        float ib;
        int average;

        checkMaxCount();

        int.TryParse(m_UIData.countLabel_Text, out count);
        if (count < 1)
        {
            count = 1;
        }
        ib = (float)curMoney.ib;
        average = (int)(ib / count);
        if (average < 1)
        {
            average = 1;
        }

        string pStr = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.REDPACKET_AVERAGECOUNT);
        pStr = StringFormat.Format(pStr, average.ToString());
        m_UIData.averageLabel_Text = pStr;
    }

    //防止输入的红包数目大于道具类型数目
    private void checkMaxCount(bool tIsNeedtip = false)
    {
        int count;
        float ib;

        if (null == m_UIData.countInputLabel)
        {
            return;
        }

        count = 1;

        // A failed TryParse sets count to 0, so text that is not a number falls through to the
        // reset to "1" below.
        if (int.TryParse(m_UIData.countInputLabel.text, out count))
        {
            ib = curMoney.price;

            if (ib < 1)
            {
                ib = 1;
            }

            if (count > ib)
            {
                // The float cap turns into text with no decimals for whole values; 6f becomes "6".
                m_UIData.countInputLabel.text = ib + "";
                m_UIData.countInputLabel.label.alpha = 1;
                if (tIsNeedtip)
                {
                    MessageBox.Instance.CreateMessageIdBox(MESSAGE_ID.REDPACKET_MAXCOUNT);
                }
            }
        }

        // Counts below 1, including unparsable input, are reset to "1" through the delayed
        // SetRedCount.
        if (count < 1)
        {
            SetRedCount("1");
        }
    }

    //根据红包类型的最低金额调整红包规则界面样式
    private void SelectRuleRefresh()
    {
        if (null == m_totalMoneyList)
        {
            return;
        }

        if (0 == m_totalMoneyList.Count)
        {
            return;
        }

        int count = 0;
        if (curTarget.moneyType == LuckyMoneyType.ALL_SERVER || curTarget.moneyType == LuckyMoneyType.GUILD)
        {
            // Without HongBaoCfg the method returns before any row or the background changes.
            HongBaoCfg cfg = DataLoader.GetInstance().GetNewBaseCfg().HongBaoCfg;
            if (cfg == null)
            {
                return;
            }
            int cfgMinValue = 0;
            if (curTarget.moneyType == LuckyMoneyType.ALL_SERVER)
            {
                cfgMinValue = cfg.SeverHongBaoMinIB;
            }
            else if (curTarget.moneyType == LuckyMoneyType.GUILD)
            {
                cfgMinValue = cfg.GuideHongBaoMinIB;
            }

            int idx = 0;
            for (; idx < m_totalMoneyList.Count; idx++)
            {
                RedPackageLv item = m_totalMoneyList[idx];
                if (null == item)
                {
                    continue;
                }

                int value = 0;
                // The value comes from the label text written in RefreshTotalMoneyList. A label
                // that does not parse counts as 0.
                int.TryParse(item.mLvDiamondLabel_Text, out value);

                if (value < cfgMinValue)
                {
                    item.RedPackageLvTemplate_Active = false;
                    continue;
                }
                item.RedPackageLvTemplate_Active = true;
                count++;
            }
        }
        else
        {
            for (int idx = 0; idx < m_totalMoneyList.Count; idx++)
            {
                RedPackageLv item = m_totalMoneyList[idx];
                if (null == item)
                {
                    continue;
                }

                item.RedPackageLvTemplate_Active = true;
                count++;
            }
        }

        if (null != m_UIData.mTotalMoneyBg)
        {
            Vector3 bgScale = m_UIData.mTotalMoneyBg.transform.localScale;
            bgScale.y = count * m_redLvGridcellHeight;
            m_UIData.mTotalMoneyBg.transform.localScale = bgScale;
        }
    }

    //显示和隐藏选择红包道具类型
    [MonoToScriptFunAttribute("GuiRedPacket.OnClickPopMoney")]
    private void OnClickPopMoney(MonoToScriptBase MonoParam)
    {
        if (m_UIData.PopupListMoney_Active)
        {
            RefreshMoneyPatchParent(true);
            m_UIData.SendValueBtnArrowAnim_Play(false);
            m_UIData.PopupListMoney_Active = false;
        }
        else
        {
            RefreshMoneyPatchList();
            RefreshMoneyPatchParent(false);
            m_UIData.SendValueBtnArrowAnim_Play(true);
            m_UIData.PopupListMoney_Active = true;

            SelectRuleRefresh();
            m_UIData.mRedLvGrid_Reposition();

            if (m_UIData.PopupListTarget_Active)
            {
                m_UIData.SendTargetBtnArrowAnim_Play(false);
                m_UIData.PopupListTarget_Active = false;
            }
        }
    }

    //关闭发送红包界面
    [MonoToScriptFunAttribute("GuiRedPacket.OnClickCloseSend")]
    private void OnClickCloseSend(MonoToScriptBase MonoParam)
    {
        destroyPanel();
    }

    //发送红包
    [MonoToScriptFunAttribute("GuiRedPacket.OnClickSendRedPacket")]
    private void OnClickSendRedPacket(MonoToScriptBase MonoParam)
    {
        string msg;

        if (curMoney == null)
        {
            return;
        }

        // The confirm text is built from the product's price and ib.
        msg = StringFormat.Format(MESSAGE_ID.RechargeRedPacketTip, curMoney.price, curMoney.ib);

        string testString = m_UIData.titleLabel_Text;
        //渠道版本开启检测且输入框的文字不为空时，才进行敏感词判断
        if ((CommonDefines.isZenvalorAndroidVersion() || CommonDefines.IsZENVALORIOSVersion())
            && ((CommonDefines.ISEnvironmentOpen() && !string.IsNullOrEmpty(testString))))
        {
            string jsonStr = ChannelSdkController.zenvalor_reviewWords(
                PlayerControl.GetInstance().ControlPlayer.Level.ToString(),
                ECHAT_CHANNEL.CHAT_CHANNEL_WHISPER.ToString(),
                        testString);
            try
            {
                object data = MiniJSON.jsonDecode(jsonStr);

                Hashtable reviewResult = null;
                int codevalue = 0;
                // The for loop runs at most once and acts as a breakable block over the decoded
                // Hashtable. A code of 201 or 202 clears the title and shows INPUT_NOT_RIGHT, and
                // the send checks below still run. Decode errors are only logged.
                for (; data != null && data.GetType() == typeof(Hashtable); )
                {
                    reviewResult = data as Hashtable;
                    if (reviewResult == null)
                    {
                        break;
                    }
                    if (reviewResult.ContainsKey("code"))
                    {
                        int.TryParse(reviewResult["code"].ToString(), out codevalue);
                    }
                    if (codevalue == 202 || codevalue == 201)
                    {
                        m_UIData.titleLabel_Text = string.Empty;
                        MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.INPUT_NOT_RIGHT, 2);
                    }
                    break;
                }
            }
            catch (Exception ex)
            {
                ClientLog.Instance.Log("jsonStr err: " + ex.Message);
            }
        }

        // A guild send needs both the global and the guild switch, a count of at least
        // SendGuildRedpacketMincount and at least SendGuildMenberMincount guild members. With a
        // minimum count of 5, entering 3 shows a tip carrying 5.
        if (RedPacketMgr.instance.CurSelectType == LuckyMoneyType.GUILD)
        {
            if (ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.LuckyMoney) == false ||
                ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.LuckyMoneyGuild) == false)
            {
                destroyPanel();
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.RedPacket_CanNotUse, 2);
                return;
            }

            // A failed TryParse leaves count at 0, so text that is not a number fails any positive
            // minimum.
            int count = 1;
            int.TryParse(m_UIData.countLabel_Text, out count);
            if (RedPacketMgr.instance.SendGuildRedpacketMincount() > count)
            {
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.RedPakcet_GuildRedPacketCountNotEnough, 2, RedPacketMgr.instance.SendGuildRedpacketMincount());
                return;
            }

            int num = GuildLogicMain.Instance.MyGuildMemberCount;
            if (RedPacketMgr.instance.SendGuildMenberMincount() > num)
            {
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.RedPacket_GuildMemberCountNotEnough, 2, RedPacketMgr.instance.SendGuildMenberMincount());
                return;
            }
        }
        else if (RedPacketMgr.instance.CurSelectType == LuckyMoneyType.ROOM)
        {
            if (ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.LuckyMoney) == false ||
                ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.LuckyMoneyRoom) == false)
            {
                destroyPanel();
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.RedPacket_CanNotUse, 2);
                return;
            }

            if (MatchRoom.Instance.InInviteRoomNotDancing == false)
            {
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.RedPacket_NotInRoom, 2);
                return;
            }

            if (RedPacketMgr.instance.SendRoomMemberMinCount() > MatchRoom.Instance.GetAllPlayerCountInRoom())
            {
                MessageBox.Instance.CreateTipIdBox(
                    MESSAGE_ID.RedPacket_RoomMemberCountNotEnough, 2,
                    RedPacketMgr.instance.SendRoomMemberMinCount());
                return;
            }

            int count = 1;
            int.TryParse(m_UIData.countLabel_Text, out count);

            if (RedPacketMgr.instance.SendRoomRedPacketMinCount() > count)
            {
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.RedPacket_RoomRedPacketCountNotEnough, 2, RedPacketMgr.instance.SendRoomRedPacketMinCount());
                return;
            }
        }
        else if (RedPacketMgr.instance.CurSelectType == LuckyMoneyType.GROUND)
        {
            if (ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.LuckyMoney) == false ||
                ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.LuckyMoneyGround) == false)
            {
                destroyPanel();
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.RedPacket_CanNotUse, 2);
                return;
            }

            if (GroundRoom.GetInstance().IsInGroundRoom() == false)
            {
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.RedPacket_NotInGroundRoom, 2);
                return;
            }

            if (RedPacketMgr.instance.SendGroundRoomMemberMinCount() > GroundRoom.GetInstance().GetPlayerCount())
            {
                MessageBox.Instance.CreateTipIdBox(
                    MESSAGE_ID.RedPacket_GroundRoomMemberCountNotEnough, 2,
                    RedPacketMgr.instance.SendGroundRoomMemberMinCount());
                return;
            }

            int count = 1;
            int.TryParse(m_UIData.countLabel_Text, out count);

            if (RedPacketMgr.instance.SendGroundRoomRedPacketMinCount() > count)
            {
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.RedPacket_GroundRoomRedPacketCountNotEnough, 2, RedPacketMgr.instance.SendGroundRoomRedPacketMinCount());
                return;
            }
        }
        else if (RedPacketMgr.instance.CurSelectType == LuckyMoneyType.ALL_SERVER)
        {
            if (ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.LuckyMoney) == false)
            {
                destroyPanel();
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.RedPacket_CanNotUse, 2);
                return;
            }
        }
        else if (RedPacketMgr.instance.CurSelectType == LuckyMoneyType.PERSONAL)
        {
            if (ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.LuckyMoney) == false)
            {
                destroyPanel();
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.RedPacket_CanNotUse, 2);
                return;
            }

            // 根据与私聊对象的关系判断对应开关
            if (FriendLogicMain.Instance.GetRelationFriendInfo(ERelationType.Friend, RedPacketMgr.instance.PersonCharID) != null)
            {
                if (!ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.LuckyMoneyFriend))
                {
                    destroyPanel();
                    MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.RedPacket_CanNotUse, 2);
                    return;
                }
            }

            if (CloseFriendLogicMain.Instance.HaveThisCloseFriend(RedPacketMgr.instance.PersonCharID))
            {
                if (!ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.LuckyMoneyClosed))
                {
                    destroyPanel();
                    MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.RedPacket_CanNotUse, 2);
                    return;
                }
            }

            if (LoverLogicMain.Instance.IsLover(RedPacketMgr.instance.PersonCharID))
            {
                if (!ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.LuckyMoneyLovers))
                {
                    destroyPanel();
                    MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.RedPacket_CanNotUse, 2);
                    return;
                }
            }

            if (FriendLogicMain.Instance.GetRelationFriendInfo(ERelationType.Attention, RedPacketMgr.instance.PersonCharID) != null)
            {
                if (!ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.LuckyMoneyPlaymate))
                {
                    destroyPanel();
                    MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.RedPacket_CanNotUse, 2);
                    return;
                }
            }
        }
        else if (RedPacketMgr.instance.CurSelectType == LuckyMoneyType.WEDDING_ROOM)
        {
            if (!ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.LuckyMoney))
            {
                destroyPanel();
                MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.RedPacket_CanNotUse, 2);
                return;
            }
        }

        // Nothing is sent until the player confirms. The callback reads the inputs again at that
        // moment.
        MessageBox.Instance.CreateMsgBox(msg, sendRedPacketMsgCallback);
    }

    //发送红包确认
    private void sendRedPacketMsgCallback(bool bOk, object pParam)
    {
        int count;
        int diamond;
        string words;

        if (!bOk)
        {
            return;
        }

        diamond = GlobalFunction.ParseInt(m_UIData.totalDiamondLabel_Text);

        count = 1;
        if (!int.TryParse(m_UIData.countLabel_Text, out count) || count < 1)
        {
            count = 1;
        }

        words = m_UIData.titleLabel_Text;
        curMoney.redValue = diamond;
        curMoney.redCount = count;
        curMoney.redType = curTarget.moneyType;
        curMoney.redWord = words;

        //当私聊红包时读取红包对象的角色ID
        curMoney.redTargetCharid = RedPacketMgr.instance.PersonCharID;

        //点击红包触发购买
        RechargeSystem.Instance.Click(curMoney);

        // Saved under curMoney.redType, so the next time the window opens for that type the count,
        // words and product come back prefilled.
        LastSendRedpacketData tdata = new LastSendRedpacketData();
        tdata.words = words;
        tdata.count = count;
        tdata.product = curMoney;

        RedPacketMgr.instance.SaveLastData(curMoney.redType, tdata);
        // When the manager flag is set, the event raises redpacketMask through TimeOutDisPose.
        if (RedPacketMgr.instance.isSendCSGenerateOrderMsg)
        {
            EventMgr.Instance.FireEvent(EEventType.Redpacket_TimeOutDispose, true);
        }
    }

    //关闭发送红包准备界面
    [MonoToScriptFunAttribute("GuiRedPacket.OnClickCloseReady")]
    private void OnClickCloseReady(MonoToScriptBase MonoParam)
    {
        RedPacketMgr.instance.IsEnsureNext = false;
        destroyPanel();
    }

    //打开红包准备界面
    [MonoToScriptFunAttribute("GuiRedPacket.OnClickOpenReadyPanel")]
    private void OnClickOpenReadyPanel(MonoToScriptBase MonoParam)
    {
        showPage(RedPanelType.readyPanel);
    }

    //打开红包
    [MonoToScriptFunAttribute("GuiRedPacket.OnClickOpenRedPacket")]
    private void OnClickOpenRedPacket(MonoToScriptBase MonoParam)
    {
        m_IsHistroyOpenDetail = E_OpenDetailType.grab;

        curInfoRedId = RedPacketMgr.instance.RedPacketID;
        RedPacketMgr.instance.Send_openRedPacket(RedPacketMgr.instance.RedPacketID);
    }

    ///////////////////////////////////////////////////////
    private void clearInfoItemList()
    {
        int i = 0;
        int count = m_InfoItemList.Count;
        for (; i < count; i++)
        {
            InfoItem temp = m_InfoItemList[i];
            temp.Delete();
        }
        m_InfoItemList.Clear();
    }

    // 展示红包信息(msg为红包详细信息)
    public void ShowRedPacketDetail(SCLuckyMoneyDetialInfo msg)
    {
        if (null == msg)
        {
            return;
        }

        if (msg.Sender == null)
        {
            return;
        }

        m_sendPlayerBase = msg.Sender;

        showPage(RedPanelType.infoPanel);
        // 设置领到的钱数隐藏
        m_UIData.InfoPanelMoneyObj_Active = false;

        m_PlayerHeadIcon = UserHeadIconWidget.ChangeUserHeadIconWidget(m_PlayerHeadIcon, msg.Sender.HeadIcon, m_UIData.InfoPanelOwnerHeadIcon);

        if (null != m_UIData.InfoPanelPlayerTitle)
        {
            m_UIData.InfoPanelPlayerTitle.ResetInfo(msg.Sender);
            // 隐藏发送者名字
            if (null != m_UIData.InfoPanelPlayerTitle.labName)
            {
                m_UIData.InfoPanelPlayerTitle.labName.alpha = 0;
            }
        }

        m_UIData.InfoPanelTitleLabel_Text = msg.Words;
        m_UIData.InfoPanelStateLabel_Text = StringFormat.Format(DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.REDPACKET_PROGRESS), msg.ReceivedNumber + "", msg.TotalNumber + "", msg.TotalAmount + "");
        m_UIData.InfoPanelRedKindLabel_Text = RedPacketMgr.instance.GetTitleText(msg.Type);

        // 清除info列表
        clearInfoItemList();

        // Receiver rows are built only when both isset flags are set and the grid and template
        // exist. Each clone is named after the template plus a four-digit index, so index 7 gives
        // the suffix 0007.
        if (msg.__isset.receivers && msg.Receivers != null
            && null != m_UIData.InfoListGrid
            && null != m_UIData.InfoItemTemplate
            && msg.Receivers.__isset.receivers && null != msg.Receivers.Receivers)
        {
            int i = 0;
            int count = msg.Receivers.Receivers.Count;
            for (; i < count; i++)
            {
                LuckyMoneyReceiverInfo temp = msg.Receivers.Receivers[i];

                GameObject pObj = NGUITools.AddCloneChild(m_UIData.InfoListGrid.transform.gameObject, m_UIData.InfoItemTemplate, true);
                InfoItem pItem = new InfoItem();
                pObj.name = m_UIData.InfoItemTemplate.name + i.ToString("D4");
                pItem.Init(pObj);
                if (null != pItem.IconDisplay && null != pItem.playerTitle)
                {
                    pItem.IconDisplay.SetIcon(temp.Info.HeadIcon);
                    pItem.playerTitle.ResetInfo(temp.Info);

                    pItem.diamondLabel_Text = "" + temp.ReceiveAmount;
                    // ReceiveTime is divided by 1000 and rounded to two decimals, so 1500 shows as
                    // 1.5.
                    pItem.timeLabel_Text = StringFormat.Format(DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.REDPACKET_TIME), Math.Round(((double)temp.ReceiveTime) / 1000, 2) + "");
                    pItem.bestObj_Active = temp.IsBestLuck;

                    UIAnimation BestLuckAni = pObj.GetComponent<UIAnimation>();
                    if (null != BestLuckAni)
                    {
                        // The animation plays on every row that has a UIAnimation, not only the
                        // best-luck row.
                        BestLuckAni.Play(true);
                    }
                }

                // The row is kept even when its icon or title is missing, so clearInfoItemList
                // still deletes its object.
                m_InfoItemList.Add(pItem);
            }
        }

        if (m_UIData.InfoListGrid != null)
        {
            m_UIData.InfoListGrid.Reposition();
        }
    }

    // 显示领取的红包详情
    public void OpenRedPacket(SCGetLuckyMoneyResult msg)
    {
        if (msg == null)
        {
            return;
        }

        if (msg.Result)
        {
            if (msg.__isset.detialInfo && msg.DetialInfo != null)
            {
                ShowRedPacketDetail(msg.DetialInfo);
                curInfoRedId = msg.DetialInfo.LuckyMoneyId;
            }
            m_UIData.InfoPanelMoneyObj_Active = true;
            m_UIData.InfoDiamondLabel_Text = msg.ReceiveAmount.ToString();
        }
        else
        {
            if (RedPacketMgr.instance.CurRedSender != null)
            {
                m_PlayerHeadIcon = UserHeadIconWidget.ChangeUserHeadIconWidget(m_PlayerHeadIcon, RedPacketMgr.instance.CurRedSender.HeadIcon, m_UIData.SorryPanelOwnerHeadIcon);
            }
            if (null != m_UIData.SorryPanelPlayerTitle)
            {
                m_UIData.SorryPanelPlayerTitle.ResetInfo(RedPacketMgr.instance.CurRedSender);
            }
            m_UIData.SorryPanelTitleLabel_Text = RedPacketMgr.instance.CurRedWords;
            m_UIData.SorryPanelKindLabel_Text = RedPacketMgr.instance.GetTitleText(RedPacketMgr.instance.CurMoneyType);

            showPage(RedPanelType.sorryPanel);
        }
        RedPacketMgr.instance.CurRedSender = null;
    }

    //关闭抢红包无资格界面
    [MonoToScriptFunAttribute("GuiRedPacket.OnClickCloseSorryPanel")]
    private void OnClickCloseSorryPanel(MonoToScriptBase MonoParam)
    {
        m_UIData.SorryPanel_Active = false;
        RedPacketMgr.instance.OpenNextRed();
    }

    //打开红包信息界面
    [MonoToScriptFunAttribute("GuiRedPacket.OnClickOpenInfoPanel")]
    private void OnClickOpenInfoPanel(MonoToScriptBase MonoParam)
    {
        if (0 != curInfoRedId) {
            RedPacketMgr.instance.Send_CSReqLuckyMoneyDetial(curInfoRedId);
        }
    }

    //关闭打开后界面
    [MonoToScriptFunAttribute("GuiRedPacket.OnClickCloseInfoPanel")]
    private void OnClickCloseInfoPanel(MonoToScriptBase MonoParam)
    {
        if (m_IsHistroyOpenDetail != E_OpenDetailType.grab)
        {
            if (m_IsHistroyOpenDetail == E_OpenDetailType.send)
            {
                OnClickHistoryOpen(null);
            }
            else if (m_IsHistroyOpenDetail == E_OpenDetailType.receive)
            {
                OnClickHistoryReceive(null);
            }
            return;
        }

        if (RedPacketMgr.instance.RedPacketCount > 0)
        {
            string msg;

            m_UIData.InfoPanel_Active = false;

            if (!RedPacketMgr.instance.IsEnsureNext)
            {
                msg = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.REDPACKET_HAVEMORE, RedPacketMgr.instance.RedPacketCount);
                m_UIData.GoOnPanelMessage_Text = msg;
                m_UIData.GoOnPanel_Active = true;
            }
            else
            {
                RedPacketMgr.instance.OpenNextRed();
            }
        }
        else
        {
            RedPacketMgr.instance.IsEnsureNext = false;
            destroyPanel();
        }
    }

    //关闭继续抢界面-继续
    [MonoToScriptFunAttribute("GuiRedPacket.OnClickCloseOkInfoPanel")]
    private void OnClickCloseOkInfoPanel(MonoToScriptBase MonoParam)
    {
        RedPacketMgr.instance.IsEnsureNext = true;

        m_UIData.GoOnPanelAni.SetTweenerFinishFunc(GoOnPanelOnTweenerFinished);
        m_IsGoonOpen = true;
        m_UIData.GoOnPanelAni_Play(false);
    }

    //关闭继续抢界面-结束
    private void GoOnPanelOnTweenerFinished(UIAnimation Owner)
    {
        m_UIData.GoOnPanel_Active = false;

        if(m_IsGoonOpen)
        {
            RedPacketMgr.instance.OpenNextRed();
        }
        else
        {
            destroyPanel();
        }
    }

    //关闭继续抢界面
    [MonoToScriptFunAttribute("GuiRedPacket.OnClickCloseNoInfoPanel")]
    private void OnClickCloseNoInfoPanel(MonoToScriptBase MonoParam)
    {
        RedPacketMgr.instance.IsEnsureNext = false;

        m_UIData.GoOnPanelAni.SetTweenerFinishFunc(GoOnPanelOnTweenerFinished);
        m_IsGoonOpen = false;
        m_UIData.GoOnPanelAni_Play(false);
    }
	
    //点击打开发送的红包历史记录
    [MonoToScriptFunAttribute("GuiRedPacket.OnClickHistoryOpen")]
    private void OnClickHistoryOpen(MonoToScriptBase MonoParam)
    {
        m_IsHistroyOpenDetail = E_OpenDetailType.send;
        clearHistory();
        showPage(GuiRedPacket.RedPanelType.historyPanel);
        RedPacketMgr.instance.Send_CSReqLuckyMoneySend(0);
    }

    // 点击打开发送历史系列记录
    [MonoToScriptFunAttribute("GuiRedPacket.OnClickHistorySend")]
    private void OnClickHistorySend(MonoToScriptBase MonoParam)
    {
        m_IsHistroyOpenDetail = E_OpenDetailType.send;
        if (CommonDefines.IsRALVILORVersion())
        {
            SetSendRedPacketNum(0, 0);
        }
        RedPacketMgr.instance.Send_CSReqLuckyMoneySend(0);
        // 清除打开红包详情时保留的历史记录
        clearHistory();
    }

    // “发送的红包”系列详情
    [MonoToScriptFunAttribute("GuiRedPacket.OnClickHistorySendDetail")]
    private void OnClickHistorySendDetail(MonoToScriptBase MonoParam)
    {
        clearHistory();
        SendLuckyMoneyBasicInfo basic = (SendLuckyMoneyBasicInfo)MonoParam.GetProgramParam1();
        if (basic == null)
        {
            return;
        }
        RedPacketMgr.instance.Send_CSReqLuckyMoneyDetial(basic.LuckyMoneyId);
    }

    // 点击历史接受记录
    [MonoToScriptFunAttribute("GuiRedPacket.OnClickHistoryReceive")]
    private void OnClickHistoryReceive(MonoToScriptBase MonoParam)
    {
        m_IsHistroyOpenDetail = E_OpenDetailType.receive;
        clearHistory();
        showPage(GuiRedPacket.RedPanelType.historyPanel);
        if (CommonDefines.IsRALVILORVersion())
        {
            SetRecvRedPacketNum(0, 0);
        }
        RedPacketMgr.instance.Send_CSReqLuckyMoneyReceive(0);
    }

    // 收到的红包历史记录详情系列
    [MonoToScriptFunAttribute("GuiRedPacket.OnClickHistoryReceiveDetail")]
    private void OnClickHistoryReceiveDetail(MonoToScriptBase MonoParam)
    {
        ReceiveLuckyMoneyBasicInfo basic = (ReceiveLuckyMoneyBasicInfo)MonoParam.GetProgramParam1();
        if (basic == null)
        {
            return;
        }
        RedPacketMgr.instance.Send_CSReqLuckyMoneyDetial(basic.LuckyMoneyId);
    }

    // 点击回退红包历史界面按钮
    [MonoToScriptFunAttribute("GuiRedPacket.OnClickHistoryClose")]
    private void OnClickHistoryClose(MonoToScriptBase MonoParam)
    {
        showPage(RedPanelType.sendPanel);
    }

    // 历史界面交互所需方法
    private void clearHistory()
    {
        // -1 发送历史记录
        int i = 0;
        int idx = 0;
        int count = hisSendList.Count;
        for (i = 0; i < count; i++)
        {
            HistorySendItem hisSend = hisSendList[i];
            hisSend.Delete();
        }
        hisSendList.Clear();
        // -2 收到历史记录
        count = hisRecvList.Count;
        for (; idx < count; idx++)
        {
            HistoryRecvItem hisRecv = hisRecvList[idx];
            hisRecv.Delete();
        }
        hisRecvList.Clear();
    }

    /// <summary>
    /// Fills the sent-history list. It returns without changes when there is no grid, and returns
    /// after clearing when basicInfo is not set. Each entry becomes a row showing the player's own
    /// card, the date as yyyy-MM-dd, the total sent and "sent/total", for example 3/5.
    /// </summary>
    public void OpenHistorySend(SCSendLuckyMoneyBasicInfo msg)
    {
        if (null == m_UIData.historyGrid)
        {
            return;
        }

        clearHistory();

        if (msg.__isset.basicInfo)
        {
            string tStr;
            if (CommonDefines.IsRALVILORVersion())
            {
                SetSendRedPacketNum(msg.TotalNumber, msg.TotalAmount);
            }
            else
            {
                tStr = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.REDPACKET_SENDTOTAL);
                tStr = StringFormat.Format(tStr, msg.TotalNumber.ToString());
                m_UIData.HistoryMsgLabel_Text = tStr;
                m_UIData.HistoryMoneyLabel_Text = msg.TotalAmount.ToString();
            }
        }
        else
        {
            return;
        }

        for (int i = 0; i < msg.BasicInfo.Count; i++)
        {
            SendLuckyMoneyBasicInfo temp = msg.BasicInfo[i];
            GameObject obj = NGUITools.AddCloneChild(m_UIData.historyGrid.gameObject, m_UIData.HistorySendItemTemplate, false);
            HistorySendItem hisItem = new HistorySendItem();
            obj.name = m_UIData.HistorySendItemTemplate.name + i.ToString("D4");
            // The row is listed before Init, so clearHistory deletes it even if its widgets are
            // missing.
            hisSendList.Add(hisItem);
            hisItem.Init(obj);
            if (null != hisItem.itemPlayer && null != hisItem.HistorySendItemEvt)
            {
                hisItem.itemPlayer.ResetInfo(PlayerControl.GetInstance().ControlPlayer.selfBusinessCardInfo);
                DateTime date = MathUtility.TransSrvTimeStampToLocalTime(temp.Date);
                hisItem.diamondSendLabel_Text = "" + temp.TotalSentAmount;
                hisItem.tiemLabel_Text = "" + date.ToString("yyyy-MM-dd");
                hisItem.countSendLabel_Text = temp.SentAmount + "/" + temp.TotalAmount;
                hisItem.HistorySendItemEvt.SetProgramParam1(temp);
            }

        }
        if (null != m_UIData.historyGrid)
        {
            m_UIData.historyGrid.Reposition();
        }

    }

    // 打开红包历史界面(领取方式)
    public void OpenHistoryRecv(SCReceiveLuckyMoneyBasicInfo msg)
    {
        if (null == m_UIData.historyGrid)
        {
            return;
        }

        clearHistory();

        if (msg.__isset.basicInfo)
        {
            if (CommonDefines.IsRALVILORVersion())
            {
                SetRecvRedPacketNum(msg.TotalNumber, msg.TotalAmount);
            }
            else
            {
                string tStr = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.REDPACKET_RECEIVEFROMALL);
                tStr = StringFormat.Format(tStr, msg.TotalNumber.ToString());
                m_UIData.HistoryMsgLabel_Text = tStr;
                m_UIData.HistoryMoneyLabel_Text = msg.TotalAmount.ToString();
            }
        }
        else
        {
            return;
        }

        for (int i = 0; i < msg.BasicInfo.Count; i++)
        {
            ReceiveLuckyMoneyBasicInfo temp = msg.BasicInfo[i];
            GameObject obj = NGUITools.AddCloneChild(m_UIData.historyGrid.gameObject, m_UIData.HistoryRecvItemTemplate, false);
            HistoryRecvItem hisItem = new HistoryRecvItem();
            obj.name = m_UIData.HistoryRecvItemTemplate.name + i.ToString("D4");
            hisRecvList.Add(hisItem);
            hisItem.Init(obj);
            if (null != hisItem.itemRecvPlayer)
            {
                if (null != hisItem.HistoryRecvItemEvt)
                {
                    hisItem.itemRecvPlayer.ResetInfo(temp.SenderInfo);
                    DateTime date = MathUtility.TransSrvTimeStampToLocalTime(temp.Date);
                    hisItem.diamondRecvLabel_Text = "" + temp.ReceiveAmount;
                    hisItem.timeRecvLabel_Text = "" + date.ToString("yyyy-MM-dd");
                    hisItem.bestRecvObj_Active = temp.IsBestLuck;
                    hisItem.IconDisplay.SetIcon(temp.SenderInfo.HeadIcon);
                    hisItem.HistoryRecvItemEvt.SetProgramParam1(temp);
                }
            }
        }
        if (null != m_UIData.historyGrid)
        {
            m_UIData.historyGrid.Reposition();
        }
    }

    // 销毁通用Redpacket界面
    private void destroyPanel(object timeObj = null)
    {
        DynamicUI.GetInstance().DestroyUI(GUIDefines.UI_ASSET_ID.RedPacket);
    }

    // 销毁时处理
    public override void OnDestroyUI()
    {
        PlayerChat.Instance.SetNowChatChannel(m_saveCahtChannel); // 设定聊天界面

        clearTotalMoneyList();

        clearInfoItemList();

        clearHistory();

        UserHeadIconWidget.ReleaseUserHeadIconWidget(m_PlayerHeadIcon);

        // 事件销毁
        EventMgr.Instance.UnRegisterEvent(EEventType.RedPacket_Close, destroyPanel);
        EventMgr.Instance.UnRegisterEvent(EEventType.UpdateSystemSwitch, CheckSystemSwitch);
        EventMgr.Instance.UnRegisterEvent(EEventType.Redpacket_TimeOutDispose, TimeOutDisPose);

        m_helpBook.Destroy();

        m_StarIcon.Delete();
    }

    // 系统按键处理
    public override bool OnSystemKeyReturn()
    {
        OnClickCloseSend(null);
        return true;
    }

    /// <summary>
    /// The parameter must be a bool, as fired after a send, or the cast throws. It shows or hides
    /// the mask.
    /// </summary>
    private void TimeOutDisPose(object param)
    {
        bool flag = (bool)param;
        m_UIData.redpacketMask_Active = flag;
    }

    /// <summary>
    /// Bound to the send timeout. It logs, shows RedPacket_ServerTimeOut and closes the window.
    /// </summary>
    [MonoToScriptFunAttribute("GuiRedPacket.TimeOutTips")]
    private void TimeOutTips(MonoToScriptBase MonoParam)
    {
        ClientLog.Instance.LogEx("Send redpacket time out..20s");
        MessageBox.Instance.CreateTipIdBox(MESSAGE_ID.RedPacket_ServerTimeOut, 2);
        destroyPanel();
    }

    // 开关触发
    private void CheckSystemSwitch(object objParam)
    {
        if (ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.LuckyMoney) == false)
        {
            OnClickCloseSend(null);
        }
    }

    // 红包帮助按钮
    [MonoToScriptFunAttribute("GuiRedPacket.OnClickHelpBtn")]
    private void OnClickHelpBtn(MonoToScriptBase MonoParam)
    {
        if (null != m_helpBook)
        {
            m_helpBook.Show();
        }
    }

    // 快速聊天-世界按钮（回复按钮）
    [MonoToScriptFunAttribute("GuiRedPacket.OnClickChatBtn")]
    private void OnClickChatBtn(MonoToScriptBase MonoParam)
    {
        if (m_sendPlayerBase == null)
        {
            return;
        }

        // 检查cd
        float cdWorld = PlayerChat.Instance.GetCDTimePercent();
        if (cdWorld > 0)
        {
            return;
        }

        string msg = StringFormat.Format(RedPacketMgr.instance.GetRandomThanksWord(), m_sendPlayerBase.Name);
        // 设置当前聊天为世界频道，否则输入框不会显示文字
        PlayerChat.Instance.SetNowChatChannel(ECHAT_CHANNEL.CHAT_CHANNEL_WORLD);
        PlayerChat.Instance.OnChatInputOver(msg, ECHAT_CHANNEL.CHAT_CHANNEL_WORLD);
    }

    // 快速聊天-喇叭（感谢按钮）
    [MonoToScriptFunAttribute("GuiRedPacket.OnClickHornBtn")]
    private void OnClickHornBtn(MonoToScriptBase MonoParam)
    {
        if (m_sendPlayerBase == null)
        {
            return;
        }

        PlayerChat.Instance.SetNowChatChannel(ECHAT_CHANNEL.CHAT_CHANNEL_SPEAKER);

        string msg = StringFormat.Format(RedPacketMgr.instance.GetRandomThanksWord(), m_sendPlayerBase.Name);
        PlayerChat.Instance.OnChatInputOver(msg, ECHAT_CHANNEL.CHAT_CHANNEL_SPEAKER);
    }

    #endregion

    // Cd时遮蔽快速聊天按钮
    public override void Update()
    {
        float cdWorld = RedPacketMgr.instance.GetWorldCDPercent();
        if (cdWorld > 0)
        {
            m_UIData.coolDown_world_fillAmount = cdWorld;
            m_UIData.coolDown_world_Active = true;
        }
        else
        {
            m_UIData.coolDown_world_Active = false;
        }
    }

    // 红包个数输入框失去焦点时校验个数并刷新平均值
    private void handleCountLabel(bool bIsSelect, string input)
    {
        if (bIsSelect)
        {
            return;
        }

        checkMaxCount(true);

        showAverage();
    }
}
