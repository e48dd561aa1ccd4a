/*
 * Drives a message box with two layouts: plain text, or text with a currency icon and amount.
 * OnInitMainUI must run first, because it builds the m_uiData wrapper that the content methods
 * read; it also clears the labels, records the OK button's laid-out position and hides the box.
 * The full ShowMessageBoxUI overload shows the box and fills it through UpdateBoxInfo. It then
 * picks the button layout (none, OK alone centred, or OK with Cancel) and sets the checkbox row.
 * While the box is visible, the back key cancels it through the MessageBox singleton, and
 * IsNoticeOnceChecked reports the checkbox state.
 */
using UnityEngine;
using IxbeLix;

public class GUIMessageBox : GUIBase
{
    /// <summary>
    /// The OK button's local position as it stood at init. ShowMessageBoxUI restores it for
    /// two-button boxes, or keeps only its y and z when OK is centred alone.
    /// </summary>
    private Vector3 m_vOkBtnPos;
    private MessageBox_UIData m_uiData;
    private MessageBox.MessageBoxMode m_msgBoxMode;

    public GUIMessageBox()
    {        
    }

    public override void OnInitMainUI()
    {
        if (null != m_UIObject)
        {
		    m_uiData = new MessageBox_UIData();
            m_uiData.Init(m_UIObject);
        
            // Blank out both message labels and the amount, so no leftover text shows before
            // UpdateBoxInfo fills them.
            m_uiData.msgLabel_txtMode_Text = string.Empty;
            m_uiData.msgLabel_moneyMode_Text = string.Empty;
            m_uiData.moneyCount_Text = string.Empty;
        
            m_uiData.moneyMode_Active = false;
        
            if (m_uiData.OKBtn != null)
            {
        	    // Captured once here; later calls move the button, so reading its position again
        	    // would not give the laid-out spot.
        	    m_vOkBtnPos = m_uiData.OKBtn.transform.localPosition;
            }

            m_uiData.checkBoxGO_Active = false;
        }

        // Start hidden; this call does nothing if no UI object was assigned.
        ShowMessageBoxUI(false);
    }

    public override void OnDestroyUI()
    {

    }

    public override void OnFocus(object obj)
    {

    }

    /// <summary>
    /// Returns true when the back key was used to cancel the visible box, and false when the box is
    /// hidden or missing so the key can go elsewhere.
    /// </summary>
    public override bool OnSystemKeyReturn()
    {
        // 如果MessageBox弹出，点返回键，就把MessageBox隐藏了
        if (null != m_UIObject && m_UIObject.activeInHierarchy == true)
        {
            MessageBox.Instance.Cancel();
            return true;
        }
        else
        {
            return false;
        }        
    }

    public void ShowMessageBoxUI( bool bVisble )
    {
        if ( m_UIObject != null )
        {
            m_UIObject.SetActive( bVisble );
        }
    }
    
    public void UpdateTxtBoxInfo(string strInfo)
    {
        // Text-only shortcut: the Text branch never reads the currency type or the count of 0.
        UpdateBoxInfo(MessageBox.MessageBoxMode.Text, strInfo, NumberType.COUPON, 0);
    }
    
    public void UpdateBoxInfo(MessageBox.MessageBoxMode msgBoxMode, string strInfo, NumberType moneyType, int moneyCount)
    {
        // Each mode turns on its own label group and turns off the other; a mode that is neither
        // Text nor Money changes nothing.
        switch(msgBoxMode)
        {
        case MessageBox.MessageBoxMode.Text:
            m_uiData.txtMode_Active = true;
            m_uiData.moneyMode_Active = false;
        
            m_uiData.msgLabel_txtMode_Text = strInfo;
            
            // Alignment runs only when the label exists and the mode's UI param holds at least two
            // floats: index 0 is the x for a centred single line, index 1 the x for left-aligned
            // wrapped text.
            if (null != m_uiData.msgLabel_txtMode && null != m_uiData.txtModeUIParam 
            && 2 <= m_uiData.txtModeUIParam.GetFloatParamsLength())
            {                
                // Example: a message wrapping to 2 lines gives lineCount 2, so the label pivots
                // left and moves to x = param 1; a 1-line message pivots centre at x = param 0.
                // Only x changes; y and z are kept.
                if (1 < m_uiData.msgLabel_txtMode.lineCount)
                {
                    m_uiData.msgLabel_txtMode.pivot = UIWidget.Pivot.Left;
                
                    m_uiData.msgLabel_txtMode.transform.localPosition = new Vector3( m_uiData.txtModeUIParam.GetFloatParams(1)
                                                                                   , m_uiData.msgLabel_txtMode.transform.localPosition.y
                                                                                   , m_uiData.msgLabel_txtMode.transform.localPosition.z );
                }
                else
                {
                    m_uiData.msgLabel_txtMode.pivot = UIWidget.Pivot.Center;
                
                    m_uiData.msgLabel_txtMode.transform.localPosition = new Vector3( m_uiData.txtModeUIParam.GetFloatParams(0)
                                                                                   , m_uiData.msgLabel_txtMode.transform.localPosition.y
                                                                                   , m_uiData.msgLabel_txtMode.transform.localPosition.z );
                }
            }            
            break;
        case MessageBox.MessageBoxMode.Money:
            m_uiData.txtMode_Active = false;
            m_uiData.moneyMode_Active = true;
            
            // The icon sprite name is looked up from the currency type, and the amount is shown as
            // plain digits, e.g. 1500 becomes "1500".
            m_uiData.moneyIcon_spriteName = GlobalFunction.GetMoneyAtlasIcon(moneyType);
            m_uiData.moneyCount_Text = moneyCount.ToString();
        
            m_uiData.msgLabel_moneyMode_Text = strInfo;
            
            // Same wrap-dependent alignment as the text layout, but using the money layout's own
            // params.
            if (null != m_uiData.msgLabel_moneyMode && null != m_uiData.moneyModeUIParam
            && 2 <= m_uiData.moneyModeUIParam.GetFloatParamsLength())
            {                
                if (1 < m_uiData.msgLabel_moneyMode.lineCount)
                {
                    m_uiData.msgLabel_moneyMode.pivot = UIWidget.Pivot.Left;
                    
                    m_uiData.msgLabel_moneyMode.transform.localPosition = new Vector3( m_uiData.moneyModeUIParam.GetFloatParams(1)
                                                                                     , m_uiData.msgLabel_moneyMode.transform.localPosition.y
                                                                                     , m_uiData.msgLabel_moneyMode.transform.localPosition.z ); 
                }
                else
                {
                    m_uiData.msgLabel_moneyMode.pivot = UIWidget.Pivot.Center;
                    
                    m_uiData.msgLabel_moneyMode.transform.localPosition = new Vector3( m_uiData.moneyModeUIParam.GetFloatParams(0)
                                                                                     , m_uiData.msgLabel_moneyMode.transform.localPosition.y
                                                                                     , m_uiData.msgLabel_moneyMode.transform.localPosition.z ); 
                }
            }
            break;
        default:
            break;
        }
    }
            
    /// <summary>
	/// Shows the message box UI.
	/// </summary>
	/// <param name="bVisible">If set to <c>true</c> b visible.</param>
	/// <param name="bSpriteBox">If set to <c>true</c> b sprite box.</param>
	/// <param name="szInfo">Message text.</param>
	/// <param name="bTipBox">If set to <c>true</c> b tip box.</param>
	/// <param name="bOnlyOK">If set to <c>true</c> b only ok.</param>
	/// <param name="bCheck">If set to <c>true</c> b check.</param>
    /// <param name="msgBoxMode">Display mode.</param>
    /// <param name="moneyType">Currency type.</param>
    /// <param name="moneyCount">Money count.</param>
    public void ShowMessageBoxUI( bool bVisible, bool bSpriteBox, string szInfo,
                                         bool bTipBox, bool bOnlyOK, bool bCheck,
                                          MessageBox.MessageBoxMode msgBoxMode,
                                               NumberType moneyType, int moneyCount )
    {
        // m_uiData is only created by OnInitMainUI when m_UIObject exists, so this guard also
        // keeps the accesses below away from an unbuilt wrapper.
        if(null == m_UIObject)
            return;

        if ( bVisible == false )
        {
            // Hiding leaves the content and button states as they are; the next show rewrites
            // them.
            ShowMessageBoxUI(false);
        }
        else
        {
            // 显示MessageBoxUI界面
            ShowMessageBoxUI( true );

            // 参数信息
			UpdateBoxInfo(msgBoxMode, szInfo, moneyType, moneyCount);
            
            // 是否要显示提示框
            if ( bTipBox == true )
            {
                // A tip box shows the message with neither button.
                m_uiData.OKBtn_Active = false;
                m_uiData.cancelBtn_Active = false;
            }
            else
            {
                // 是否只显示一个OK键
                if ( m_uiData.OKBtn != null )
                {
                    // Alone, OK moves to x = 0 and keeps its recorded y and z, e.g. a recorded
                    // (120, -80, 0) becomes (0, -80, 0). With Cancel, it returns to the recorded
                    // spot, which undoes any earlier centring.
                    Vector3 okBtnPos = bOnlyOK ? new Vector3(0, m_vOkBtnPos.y, m_vOkBtnPos.z) : m_vOkBtnPos;
                    m_uiData.OKBtn.transform.localPosition = okBtnPos;
                    // Activated explicitly because an earlier tip box may have hidden it.
                    m_uiData.OKBtn.SetActive(true);
                }

                m_uiData.cancelBtn_Active = bOnlyOK ? false : true;                
            }  
            
            // 是否有不再提示选择框
            ShowCheckBox(bCheck);
        }
	}
    
    /// <summary>
    /// Shows or hides the checkbox row. On every call, whether showing or hiding, it also resets
    /// the checkbox component, when present, with a false state.
    /// </summary>
    public void ShowCheckBox(bool bShow)
    {
        m_uiData.checkBoxGO_Active = bShow;
        if(m_uiData.UICheckBox != null)
        {
            m_uiData.UICheckBox.Set(false, false);
        }
    }

    /// <summary>
    /// Reads the tick state kept in the wrapper, so it depends on OnInitMainUI having built
    /// m_uiData.
    /// </summary>
    public bool IsNoticeOnceChecked()
    {
        return m_uiData.UICheckBox_isChecked;
    }
}
