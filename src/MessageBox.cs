using UnityEngine;
using System.Collections.Generic;
using IxbeLix;

/// <summary>
/// The game's message boxes, shown one at a time in the order they were created through the
/// MESSAGEBOX screen (GUIMessageBox). A box asks OK/Cancel (or OK only) and calls its callback
/// with the answer; a tip box has no buttons and closes by itself after its time. Every Create
/// returns the box's id, which CloseMessageBox_NoCallback takes. DynamicUI.Update calls Update.
/// </summary>
public class MessageBox
{
    public delegate void MsgBoxCallback(bool bOK, object param);
    public delegate void MsgBoxCheckCallback(bool bOK, bool bChecked, object param);
    public delegate void MsgBoxInfoCallback(out string strInfo, int iMsgBoxId);

    public enum MessageBoxMode
    {
        Text,
        Money,
    }

    public enum MessageBoxType
    {
        None,
    }

    private class MsgBoxItem
    {
        public int iId;
        public string szInfo;
        public bool bTipBox;
        public float fShowTime;
        public bool bOnlyOK;
        public bool bCheck;
        public MessageBoxMode eMode = MessageBoxMode.Text;
        public NumberType eMoneyType = NumberType.COUPON;
        public int iMoneyCount;
        public MsgBoxCallback Callback;
        public MsgBoxCheckCallback CheckCallback;
        public MsgBoxInfoCallback InfoCallback;
        public object param;
        public float fHideTime;
    }

    private const float DEFAULT_TIP_TIME = 2f;

    private static readonly MessageBox s_Instance = new MessageBox();

    private List<MsgBoxItem> m_lstBox = new List<MsgBoxItem>();
    private MsgBoxItem m_CurBox;
    private int m_iNextId = 1;

    public static MessageBox Instance
    {
        get { return s_Instance; }
    }

    private GUIMessageBox BoxUI
    {
        get
        {
            GUIMessageBox ui = DynamicUI.GetInstance().MessageBoxUI;
            if (null == ui || !ui.IsCreate() || !ui.IsLoaded())
            {
                return null;
            }
            return ui;
        }
    }

    /// <summary>
    /// Opens the message box screen; boxes created before it is loaded wait for it.
    /// </summary>
    public void Init()
    {
        DynamicUI dynamicUI = DynamicUI.GetInstance();
        if (!dynamicUI.IsUICreated(GUIDefines.UI_ASSET_ID.MESSAGEBOX) && !dynamicUI.IsUIAssetLoading(GUIDefines.UI_ASSET_ID.MESSAGEBOX))
        {
            dynamicUI.CreateUI(GUIDefines.UI_ASSET_ID.MESSAGEBOX, GUIBase.EUIShowType.Public);
        }
    }

    /// <summary>
    /// After a relogin: opens the screen again if it was destroyed and shows the current box again.
    /// </summary>
    public void CheckReloginMsgBox()
    {
        Init();
        if (null != m_CurBox)
        {
            ShowBox(m_CurBox);
        }
    }

    /// <summary>
    /// Drops every box that waits to be shown.
    /// </summary>
    public void Dispose()
    {
        m_lstBox.Clear();
    }

    /// <summary>
    /// Hides the box on screen without calling it back; with bClearAll the waiting boxes go too.
    /// </summary>
    public void ForceHideAll(bool bClearAll)
    {
        if (bClearAll)
        {
            m_lstBox.Clear();
        }
        CloseCurrent();
    }

    public bool IsShowingMsgBox()
    {
        return null != m_CurBox && !m_CurBox.bTipBox;
    }

    public void Update()
    {
        if (null == m_CurBox)
        {
            if (m_lstBox.Count < 1 || null == BoxUI)
            {
                return;
            }
            m_CurBox = m_lstBox[0];
            m_lstBox.RemoveAt(0);
            m_CurBox.fHideTime = Time.realtimeSinceStartup + m_CurBox.fShowTime;
            ShowBox(m_CurBox);
            return;
        }

        if (m_CurBox.bTipBox)
        {
            if (Time.realtimeSinceStartup >= m_CurBox.fHideTime)
            {
                CloseCurrent();
            }
            return;
        }

        if (null != m_CurBox.InfoCallback && null != BoxUI)
        {
            string strInfo;
            m_CurBox.InfoCallback(out strInfo, m_CurBox.iId);
            BoxUI.UpdateTxtBoxInfo(strInfo);
        }
    }

    private void ShowBox(MsgBoxItem item)
    {
        GUIMessageBox ui = BoxUI;
        if (null == ui)
        {
            return;
        }
        string szInfo = item.szInfo;
        if (null != item.InfoCallback)
        {
            item.InfoCallback(out szInfo, item.iId);
        }
        ui.ShowMessageBoxUI(true, false, szInfo, item.bTipBox, item.bOnlyOK, item.bCheck, item.eMode, item.eMoneyType, item.iMoneyCount);
    }

    private void CloseCurrent()
    {
        m_CurBox = null;
        GUIMessageBox ui = BoxUI;
        if (null != ui)
        {
            ui.ShowMessageBoxUI(false);
        }
    }

    /// <summary>
    /// The OK button: closes the box and calls it back with true.
    /// </summary>
    public void OK()
    {
        Answer(true);
    }

    /// <summary>
    /// The Cancel button (and the back key): closes the box and calls it back with false.
    /// </summary>
    public void Cancel()
    {
        Answer(false);
    }

    /// <summary>
    /// Closes the box on screen without calling it back.
    /// </summary>
    public void Hide()
    {
        CloseCurrent();
    }

    private void Answer(bool bOK)
    {
        MsgBoxItem item = m_CurBox;
        if (null == item)
        {
            return;
        }
        bool bChecked = false;
        if (item.bCheck && null != BoxUI)
        {
            bChecked = BoxUI.IsNoticeOnceChecked();
        }
        CloseCurrent();
        if (null != item.Callback)
        {
            item.Callback(bOK, item.param);
        }
        if (null != item.CheckCallback)
        {
            item.CheckCallback(bOK, bChecked, item.param);
        }
    }

    public void CloseMessageBox_NoCallback(int iMsgBoxId)
    {
        if (null != m_CurBox && m_CurBox.iId == iMsgBoxId)
        {
            CloseCurrent();
            return;
        }
        for (int i = 0; i < m_lstBox.Count; i++)
        {
            if (m_lstBox[i].iId == iMsgBoxId)
            {
                m_lstBox.RemoveAt(i);
                return;
            }
        }
    }

    private int AddBox(MsgBoxItem item)
    {
        item.iId = m_iNextId++;
        if (null == item.szInfo)
        {
            item.szInfo = string.Empty;
        }
        m_lstBox.Add(item);
        return item.iId;
    }

    private static string GetMessageText(MESSAGE_ID eId, object[] args)
    {
        if (null != args && args.Length > 0)
        {
            return DataLoader.GetInstance().GetMessageTxt(eId, args);
        }
        return DataLoader.GetInstance().GetMessageTxt(eId);
    }

    #region Tip boxes
    public int CreateTipBox(string szInfo, MessageTxt txt = null)
    {
        return CreateTipBox(szInfo, DEFAULT_TIP_TIME);
    }

    public int CreateTipBox(MESSAGE_ID eId)
    {
        return CreateTipBox(GetMessageText(eId, null), DEFAULT_TIP_TIME);
    }

    private int CreateTipBox(string szInfo, float fTime)
    {
        MsgBoxItem item = new MsgBoxItem();
        item.szInfo = szInfo;
        item.bTipBox = true;
        item.fShowTime = fTime;
        return AddBox(item);
    }

    public int CreateTipIdBox(MESSAGE_ID eId, float fTime = DEFAULT_TIP_TIME, params object[] args)
    {
        return CreateTipBox(GetMessageText(eId, args), fTime);
    }

    public int CreateTipIdBox(int iId, float fTime = DEFAULT_TIP_TIME, params object[] args)
    {
        return CreateTipIdBox((MESSAGE_ID)iId, fTime, args);
    }
    #endregion

    #region Message boxes
    public int CreateMsgBox(string szInfo, MsgBoxCallback callback = null, object param = null, MessageBoxType eType = MessageBoxType.None)
    {
        MsgBoxItem item = new MsgBoxItem();
        item.szInfo = szInfo;
        item.Callback = callback;
        item.param = param;
        return AddBox(item);
    }

    /// <summary>
    /// A box whose text, when infoCallback is given, comes from it, asked again every frame while
    /// the box is shown.
    /// </summary>
    public int CreateMsgBox(string szInfo, MsgBoxCallback callback, MsgBoxInfoCallback infoCallback, string param)
    {
        MsgBoxItem item = new MsgBoxItem();
        item.szInfo = szInfo;
        item.Callback = callback;
        item.InfoCallback = infoCallback;
        item.param = param;
        return AddBox(item);
    }

    public int CreateMsgBoxOnlyBtn(string szInfo, MsgBoxCallback callback = null, object param = null)
    {
        MsgBoxItem item = new MsgBoxItem();
        item.szInfo = szInfo;
        item.bOnlyOK = true;
        item.Callback = callback;
        item.param = param;
        return AddBox(item);
    }

    /// <summary>
    /// A box with a "don't ask again" check box; checkCallback gets its state with the answer.
    /// </summary>
    public int CreateMsgBoxCheck(string szInfo, MsgBoxCallback callback, MsgBoxCheckCallback checkCallback, object param = null)
    {
        MsgBoxItem item = new MsgBoxItem();
        item.szInfo = szInfo;
        item.bCheck = true;
        item.Callback = callback;
        item.CheckCallback = checkCallback;
        item.param = param;
        return AddBox(item);
    }

    public int CreateMessageIdBox(MESSAGE_ID eId, MsgBoxCallback callback = null, object param = null, params object[] args)
    {
        return CreateMsgBox(GetMessageText(eId, args), callback, param);
    }

    public int CreateMessageIdBoxOnlyOk(MESSAGE_ID eId, MsgBoxCallback callback = null, object param = null)
    {
        return CreateMsgBoxOnlyBtn(GetMessageText(eId, null), callback, param);
    }

    public int CreateMessageIdBoxOnlyOk(int iId, MsgBoxCallback callback = null, object param = null)
    {
        return CreateMessageIdBoxOnlyOk((MESSAGE_ID)iId, callback, param);
    }

    public int CreateMessageIdWithFormatBoxOnlyOk(MESSAGE_ID eId, MsgBoxCallback callback, params object[] args)
    {
        return CreateMsgBoxOnlyBtn(GetMessageText(eId, args), callback, null);
    }

    /// <summary>
    /// A box that shows what the action costs: the currency's icon and the amount.
    /// </summary>
    public int CreateMoneyCostMsgBox(string szInfo, NumberType eMoneyType, int iMoneyCount, MsgBoxCallback callback, MsgBoxCheckCallback checkCallback, MsgBoxInfoCallback infoCallback, object param)
    {
        MsgBoxItem item = new MsgBoxItem();
        item.szInfo = szInfo;
        item.eMode = MessageBoxMode.Money;
        item.eMoneyType = eMoneyType;
        item.iMoneyCount = iMoneyCount;
        item.Callback = callback;
        item.CheckCallback = checkCallback;
        item.InfoCallback = infoCallback;
        item.param = param;
        return AddBox(item);
    }

    public int CreateMoneyCostMsgIdBox(MESSAGE_ID eId, NumberType eMoneyType, int iMoneyCount, MsgBoxCallback callback, object param, params object[] args)
    {
        return CreateMoneyCostMsgBox(GetMessageText(eId, args), eMoneyType, iMoneyCount, callback, null, null, param);
    }
    #endregion
}
