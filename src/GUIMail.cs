/*
 * Runs the mail window. OnInitMainUI first finds the labels, gift grid, arrow buttons and left and
 * right halves under m_strUIRoot, and puts them in an empty state. OnInitMainUIResources then asks
 * MailLogic for the mail list. After that, the public methods (AfterRecvMailListMsg,
 * RefreshMailSummaryList, setMailCount, SetMailContentData, the ChangeMail* setters and the hide
 * helpers) fill the left summary list and the right detail pane when they are called with
 * MailLogic data. SetMailContentData clears the previous gifts, picks title and body text by mail
 * type, sets the receive and goto buttons, and clones the hidden gift template once per prize.
 * Created icon displays and item ids are kept in lists so DelMailInfoItem and OnDestroyUI can
 * release them.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using IxbeLix;

public class GUIMail : GUIBase
{
    /// <summary>
    /// Holds more widgets (receive button, goto button, right-panel tween, right drag panel). It
    /// must be initialised before anything reads RightIconDragPanel or sets ReceiveButton_Active.
    /// </summary>
    private MailUIData m_UIData = new MailUIData();
    
    /// <summary>
    /// Controller of the left summary list, taken from MailInfoPanel. If that object or component
    /// is missing this stays null, and every summary-list method below quietly does nothing.
    /// </summary>
    private MailListPanelCtrl     cboMailListCtrl;
    /// <summary>
    /// Draggable panel of the summary list. It is clamped back inside its bounds after the list
    /// gains or loses entries.
    /// </summary>
    private UIDraggablePanel     m_MailDragPanel;
    
    private UILabel                 m_lblMailFromUI;
    
    private UILabel                 m_lblMailTitle;
    private UILabel                 m_lblMailContentUI;
    
    /// <summary>
    /// Template entry "Present0" in the gift grid. It stays inactive and is cloned once per prize.
    /// DelMailInfoItem uses its name to avoid destroying it along with the clones.
    /// </summary>
    private GameObject                 m_GiftIconItemUI;
    /// <summary>
    /// Centers the gift grid on a child. It is used to jump straight to index 1 for a new mail, and
    /// to step the grid in OnMovePage.
    /// </summary>
    private UICenterOnChild             m_GiftIconUICenterChildUI = null;
    private GameObject                 m_GiftIconItemParentUI;
    private UIPanel                     m_GiftIconPanel;
    private UIDraggablePanel         m_GiftIconDragPanel;

    /// <summary>
    /// Item ids of the item prizes shown for the current mail. Each one is passed to
    /// ItemIconLoader.Delete when the gifts are cleared, and then the list is emptied.
    /// </summary>
    private List<int>                 m_IconIDlst = new List<int>();
    
    /// <summary>
    /// Marker that replaces the receive button. It is shown only when MailLogic reports state 2 for
    /// the open mail.
    /// </summary>
    private GameObject                 m_ReayTakeUI;
    
    private GameObject                 m_NoMailMsgUI;
    private UILabel                 m_lblUnReadUI;
    private UILabel                 m_lblAllMailCountUI;


    /// <summary>
    /// The UIGrid on the same Grid object as m_GiftIconItemParentUI. It is repositioned after gifts
    /// are laid out, and its children are scanned when gifts are cleared.
    /// </summary>
    UIGrid                          m_GridUI;
    
    private GameObject                 m_DownButtonUI;

    private GameObject m_BtnLeftUI = null;
    private GameObject m_BtnRightUI = null;
    
    
    GameObject                      m_LeftUI;                                            //控制左边的内容显示
    
    /// <summary>
    /// Gate for OnMovePage. It is reset to false each time new mail content is shown, so the first
    /// OnMovePage call afterwards only sets it to true and does not move the grid; later calls do
    /// move it.
    /// </summary>
    bool                             m_bMoveGrid = false;
    
    /// <summary>
    /// True once SetMailContentData has activated the right half for a mail.
    /// setMailRightContentUIVisble uses it to choose between playing the tween-out and just
    /// deactivating the panel.
    /// </summary>
    bool                             m_bRightPanelInSide;
    GameObject                      m_RightUI;                                        //控制右边的内容显示
    
    
    //初始化物品列表的初始位置
    Vector3                          m_InitGiftPanelPos;
    //物品列表的初始大小
    Vector4                          m_InitGrftPanelClip;
    
    //右侧边隧道的拖动面板
    SpringPanel                      m_RightSpring;
    /// <summary>
    /// Icon displays created for currency prizes that have a texture icon. OnDestroyUI deletes each
    /// one and clears the list.
    /// </summary>
    List<BaseIconDisplay>           m_BaseIconDisplayList = new List<BaseIconDisplay>();

    //////////////////////////////////////
    //初始化UI
    /////////////////////////////////////
    public override void OnInitMainUI()
    {
        // Must run first: m_RightSpring is read from m_UIData.RightIconDragPanel below, and the
        // receive and goto flags are set through m_UIData at the end.
        m_UIData.Init(m_UIObject);

        // CheckSystemSwitch is registered here and unregistered in OnDestroyUI with the same
        // delegate, so the pair must stay matched.
        EventMgr.Instance.RegisterEvent(EEventType.UpdateSystemSwitch, CheckSystemSwitch);
        m_bMoveGrid = false;

        // Starts as not shown, so the first SetMailContentData call activates the right half and
        // marks it as shown.
        m_bRightPanelInSide = false;
        m_lblMailTitle     = NGUITools.FindChildComponent<UILabel>(m_UIObject, m_strUIRoot + "/MainUI/Right/Top/Style");
        m_lblMailFromUI    = NGUITools.FindChildComponent<UILabel>(m_UIObject, m_strUIRoot + "/MainUI/Right/Info1/Label");
        m_lblMailContentUI = NGUITools.FindChildComponent<UILabel>(m_UIObject, m_strUIRoot + "/MainUI/Right/Info2/Label");
        
        m_GiftIconItemUI        = GameObject.Find(m_strUIRoot + "/MainUI/Right/MiddleArea/GiftIcon/Grid/Present0");
        m_GiftIconItemParentUI  = GameObject.Find(m_strUIRoot + "/MainUI/Right/MiddleArea/GiftIcon/Grid");
        m_GiftIconPanel         = NGUITools.FindChildComponent<UIPanel>(m_UIObject, m_strUIRoot + "/MainUI/Right/MiddleArea/GiftIcon");
        m_GiftIconDragPanel = NGUITools.FindChildComponent<UIDraggablePanel>(m_UIObject, m_strUIRoot + "/MainUI/Right/MiddleArea/GiftIcon");
        
        m_ReayTakeUI      = GameObject.Find(m_strUIRoot + "/MainUI/Right/MiddleArea/Received");
        
        m_NoMailMsgUI     = GameObject.Find(m_strUIRoot + "/MainUI/Left/BGP/NoMailStateSprite");
        m_lblUnReadUI     = NGUITools.FindChildComponent<UILabel>(m_UIObject, m_strUIRoot + "/MainUI/Left/MailPanel/MailNumberGroup/FontMailNoReadNum");
        m_lblAllMailCountUI = NGUITools.FindChildComponent<UILabel>(m_UIObject, m_strUIRoot + "/MainUI/Left/MailPanel/MailNumberGroup/FontMailAllNum");
        m_GridUI            = NGUITools.FindChildComponent<UIGrid>(m_UIObject, m_strUIRoot + "/MainUI/Right/MiddleArea/GiftIcon/Grid");
        
        m_DownButtonUI= GameObject.Find(m_strUIRoot + "/MainUI/Left/BGP/DownArrow");

        m_BtnLeftUI = GameObject.Find(m_strUIRoot + "/MainUI/Right/BGP/LeftArrow");

        m_BtnRightUI = GameObject.Find(m_strUIRoot + "/MainUI/Right/BGP/RightArrow");
        m_RightUI   = GameObject.Find(m_strUIRoot + "/MainUI/Right");
        m_LeftUI    = GameObject.Find(m_strUIRoot + "/MainUI/Left");

        // Both the list controller and its draggable panel come from this one object. If it is
        // missing, both stay null.
        GameObject obj = GameObject.Find(m_strUIRoot + "/MainUI/Left/MailPanel/MailInfoPanel");
        // The SpringPanel is optional. SetMailContentData disables it only when it was found here.
        if(m_UIData.RightIconDragPanel != null)
            m_RightSpring = m_UIData.RightIconDragPanel.GetComponent<SpringPanel>();
        
        if (null != obj)
        {
            cboMailListCtrl = obj.GetComponent<MailListPanelCtrl>();
            m_MailDragPanel = obj.GetComponent<UIDraggablePanel>();
        }

        // The left and right halves are turned off here and turned on again further down. The net
        // result is that both end up active while their inner widgets are reset in between.
        if(m_LeftUI != null)
        {
            m_LeftUI.SetActive(false);
        }

        if(m_RightUI != null)
            m_RightUI.SetActive(false);
        
        // Count labels start at "0" until setMailCount is called with MailLogic's numbers.
        if(m_lblUnReadUI!= null)
            m_lblUnReadUI.text = "0";
        
        if(m_lblAllMailCountUI != null)
            m_lblAllMailCountUI.text = "0";

        if(m_ReayTakeUI != null)
        {
            m_ReayTakeUI.SetActive(false);
        }

        // Hides the template so it never shows as a gift entry. Clones are activated one by one
        // when they are created.
        if (null != m_GiftIconItemUI)
            m_GiftIconItemUI.SetActive(false);

        if (null != m_GiftIconItemParentUI)
            m_GiftIconUICenterChildUI = m_GiftIconItemParentUI.GetComponent<UICenterOnChild>();

        // Records the gift panel's starting position and clip range. SetMailGiftItems and
        // SetMailGiftMoney restore these values so each mail's gift list starts unscrolled.
        if (null != m_GiftIconPanel)
        {
            m_InitGiftPanelPos = m_GiftIconPanel.transform.localPosition;
            m_InitGrftPanelClip = m_GiftIconPanel.clipRange;
        }

        if(m_LeftUI != null)
        {
            m_LeftUI.SetActive(true);
        }

        // The right half comes back on with empty labels, no received marker, no receive button
        // and no arrows, so it shows blank until a mail is opened.
        m_RightUI.SetActive(true);
     
        if(m_lblMailTitle != null)
            m_lblMailTitle.text = string.Empty;
        
        if(m_lblMailFromUI != null)
            m_lblMailFromUI.text = string.Empty;
        
        if(m_lblMailContentUI != null)
            m_lblMailContentUI.text = string.Empty;
        
        if (null != m_ReayTakeUI)
            m_ReayTakeUI.gameObject.SetActive(false);
    
        // The receive button stays hidden until SetMailContentData finds an unclaimed prize.
        m_UIData.ReceiveButton_Active = false;
        if(null != m_BtnLeftUI)
        {
            m_BtnLeftUI.SetActive(false);
        }
        
        if(null != m_BtnRightUI)
        {
            m_BtnRightUI.SetActive(false);
        }
        
        // The goto button stays hidden until SetMailGotoButton is given an id greater than 0.
        if(m_UIData != null && m_UIData.GotoButton != null)
        {
            m_UIData.GotoButton_Active = false;
        }
    }

    public override void OnInitMainUIResources()
    {
        // Resets MailLogic's receive-all flag, then requests the mail list. The window fills only
        // when the public methods below are called with the resulting data.
        MailLogic.Instance.SetIsOnReceiveAll(false);
        MailLogic.Instance.QueryMailListMsg();
    }

    //////////////////////////
    
    //收到邮件列表后
    public void AfterRecvMailListMsg()
    {
        // MaxMailCount is used as the total. Zero shows the no-mail sprite and hides the down
        // arrow; any other count does the reverse.
        int curMailCount = MailLogic.Instance.MaxMailCount();
        if (curMailCount == 0)
        {
            if (null != m_NoMailMsgUI)
                m_NoMailMsgUI.SetActive(true);

            if (null != m_DownButtonUI)
                m_DownButtonUI.SetActive(false);
        }
        else
        {
            if (null != m_NoMailMsgUI)
                m_NoMailMsgUI.SetActive(false);

            if (null != m_DownButtonUI)
                m_DownButtonUI.SetActive(true);
        }
    }
    
    //////////////////////////////////////
    //UI销毁时
    /////////////////////////////////////
    public override void OnDestroyUI()
    {
        // Deletes every non-null icon display, then unregisters the switch event and lets
        // MailLogic close and drop its UI list. Null entries are skipped, not removed one by one;
        // the Clear call empties the whole list.
        if (null != m_BaseIconDisplayList)
        {
            for (int i = 0; i < m_BaseIconDisplayList.Count; ++i)
            {
                if (null == m_BaseIconDisplayList[i])
                    continue;
                
                m_BaseIconDisplayList[i].Delete();
            }
            m_BaseIconDisplayList.Clear();
        }

        EventMgr.Instance.UnRegisterEvent(EEventType.UpdateSystemSwitch, CheckSystemSwitch);
        MailLogic.Instance.CloseUI();

        MailLogic.Instance.ClearMailUIList();
    }

    //处理系统返回键事件
    public override bool OnSystemKeyReturn()
    {
        // The back key closes the window through the same path as the close button.
        OnClickCloseUI(null);
        return true;
    }

    //event;
    void CheckSystemSwitch(object objParam)
    {
        // When the server's mail switch reads as off (false is passed as the default), the window
        // closes while it is open.
        if(!ServerInfoMgr.Instance.GetSystemSwitch(ESystemSwitch.Mail, false))
        {
            OnClickCloseUI(null);
        }
    }

    ////////////////////////////外部调用接口
    //////////
    //
    public void SetMailContentData(SCShowMailInfoMsg showMailInfoMsg)
    {
        // A null message, or null PrizeInfos, returns before anything changes, so whatever mail
        // was shown before stays on screen.
        if (null == showMailInfoMsg || null == showMailInfoMsg.PrizeInfos)
            return;

        if (null != m_RightSpring)
            m_RightSpring.enabled = false;
       
        //删除物品信息
        DelMailInfoItem();
        
        //显示右面邮件内容
        if(false == m_bRightPanelInSide)
        {
            if(m_RightUI != null)
                m_RightUI.SetActive(true);

            m_bRightPanelInSide = true;
        }

        //
        MailLogic.MailDataInfo emailInfo = MailLogic.Instance.getMailDataInfo(showMailInfoMsg.MailId);
        if(emailInfo == null)
            return;
        
        Mail mailItem = emailInfo.mailItem;
        if(mailItem == null)
            return;

        //发件人
        string szSenderName = mailItem.Name;
        // An empty sender name falls back to message text 38315 from the DataLoader table. Every
        // branch below builds the sender label as the MAIL_COME_FROM_HEADER text followed by this
        // name.
        if (string.IsNullOrEmpty(szSenderName))
            szSenderName = DataLoader.GetInstance().GetMessageTxt(38315);

        // Each mail type picks its own title and body. Most types use fixed message ids; some
        // insert the sender, a prize name or server parameters into the text.
        switch(mailItem.Type)
        {
        // Written first, but it still applies only to types that have no case below. It shows the
        // server's Title, and either the ContentId template or the raw Content.
        default:
            if (null != m_lblMailTitle) 
                m_lblMailTitle.text = showMailInfoMsg.Title;
            
            if (null != m_lblMailFromUI) 
                m_lblMailFromUI.text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.MAIL_COME_FROM_HEADER) + szSenderName;
            
            if (null != m_lblMailContentUI) 
            {
                // When ContentId is above 0, the body is the looked-up text, passed through
                // StringFormat.Format only if ContentParams has entries. Otherwise the raw Content
                // string from the message is shown.
                if (showMailInfoMsg.ContentId > 0)
                {
                    string szDefContent = DataLoader.GetInstance().GetMessageTxt(showMailInfoMsg.ContentId);
                    if (showMailInfoMsg.ContentParams.Count > 0)
                        szDefContent = StringFormat.Format(szDefContent, showMailInfoMsg.ContentParams.ToArray());
                    m_lblMailContentUI.text = szDefContent;
                }
                else
                {
                    m_lblMailContentUI.text = showMailInfoMsg.Content;
                }
            }

            break;

        case MailType.USERGRADE_MAIL:  //主题内容
            {
                string szMessCode  = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.MAIL_USERGRADE_TITLE);
                string szMessCode1 = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.MAIL_USERGRADE_CONTENT);
                
                if (null != m_lblMailTitle) 
                    m_lblMailTitle.text = szMessCode;
                
                if (null != m_lblMailFromUI) 
                    m_lblMailFromUI.text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.MAIL_COME_FROM_HEADER) + szSenderName;
                
                if (null != m_lblMailContentUI) 
                    m_lblMailContentUI.text = szMessCode1;
            }
            break;
        
        case MailType.WEDDING_THANK:
            {
                string szMessCode = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.WEDDING_FINISHMAIL);
                string szMessCode1= DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.WEDDING_FINISHMAILCONTENT);
                
                // string.Replace swaps every literal "{0}" for the mail's Title and every "{1}"
                // for its Content. For example, a template "Thanks {0}" with Title "A" becomes
                // "Thanks A".
                szMessCode1 = szMessCode1.Replace("{0}",mailItem.Title);
                szMessCode1 = szMessCode1.Replace("{1}",mailItem.Content);
                if (null != m_lblMailTitle) 
                    m_lblMailTitle.text = szMessCode;

                if (null != m_lblMailFromUI) 
                    m_lblMailFromUI.text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.MAIL_COME_FROM_HEADER) + szSenderName;

                if (null != m_lblMailContentUI) 
                    m_lblMailContentUI.text = szMessCode1;

            }
            break;
        
        case MailType.POINT_WALL:  //主题内容
            {
                string szMessCode  = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.POINTWALL_MAILTITLE);
                string szMessCode1 = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.POINTWALL_MAILCONTENT);
                // Only "{0}" is filled in, with the mail's Content. Any other placeholder in the
                // template remains as written.
                szMessCode1 = szMessCode1.Replace("{0}",mailItem.Content);

                if (null != m_lblMailTitle) 
                    m_lblMailTitle.text = szMessCode;
                
                if (null != m_lblMailFromUI) 
                    m_lblMailFromUI.text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.MAIL_COME_FROM_HEADER) + szSenderName;
                
                if (null != m_lblMailContentUI) 
                    m_lblMailContentUI.text = szMessCode1;
            }
            break;
        
        case MailType.CHAPTER_PRIZE:    //直接从文本表里取
            {
                string messContent1 = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.PASSMODE_MAIL_TITLE);
                string messContent2 = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.PASSMODE_MAIL_CONTENT);
                
                if (null != m_lblMailTitle) 
                {
                    m_lblMailTitle.text = messContent1;
                }
                
                if (null != m_lblMailFromUI) 
                {
                    m_lblMailFromUI.text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.MAIL_COME_FROM_HEADER) + szSenderName;
                }
                
                if (null != m_lblMailContentUI) 
                {
                    m_lblMailContentUI.text = messContent2;
                }
            }
            break;
            
        case MailType.SHOPING_DONATE:    //充值赠送
            {
                string szMessCode = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.MAIL_SHOP_DONATE_TITLE);
                // The sender name fills "{0}" in both the title and the body. "{1}" in the body
                // gets a prize name further down, or an empty string if there are no merged item
                // prizes.
                szMessCode = szMessCode.Replace("{0}", szSenderName);
                string szMessCode1 = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.MAIL_SHOP_DONATE_CONTENT);
                szMessCode1 = szMessCode1.Replace("{0}", szSenderName);

                //显示物品中的最后一个
                ItemPrize prize = null;
                string szName = string.Empty;
                if(null != showMailInfoMsg.PrizeInfos.mergeItemPrize && showMailInfoMsg.PrizeInfos.mergeItemPrize.Count > 0)
                {
                    int prizeCount = showMailInfoMsg.PrizeInfos.mergeItemPrize.Count;
                    // Chooses the last merged prize. A count of 1 gives index 0, and a count of 4
                    // gives index 3. The count is already known to be above 0.
                    int prizeIndex = prizeCount <= 1 ? 0 : prizeCount - 1;
                    prize = showMailInfoMsg.PrizeInfos.mergeItemPrize[prizeIndex];
                    // GetAwardNameAndIconName returns an array, and element 0 is used as the
                    // display name.
                    szName = CommonAwardManager.GetAwardNameAndIconName(prize)[0];
                }

                szMessCode1 = szMessCode1.Replace("{1}", szName);

                if (null != m_lblMailTitle) 
                {
                    m_lblMailTitle.text = szMessCode;
                }
                
                if (null != m_lblMailFromUI) 
                {
                    m_lblMailFromUI.text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.MAIL_COME_FROM_HEADER) + szSenderName;
                }
        
                if (null != m_lblMailContentUI) 
                {
                    m_lblMailContentUI.text = szMessCode1;
                }
            }
            break;
            
        case MailType.CREATE_PLAYER:    //创建角色
            {
                string messContent0 = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.MAIL_CREATE_PLAYER_TITLE);
                string messContent1 = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.MAIL_CREATE_PLAYER_CONTENT);
                
                if (null != m_lblMailTitle) 
                {
                    m_lblMailTitle.text = messContent0;
                }
                
                if (null != m_lblMailFromUI) 
                {
                    m_lblMailFromUI.text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.MAIL_COME_FROM_HEADER) + szSenderName;
                }
                
                if (null != m_lblMailContentUI) 
                {
                    m_lblMailContentUI.text = messContent1;
                }
            }
            break;
        case MailType.RANK_PRIZE://排行奖励
            // Fixed title. The body follows the same ContentId-or-raw rule as the default case,
            // with extra logging.
            string messContent = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.MAIL_RANK_PRIZE_TITLE);
            if (null != m_lblMailTitle) 
            {
                m_lblMailTitle.text = messContent;
            }

            if (null != m_lblMailFromUI) 
            {
                m_lblMailFromUI.text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.MAIL_COME_FROM_HEADER) + szSenderName;
            }

            if (null != m_lblMailContentUI) 
            {
                if (showMailInfoMsg.ContentId > 0)
                {
                    string szMsgContent = DataLoader.GetInstance().GetMessageTxt(showMailInfoMsg.ContentId);
                    if (showMailInfoMsg.ContentParams.Count > 0)
                    {
                        szMsgContent = StringFormat.Format(szMsgContent, showMailInfoMsg.ContentParams.ToArray());
                        // When formatting produces an empty string, it logs the ContentId and the
                        // unformatted template. The empty text is still put on the label.
                        if (szMsgContent == string.Empty)
                        {
                            ClientLog.Instance.LogEx("ContentId = " + showMailInfoMsg.ContentId);
                            ClientLog.Instance.LogEx("szMsgContent = " + DataLoader.GetInstance().GetMessageTxt(showMailInfoMsg.ContentId));
                        }
                    }
                    m_lblMailContentUI.text = szMsgContent;
                }
                else
                {
                    m_lblMailContentUI.text = showMailInfoMsg.Content;
                }
            }
            break;
        case MailType.SIGN_IN_AWARD:
            {
                // Sign-in award mails use fixed title and body texts with nothing inserted.
                string szTitle0 = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.SIGNIN_MAIL_TITLE);
                string szTitle1 = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.SIGNIN_MAIL_CONTENT);
                
                if (null != m_lblMailTitle) 
                {
                    m_lblMailTitle.text = szTitle0;
                }
                
                if (null != m_lblMailFromUI) 
                {
                    m_lblMailFromUI.text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.MAIL_COME_FROM_HEADER) + szSenderName;
                }
                
                if (null != m_lblMailContentUI) 
                {
                    m_lblMailContentUI.text = szTitle1;
                }

            }
            break;
        case MailType.PACK_DONATE:
        {
            //资源码补发包
            string szTitle0 = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.MAIL_PACK_DONATE_TITLE);
            // Same pattern as SHOPING_DONATE: the sender goes into "{0}" of the title and body.
            // Here the body's "{1}" gets the first merged prize (index 0), not the last.
            szTitle0 = szTitle0.Replace("{0}",szSenderName);
            string szContent0 = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.MAIL_PACK_DONATE_CONTENT);
            szContent0 = szContent0.Replace("{0}", szSenderName);

                ItemPrize prize = null;
                string szName = string.Empty;
                if(null != showMailInfoMsg.PrizeInfos.mergeItemPrize && showMailInfoMsg.PrizeInfos.mergeItemPrize.Count > 0)
                {
                    prize = showMailInfoMsg.PrizeInfos.mergeItemPrize[0];
                    szName = CommonAwardManager.GetAwardNameAndIconName(prize)[0];
                }

            szContent0 = szContent0.Replace("{1}", szName);
            
            if (null != m_lblMailTitle) 
            {
                m_lblMailTitle.text = szTitle0;
            }
            
            if (null != m_lblMailFromUI) 
            {
                m_lblMailFromUI.text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.MAIL_COME_FROM_HEADER) + szSenderName;
            }
            
            if (null != m_lblMailContentUI) 
            {
                m_lblMailContentUI.text = szContent0;
            }
        }
            break;
            
        case MailType.USEWAN_ACTIVECODE:
            {
                // Fixed title and body texts with no inserted values.
                string szMessCode = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.MAIL_USEWAN_ACTIVECODE_TITLE);
                string szMessCode1 = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.MAIL_USEWAN_ACTICECODE_CONTENT);

                if (null != m_lblMailTitle) 
                {
                    m_lblMailTitle.text = szMessCode;
                }
                
                if (null != m_lblMailFromUI) 
                {
                    m_lblMailFromUI.text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.MAIL_COME_FROM_HEADER) + szSenderName;
                }
                
                if (null != m_lblMailContentUI) 
                {
                    m_lblMailContentUI.text = szMessCode1;
                }
            }
            break;

        case MailType.DEPOSER_SUCCESS:
            {
                string szMessCode = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.DEPOSER_MALL_SUCCESS_TITLE);
                string szMessCode1 = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.DEPOSER_MALL_SUCCESS);

                ItemPrize prize = null;
                string szName = string.Empty;
                if(null != showMailInfoMsg.PrizeInfos.mergeItemPrize && showMailInfoMsg.PrizeInfos.mergeItemPrize.Count > 0)
                {
                    prize = showMailInfoMsg.PrizeInfos.mergeItemPrize[0];
                    szName = CommonAwardManager.GetAwardNameAndIconName(prize)[0];
                }
                // The first merged prize's name, or an empty string when there are no prizes, is
                // passed as the only argument to StringFormat.Format instead of using Replace.
                szMessCode1 = StringFormat.Format(szMessCode1, new object[] { szName });

                if (null != m_lblMailTitle) 
                {
                    m_lblMailTitle.text = szMessCode;
                }
                
                if (null != m_lblMailFromUI) 
                {
                    m_lblMailFromUI.text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.MAIL_COME_FROM_HEADER) + szSenderName;
                }
                
                if (null != m_lblMailContentUI) 
                {
                    m_lblMailContentUI.text = szMessCode1;
                }
            }
            break;

        case MailType.DEPOSER_PASS:
            {
                // Fixed title and body texts; no prize name is inserted for this result.
                string szMessCode = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.DEPOSER_MALL_PASS_TITLE);
                string szMessCode1 = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.DEPOSER_MALL_PASS);

                if (null != m_lblMailTitle) 
                {
                    m_lblMailTitle.text = szMessCode;
                }
                
                if (null != m_lblMailFromUI) 
                {
                    m_lblMailFromUI.text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.MAIL_COME_FROM_HEADER) + szSenderName;
                }
                
                if (null != m_lblMailContentUI) 
                {
                    m_lblMailContentUI.text = szMessCode1;
                }
            }
            break;

        case MailType.DEPOSER_FAIL:
            {
                // Fixed title and body texts, as in DEPOSER_PASS.
                string szMessCode = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.DEPOSER_MALL_FAIL_TITLE);
                string szMessCode1 = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.DEPOSER_MALL_FAIL);

                if (null != m_lblMailTitle) 
                {
                    m_lblMailTitle.text = szMessCode;
                }
                
                if (null != m_lblMailFromUI) 
                {
                    m_lblMailFromUI.text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.MAIL_COME_FROM_HEADER) + szSenderName;
                }
                
                if (null != m_lblMailContentUI) 
                {
                    m_lblMailContentUI.text = szMessCode1;
                }
            }
            break;

        case MailType.LUCKY_MONEY_PRIZE:
            {
                string szMessCode = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.RedPacketMailTitle);
                // The body always comes from ContentId, without the above-zero check used by the
                // default case. ContentParams is null-checked here before formatting.
                string szMessCode1 = DataLoader.GetInstance().GetMessageTxt(showMailInfoMsg.ContentId);
                if (null != showMailInfoMsg.ContentParams && showMailInfoMsg.ContentParams.Count > 0)
                    szMessCode1 = StringFormat.Format(szMessCode1, showMailInfoMsg.ContentParams.ToArray());

                if (null != m_lblMailTitle) 
                {
                    m_lblMailTitle.text = szMessCode;
                }
                
                if (null != m_lblMailFromUI) 
                {
                    m_lblMailFromUI.text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.MAIL_COME_FROM_HEADER) + szSenderName;
                }
                
                if (null != m_lblMailContentUI) 
                {
                    m_lblMailContentUI.text = szMessCode1;
                }
            }
            break;

        case MailType.BLACK_LIST:
            {
                // Title and body come from fixed message ids. The body is formatted with
                // ContentParams when there are any.
                string szMessCode = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.OPEN_WEBVIEW_TOO_LOW_MEM);
                string szMessCode1 = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.BlackListDes);
                if (null != showMailInfoMsg.ContentParams && showMailInfoMsg.ContentParams.Count > 0)
                    szMessCode1 = StringFormat.Format(szMessCode1, showMailInfoMsg.ContentParams.ToArray());

                if (null != m_lblMailTitle) 
                {
                    m_lblMailTitle.text = szMessCode;
                }
                
                if (null != m_lblMailFromUI) 
                {
                    m_lblMailFromUI.text = DataLoader.GetInstance().GetMessageTxt(MESSAGE_ID.MAIL_COME_FROM_HEADER) + szSenderName;
                }
                
                if (null != m_lblMailContentUI) 
                {
                    m_lblMailContentUI.text = szMessCode1;
                }
            }
            break;
        }

        //设置是否显示取件按键
        if (null == m_GiftIconItemUI)
            return;
        // Three outcomes: no prize hides both the receive button and the received marker; state 2
        // shows the marker; any other state shows the receive button.
        bool bHavePrize = MailLogic.Instance.CheckMailIsHavePrize(showMailInfoMsg);
        
        // 如果没有取件功能
        if (!bHavePrize)
        {
            ChangeMailNoPrizeState();
        }
        else
        {
            int state = 0;//0 可以取件 ， 1正在取件 ， 2 已经取了
            //获得邮件状态
             state = MailLogic.Instance.GetClientMailStateById(showMailInfoMsg.MailId);
            if (state == 2)
            {
                //已经取件
                ChangeMailOkBtnToLabel();
            }
            else
            {
                //没有不取件
                ChangeMailOkBtnNormal();
            }
        }
        
        // 设置邮件跳转链接
        int nGotoId = MailLogic.Instance.GetMailGotoId(mailItem);
        object pParam = MailLogic.Instance.GetMailGotoParameter(mailItem);
        SetMailGotoButton(nGotoId, pParam);

        // Item prizes are cloned before currency prizes. Both methods check for a null list and a
        // missing template on their own.
        if (showMailInfoMsg.PrizeInfos != null)
        {
            //设置背包物品
            SetMailGiftItems(showMailInfoMsg.PrizeInfos.mergeItemPrize);
            //设置背包钱
            SetMailGiftMoney(showMailInfoMsg.PrizeInfos.NumberPrizes);
        }
        
        // Re-arms the OnMovePage gate for the new mail.
        m_bMoveGrid = false;
        //定位标记，默认定位在顶部，当大于1个时需要定位到第二个
        int count = MailLogic.Instance.GetCurMainInfoGiftCount(showMailInfoMsg.MailId);
        if(count > 1 )
        {
            EventMgr.Instance.PushEvent(OnNextTick,null);
        }  
        
        //不超过3个时隐藏移动按键，否则显示
        if (count > 3)
        {
            if (null != m_BtnLeftUI)
                m_BtnLeftUI.SetActive(true);

            if (null != m_BtnRightUI)
                m_BtnRightUI.SetActive(true);
        }
        else
        {
            if (null != m_BtnLeftUI)
                m_BtnLeftUI.SetActive(false);

            if (null != m_BtnRightUI)
                m_BtnRightUI.SetActive(false);
        }

        if (null != m_GiftIconItemParentUI)
        {
            UIGrid gird = m_GiftIconItemParentUI.GetComponent<UIGrid>();
            if (null != gird)
            {
                // Lays out the clones that were just added to the grid.
                gird.Reposition();
            }
        }
    }
    
    //定位到第二个
    public void OnNextTick(object obj)
    {
        if (null != m_GiftIconUICenterChildUI)
        {
            // Centers the grid on child index 1, the second entry, without animation. It is
            // reached through the event queued in SetMailContentData.
            m_GiftIconUICenterChildUI.ImmediateMoveIndex(1);
        }
    }

    
    //////////
    //根据邮件奖励数据设置显示
    private void SetMailGiftMoney(List<NumberPrize> moneyItems)
    {
        // For each non-null currency prize: clone the template into the grid at the template's
        // local position and scale, set its icon, name and "x" count, then reset the scroll.
        if (null == moneyItems)
            return;

        if (null == m_GiftIconItemUI || null == m_GiftIconItemParentUI) 
            return;

        for (int i = 0; i < moneyItems.Count; ++i)
        {
            NumberPrize prize = moneyItems[i];
            if (null == prize) 
                continue;
            
            //实例化礼物 显示礼物数目和礼物名字
            GameObject outObj = GameObject.Instantiate(m_GiftIconItemUI) as GameObject;
            outObj.transform.parent      = m_GiftIconItemParentUI.transform;
            outObj.transform.localPosition = m_GiftIconItemUI.transform.localPosition;
            outObj.transform.localScale   = m_GiftIconItemUI.transform.localScale;
            // Currency clones are named by loop index ("0", "1", …), while item clones are named
            // by ItemId. DelMailInfoItem matches only the template's name, so both kinds are
            // removed.
            outObj.name = i.ToString();
            outObj.SetActive(true);

            //根据货币类型获得物品ID
            int itemId = GlobalFunction.GetMoneyItemId(prize.Numbertype);
            BaseItem baseItem = DataLoader.GetInstance().GetBaseItem(itemId);

            UILabel lb = null;
            //设置礼物图片
            if(null != baseItem)
            {
                UITexture icon = NGUITools.FindChildComponent<UITexture>(outObj, "Icon");

                UISprite sprite = NGUITools.FindChildComponent<UISprite>(outObj, "MoneySprite");
                if(!string.IsNullOrEmpty(baseItem.SzIcon))
                {
                    if (null != icon)
                    {
                        // Each display is kept in m_BaseIconDisplayList so OnDestroyUI can delete
                        // it.
                        BaseIconDisplay theIcon = new BaseIconDisplay();
                        theIcon.Init(icon);
                        theIcon.SetIcon(baseItem.SzIcon);
                        m_BaseIconDisplayList.Add(theIcon);
                    }

                    if(sprite != null)
                        sprite.gameObject.SetActive(false);
                }
                else
                {
                    if (null != sprite)
                    {
                        sprite.spriteName = GlobalFunction.GetMoneyAtlasIcon(prize.Numbertype);
                    }
                    if (null != icon)
                        icon.gameObject.SetActive(false);
                }

               

            }


            //设置礼物名字
            if (null != (lb = NGUITools.FindChildComponent<UILabel>(outObj, "Name")))
            {
                string assetName = null;
                string name = null;

                // The label text is the name output of GetIconAssetName for the currency type. If
                // there is no "Name" label, this step is skipped.
                GlobalFunction.GetIconAssetName(prize.Numbertype, out assetName, out name);
                lb.text = name;
            }
            
            //设置礼物数目
            if (null != (lb=NGUITools.FindChildComponent<UILabel>(outObj, "Count")))
                lb.text = "x" + prize.Count.ToString();
        }
        
        // After cloning, the spring is disabled and the panel is put back to the position and clip
        // saved in OnInitMainUI. The grid is then repositioned, so the gift list starts at its
        // unscrolled place.
        if(null != m_GiftIconDragPanel)
            m_GiftIconDragPanel.DisableSpring();
        
        if(null != m_GiftIconPanel)
        {
            m_GiftIconPanel.transform.localPosition = m_InitGiftPanelPos;
            m_GiftIconPanel.clipRange = m_InitGrftPanelClip;
        }
        
        if(m_GridUI != null)
        {
            m_GridUI.Reposition();
        }
    }
    
    //根据邮件奖励数据设置显示
    private void SetMailGiftItems(List<ItemPrize> giftItemlst)
    {

        // For each non-null item prize: clone the template at local zero, hide its MoneySprite and
        // fill UIItemContent with the id, a label and the prize type. The id is then recorded for
        // icon cleanup.
        if (null == giftItemlst)
            return;

        if (null == m_GiftIconItemUI || null == m_GiftIconItemParentUI)
            return;
        
        for (int i = 0; i < giftItemlst.Count; ++i)
        {
            ItemPrize prize = giftItemlst[i];
            if (null == prize) 
                continue;

            //实例化礼物 显示礼物数目和礼物名字
            GameObject outObj = GameObject.Instantiate(m_GiftIconItemUI) as GameObject;
            outObj.transform.parent      = m_GiftIconItemParentUI.transform;
            outObj.transform.localPosition = Vector3.zero;
            outObj.transform.localScale   = m_GiftIconItemUI.transform.localScale;

            // Clones are named by ItemId, so two prizes with the same item get the same name. Only
            // the template's name matters to DelMailInfoItem.
            outObj.name = prize.ItemId.ToString();


            outObj.SetActive(true);
            
            
            //设置礼物图片
            GameObject iconTextureObj = NGUITools.FindChild(outObj, "MoneySprite");
            if (null != iconTextureObj)    
                iconTextureObj.SetActive(false);

            UIItemContent itemContent = outObj.GetComponent<UIItemContent>();
            if(itemContent != null)
            {
                string timeLimit = string.Empty;
                //时间限制不适用所有物品类型
                switch (prize.m_prizeType)
                {
                    //头饰和服装需要知道时间限制
                case PrizeTypeBase.BADGEPRIZE:
                case PrizeTypeBase.FASHIONPRIZE:
                        if (prize.ValidTimeType == 99)
                            timeLimit = String.Empty;
                        else
                            timeLimit = GlobalFunction.GetTimeLimitStr(prize.ValidTimeType);
                    break;
                // 头像和道具需要知道名字
                case PrizeTypeBase.NUMBERPRIZE:
                case PrizeTypeBase.ITEMPRIZE:
                    if(Item.IsAvatar(prize.ItemId))
                    {
                        if (prize.ValidTimeType == 99)
                            timeLimit = string.Empty;
                        else
                            timeLimit = GlobalFunction.GetTimeLimitStr(prize.ValidTimeType);
                    }
                    else if(Item.IsItem(prize.ItemId))
                        timeLimit = "x" + prize.Count.ToString();
                    break;
                }
                
                itemContent.Init(prize.ItemId, timeLimit, prize.m_prizeType);
            }
            
            
            // Recorded even when UIItemContent is missing, so DelMailInfoItem still calls
            // ItemIconLoader.Delete for this id.
            m_IconIDlst.Add(prize.ItemId);
            //设置初始位置
            if (null != m_GiftIconPanel)
            {
                m_GiftIconPanel.transform.localPosition = m_InitGiftPanelPos;
                m_GiftIconPanel.clipRange = m_InitGrftPanelClip;

            }
        }
        // Deactivating the template is queued through EventMgr after all clones are built.
        EventMgr.Instance.PushEvent(UpdateGrid, null);
    }
    
  
    //隐藏物品模板
    void UpdateGrid(object count)
    {
   
        // Uses Unity's implicit bool on the object, which is false for null or a destroyed object.
        if( m_GiftIconItemUI )
            m_GiftIconItemUI.SetActive(false);
  

    }
    
    //清除背包物品
    private void DelMailInfoItem()
    {

        // Active grid children other than the template (matched by name) are gathered first and
        // destroyed afterwards. Destroying inside the GetChild loop would shift the indices being
        // walked. DestroyImmediate removes them at once, so gifts added right after this call do
        // not mix with the old ones. Inactive children are left in place.
        if (null != m_GridUI)
        {
            List<Transform> list = new List<Transform>();
            for (int i = 0, count = m_GridUI.transform.childCount; i < count; ++i)
            {
                Transform child = m_GridUI.transform.GetChild(i);
                if (null == child)
                    continue;

                if (child.gameObject.activeInHierarchy && child.gameObject.name != m_GiftIconItemUI.name)
                    list.Add(child);
            }
            for (int i = 0, count = list.Count; i < count; ++i)
            {
                Transform t = list[i];
                if (null == t)
                    continue;

                UnityEngine.Object.DestroyImmediate(t.gameObject);
            }
            list.Clear();
        }
        
        // Every recorded item id is released through ItemIconLoader before the list is cleared for
        // the next mail.
        for(int x = 0; x < m_IconIDlst.Count; ++x)
        {
            ItemIconLoader.Instance.Delete(m_IconIDlst[x],null);
        }

        m_IconIDlst.Clear();

    }
    
    //变换邮件领取状态
    public void ChangeMailNoPrizeState()
    {
        // No-prize state: both the received marker and the receive button are hidden.
        if(null != m_ReayTakeUI)
        {
            m_ReayTakeUI.SetActive(false);
        }
        
        m_UIData.ReceiveButton_Active = false;
    }

    public void ChangeMailOkBtnToLabel()
    {
        // Already-received state: the button is hidden and the marker is shown.
        m_UIData.ReceiveButton_Active = false;
        if(null != m_ReayTakeUI)
        {
            m_ReayTakeUI.SetActive(true);
        }
    }
    
    public void ChangeMailOkBtnNormal()
    {
        // Claimable state: the button is shown and the marker is hidden.
        m_UIData.ReceiveButton_Active = true;
        
        if(null != m_ReayTakeUI)
        {
            m_ReayTakeUI.SetActive(false);
        }
    }

    public void SetMailGotoButton(int id, object param)
    {
        // The button is visible exactly when id is above 0. The label and GotoEventHandler's
        // parameter are updated only in that case, so id 0 hides the button and leaves the
        // handler's earlier parameter untouched.
        m_UIData.GotoButton_Active = id > 0;
        if (id > 0)
        {
            m_UIData.GotoButtonLabel_Text = GotoEventHandler.GetInstance().GetGotoButtonText(id);
            GotoEventHandler.GetInstance().SetGotoParameter(id, param);
        }
    }
    //设置右边 有没有内容 
    public void setMailRightContentUIVisble(bool bshow)
    {
        // Hiding plays the tween-out when the panel was shown through SetMailContentData, and
        // otherwise just deactivates it. Passing true does not activate the right half. In both
        // cases, the no-mail sprite shows exactly when bshow is false and the down arrow exactly
        // when it is true.
        if (!bshow)
        {
            if(m_bRightPanelInSide)
            {
                m_bRightPanelInSide = false;
                //删除面板
                m_UIData.RightPanelTweenOut_PlayAndReset(true);
            }
            else
            {
                if(m_RightUI!=null)
                    m_RightUI.SetActive(false);
            }
        }

        if (null != m_NoMailMsgUI)
            m_NoMailMsgUI.SetActive(!bshow);

        if (null != m_DownButtonUI)
            m_DownButtonUI.SetActive(bshow);
    }
    
    //删除邮件隐藏conetnt 面板
    public void DelMailHideRightContentUI()
    {
        // Acts only when MailLogic has no mail left. It clears the shown flag and plays the right
        // panel's tween-out; otherwise the panel stays as it is.
        if (MailLogic.Instance.MaxMailCount() == 0)
        {
            m_bRightPanelInSide = false; //没信件了
            m_UIData.RightPanelTweenOut_PlayAndReset(true);
        }
    }

    //邮件往左右跳动一次
    public void OnMovePage(int idx)
    {
        // The first call after a new mail is absorbed by the gate. Later calls pass idx to
        // MoveIndex on the center-on-child component.
        if(m_bMoveGrid)
        {
            if(m_GiftIconUICenterChildUI != null)
            {
                m_GiftIconUICenterChildUI.MoveIndex(idx);
            }
        }
        else m_bMoveGrid = true;
    }
    
    /////////////////////处理邮件主界面的邮件统计数量
    //获得未读邮件时
    private void DisPlayMaxCount()
    {
        // The total label shows MailLogic.MaxMailCount(). The Unity implicit bool skips this when
        // the label is missing or destroyed.
        int maxCount = 0;
        if ( m_lblAllMailCountUI)
        {
            maxCount = MailLogic.Instance.MaxMailCount();
            m_lblAllMailCountUI.text = maxCount.ToString();
        }
    }
    
    //获得已经读邮件时
    private void DisPlayunReadCount()
    {
        int UnReadCount = 0;
        if (null != m_lblUnReadUI)
        {
            // This label is filled from MailLogic.ReadMailCount().
            UnReadCount = MailLogic.Instance.ReadMailCount();
            m_lblUnReadUI.text = UnReadCount.ToString();
        }
    }

    //邮件总数
    public void setMailCount()
    {
        // Refreshes both count labels from MailLogic. Call it whenever the counts change.
        DisPlayMaxCount();
        DisPlayunReadCount();
    }
    
    
    //刷新概要邮件列表
    public void RefreshMailSummaryList(List<MailLogic.MailDataInfo> listMail)
    {
        if (null == listMail)
            return;
        
        if (null == cboMailListCtrl)
            return;

        // The default selection is set only for a one-mail list. For example, a single mail with
        // MailId 1001 sets defSelId to 1001, while an empty or longer list sets 0.
        bool isEmpty = listMail == null || listMail.Count == 0;

        if (isEmpty)
            cboMailListCtrl.defSelId = 0;
        else if (listMail.Count == 1)
            cboMailListCtrl.defSelId = listMail[0].mailItem.MailId;
        else 
            cboMailListCtrl.defSelId = 0;

        cboMailListCtrl.UpdateMailList(listMail);
        
        
        // After the list changes size, the drag panel is clamped back inside its bounds so it is
        // not left scrolled past the end.
        if (null != m_MailDragPanel)
            m_MailDragPanel.RestrictWithinBounds(true, false);
    }
    
    //清除概要邮件列表
    public void ClearMailSummaryList()
    {
        if (null != cboMailListCtrl)
            cboMailListCtrl.ClearMailList();
    }
    
    //更新概要邮件数据
    public void ResetMailSummaryListInfo(MailLogic.MailDataInfo maildatainfo)
    {
        // Passes a changed mail record to the list controller so its summary entry can be updated.
        if (null != cboMailListCtrl) 
            cboMailListCtrl.ResetInfo(maildatainfo);
    }
    
    //移除概要邮件数据
    public void ReMoveMailSummaryListInfo(long mailID)
    {
        if (null != cboMailListCtrl)
            cboMailListCtrl.RemoveInfo(mailID);
        
        // Removing an entry shortens the list, so the drag panel is clamped again, as in
        // RefreshMailSummaryList.
        if (null != m_MailDragPanel)
            m_MailDragPanel.RestrictWithinBounds(true, false);
    }
    
    //选择第一个邮件
    public void SelectFirstItem(long mailID)
    {
        // Marks the summary for mailID as selected when the controller has it. A missing
        // controller or an unknown id does nothing.
        if (null != cboMailListCtrl && null != cboMailListCtrl.GetMailSummary(mailID))
            cboMailListCtrl.GetMailSummary(mailID).Selected = true;
        else return;
    }
    
    /////////////////////////
    // Claims the selected mail's attachment; the answer swaps the button for the received mark.
    [MonoToScriptFunAttribute("GUIMail.OnClickReceiveBtn")]
    void OnClickReceiveBtn(MonoToScriptBase MonoParam)
    {
        MailLogic.Instance.QueryRewardMailMsg(MailLogic.Instance.CurSelectMailItemID);
    }

    // Goes to the selected mail's goto, whose parameter SetMailGotoButton stored.
    [MonoToScriptFunAttribute("GUIMail.OnClickGotoBtn")]
    void OnClickGotoBtn(MonoToScriptBase MonoParam)
    {
        // Reads the goto id again from the currently selected mail's record at click time.
        MailLogic.MailDataInfo info = MailLogic.Instance.getMailDataInfo(MailLogic.Instance.CurSelectMailItemID);
        GotoEventHandler.GetInstance().GoTo(MailLogic.Instance.GetMailGotoId(info.mailItem));
    }

    [MonoToScriptFunAttribute("GUIMail.OnClickCloseUI")]
    void OnClickCloseUI(MonoToScriptBase MonoParam)
    {
        // Shared close path for the button, the back key and a disabled mail switch: DynamicUI
        // returns to the root UI.
        DynamicUI.GetInstance().ReturnToRootUI();
    }
    }
