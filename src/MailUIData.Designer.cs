using UnityEngine;

public partial class MailUIData
{
    #region Field
    public GameObject ObjectRoot;
    private string GotoButton_Name = "GotoButton";
    private GameObject _GotoButton;
    private string GotoButtonLabel_Name = "GotoButtonLabel";
    private UILabel _GotoButtonLabel;
    private string MailListTab_Name = "MailListTab";
    private GameObject _MailListTab;
    private string ReceiveButton_Name = "ReceiveButton";
    private GameObject _ReceiveButton;
    private string RightIconDragPanel_Name = "RightIconDragPanel";
    private UIDraggablePanel _RightIconDragPanel;
    private string RightPanelTweenOut_Name = "RightPanelTweenOut";
    private TweenPosition _RightPanelTweenOut;
    #endregion

    #region Property

    public GameObject GotoButton
    {
        get
        {
            if(null == _GotoButton)
            {
                _GotoButton = DefaultUIData.GetDefaultObject();
            }
            return _GotoButton;
        }
    }
    public UILabel GotoButtonLabel
    {
        get
        {
            if(null == _GotoButtonLabel)
            {
                _GotoButtonLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _GotoButtonLabel;
        }
    }
    public GameObject MailListTab
    {
        get
        {
            if(null == _MailListTab)
            {
                _MailListTab = DefaultUIData.GetDefaultObject();
            }
            return _MailListTab;
        }
    }
    public GameObject ReceiveButton
    {
        get
        {
            if(null == _ReceiveButton)
            {
                _ReceiveButton = DefaultUIData.GetDefaultObject();
            }
            return _ReceiveButton;
        }
    }
    public UIDraggablePanel RightIconDragPanel
    {
        get
        {
            if(null == _RightIconDragPanel)
            {
                _RightIconDragPanel = DefaultUIData.GetDefaultObject<UIDraggablePanel>();
            }
            return _RightIconDragPanel;
        }
    }
    public TweenPosition RightPanelTweenOut
    {
        get
        {
            if(null == _RightPanelTweenOut)
            {
                _RightPanelTweenOut = DefaultUIData.GetDefaultObject<TweenPosition>();
            }
            return _RightPanelTweenOut;
        }
    }
    #endregion

    public void Init(GameObject InRoot)
    {
        ObjectRoot = InRoot;
        if(null == InRoot)
        {
            return;
        }

        InRoot.SetActive(true);
         // 获取根目录下，所有的UI脚本
        UIProgramData[] uis = InRoot.GetComponentsInChildren<UIProgramData>(true);
        if( uis == null || uis.Length < 1 )
        {
            return;
        }

        for(int i = 0; i < uis.Length; i ++ )
        {
            UIProgramData uiData = uis[i];
            if(uiData.ExportData != null&&uiData.ExportData.Length > 0)
            {
                for(int j = 0; j < uiData.ExportData.Length; ++j)
                {
                   UIExportData exportData = uiData.ExportData[j];
                   if(null == exportData)
                   {
                        continue;
                   }
                   if(GotoButton_Name == exportData.VariableName)
                   {
                       _GotoButton = uiData.gameObject;
                   }
                   else if(GotoButtonLabel_Name == exportData.VariableName)
                   {
                       _GotoButtonLabel = exportData.UIComponent as UILabel;
                   }
                   else if(MailListTab_Name == exportData.VariableName)
                   {
                       _MailListTab = uiData.gameObject;
                   }
                   else if(ReceiveButton_Name == exportData.VariableName)
                   {
                       _ReceiveButton = uiData.gameObject;
                   }
                   else if(RightIconDragPanel_Name == exportData.VariableName)
                   {
                       _RightIconDragPanel = exportData.UIComponent as UIDraggablePanel;
                   }
                   else if(RightPanelTweenOut_Name == exportData.VariableName)
                   {
                       _RightPanelTweenOut = exportData.UIComponent as TweenPosition;
                   }
                }
            }
        }
    }

    #region Method

    public bool GotoButton_Active
    {
        get
        {
            return null != GotoButton && GotoButton.activeSelf;
        }
        set
        {
            if(null != GotoButton)
            {
                GotoButton.SetActive(value);
            }
        }
    }

    public bool GotoButtonLabel_Active
    {
        get
        {
            return null != GotoButtonLabel && GotoButtonLabel.gameObject.activeSelf;
        }
        set
        {
            if(null != GotoButtonLabel)
            {
                GotoButtonLabel.gameObject.SetActive(value);
            }
        }
    }

    public bool GotoButtonLabel_enabled
    {
        get
        {
            return null != GotoButtonLabel && GotoButtonLabel.enabled;
        }
        set
        {
            if(null != GotoButtonLabel)
            {
                GotoButtonLabel.enabled = value;
            }
        }
    }
    public string GotoButtonLabel_Text
    {
        get
        {
            if(null != GotoButtonLabel)
            {
                return GotoButtonLabel.text;
            }
            return string.Empty;
        }
        set
        {
            if(null != GotoButtonLabel)
            {
               GotoButtonLabel.text = value;
            }
        }
    }
    public int GotoButtonLabel_MsgId
    {
        get
        {
            if(null != GotoButtonLabel)
            {
                return GotoButtonLabel.MsgId;
            }
            return 0;
        }
        set
        {
            if(null != GotoButtonLabel)
            {
               GotoButtonLabel.MsgId = value;
            }
        }
    }

    public bool MailListTab_Active
    {
        get
        {
            return null != MailListTab && MailListTab.activeSelf;
        }
        set
        {
            if(null != MailListTab)
            {
                MailListTab.SetActive(value);
            }
        }
    }

    public bool ReceiveButton_Active
    {
        get
        {
            return null != ReceiveButton && ReceiveButton.activeSelf;
        }
        set
        {
            if(null != ReceiveButton)
            {
                ReceiveButton.SetActive(value);
            }
        }
    }

    public bool RightIconDragPanel_Active
    {
        get
        {
            return null != RightIconDragPanel && RightIconDragPanel.gameObject.activeSelf;
        }
        set
        {
            if(null != RightIconDragPanel)
            {
                RightIconDragPanel.gameObject.SetActive(value);
            }
        }
    }

    public bool RightIconDragPanel_enabled
    {
        get
        {
            return null != RightIconDragPanel && RightIconDragPanel.enabled;
        }
        set
        {
            if(null != RightIconDragPanel)
            {
                RightIconDragPanel.enabled = value;
            }
        }
    }

    public bool RightPanelTweenOut_Active
    {
        get
        {
            return null != RightPanelTweenOut && RightPanelTweenOut.gameObject.activeSelf;
        }
        set
        {
            if(null != RightPanelTweenOut)
            {
                RightPanelTweenOut.gameObject.SetActive(value);
            }
        }
    }

    public bool RightPanelTweenOut_enabled
    {
        get
        {
            return null != RightPanelTweenOut && RightPanelTweenOut.enabled;
        }
        set
        {
            if(null != RightPanelTweenOut)
            {
                RightPanelTweenOut.enabled = value;
            }
        }
    }

    public void RightPanelTweenOut_PlayAndReset(bool forward)
    {
        if(null != RightPanelTweenOut)
        {
               RightPanelTweenOut.PlayAndReset(forward);
        }
    }

    public void RightPanelTweenOut_ResetToInit(bool forward)
    {
        if(null != RightPanelTweenOut)
        {
            RightPanelTweenOut.ResetToInit(forward, false);
        }
    }

   #endregion
}
