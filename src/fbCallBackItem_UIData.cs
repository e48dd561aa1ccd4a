using UnityEngine;

// Auto Generated Code, Do Not Edit!!!
public class fbCallBackItem_UIData : CommonListItemCopy
{
    MonoToScriptNoParamEvent _CallBackHandIconMono;

    public MonoToScriptNoParamEvent CallBackHandIconMono
    {
        get
        {
            if (null == _CallBackHandIconMono)
                _CallBackHandIconMono = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            return _CallBackHandIconMono;
        }
    }
    UILabel _m_CallBackFBName;
    public UILabel m_CallBackFBName
    {
        get
        {
            if (null == _m_CallBackFBName)
                _m_CallBackFBName = DefaultUIData.GetDefaultObject<UILabel>();
            return _m_CallBackFBName;
        }
    }
    GameObject _m_callBItemGo;
    public GameObject m_callBItemGo
    {
        get
        {
            if (null == _m_callBItemGo)
                _m_callBItemGo = DefaultUIData.GetDefaultObject();
            return _m_callBItemGo;
        }
    }
    MonoToScriptNoParamEvent _m_callBItemGoMono;
    public MonoToScriptNoParamEvent m_callBItemGoMono
    {
        get
        {
            if (null == _m_callBItemGoMono)
                _m_callBItemGoMono = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            return _m_callBItemGoMono;
        }
    }
    UIPlayerTitle _m_CbPlayer;
    public UIPlayerTitle m_CbPlayer
    {
        get
        {
            if (null == _m_CbPlayer)
                _m_CbPlayer = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
            return _m_CbPlayer;
        }
    }
    UITexture _m_recallHeadIcon;
    public UITexture m_recallHeadIcon
    {
        get
        {
            if (null == _m_recallHeadIcon)
                _m_recallHeadIcon = DefaultUIData.GetDefaultObject<UITexture>();
            return _m_recallHeadIcon;
        }
    }
    #region Export Variable Name

    
    string CallBackHandIconMono_Name = @"CallBackHandIconMono";
    string m_CallBackFBName_Name = @"m_CallBackFBName";
    string m_callBItemGo_Name = @"m_callBItemGo";
    string m_callBItemGoMono_Name = @"m_callBItemGoMono";
    string m_CbPlayer_Name = @"m_CbPlayer";
    string m_recallHeadIcon_Name = @"m_recallHeadIcon";

    #endregion Export Variable Name

    #region Property
    /// <summary>
    /// CallBackHandIconMono_Active
    /// </summary>
    public bool CallBackHandIconMono_Active
    {
        get { return (null != CallBackHandIconMono && CallBackHandIconMono.gameObject.activeSelf); }
        set { if (null != CallBackHandIconMono) CallBackHandIconMono.gameObject.SetActive(value); }
    }
    /// <summary>
    /// CallBackHandIconMono_enabled
    /// </summary>
    public bool CallBackHandIconMono_enabled
    {
        get { return (null != CallBackHandIconMono && CallBackHandIconMono.enabled); }
        set { if (null != CallBackHandIconMono) CallBackHandIconMono.enabled = value; }
    }

    /// <summary>
    /// m_CallBackFBName_Active
    /// </summary>
    public bool m_CallBackFBName_Active
    {
        get { return (null != m_CallBackFBName && m_CallBackFBName.gameObject.activeSelf); }
        set { if (null != m_CallBackFBName) m_CallBackFBName.gameObject.SetActive(value); }
    }
    /// <summary>
    /// m_CallBackFBName_enabled
    /// </summary>
    public bool m_CallBackFBName_enabled
    {
        get { return (null != m_CallBackFBName && m_CallBackFBName.enabled); }
        set { if (null != m_CallBackFBName) m_CallBackFBName.enabled = value; }
    }
    /// <summary>
    /// m_CallBackFBName_Text
    /// </summary>
    public string m_CallBackFBName_Text
    {
        get { return (null != m_CallBackFBName ? m_CallBackFBName.text : string.Empty); }
        set { if (null != m_CallBackFBName) m_CallBackFBName.text = value; }
    }
    /// <summary>
    /// m_CallBackFBName_MsgId
    /// </summary>
    public int m_CallBackFBName_MsgId
    {
        get { return (null != m_CallBackFBName ? m_CallBackFBName.MsgId : 0); }
        set { if (null != m_CallBackFBName) m_CallBackFBName.MsgId = value; }
    }

    /// <summary>
    /// m_callBItemGo_Active
    /// </summary>
    public bool m_callBItemGo_Active
    {
        get { return (null != m_callBItemGo && m_callBItemGo.activeSelf); }
        set { if (null != m_callBItemGo) m_callBItemGo.SetActive(value); }
    }

    /// <summary>
    /// m_callBItemGoMono_Active
    /// </summary>
    public bool m_callBItemGoMono_Active
    {
        get { return (null != m_callBItemGoMono && m_callBItemGoMono.gameObject.activeSelf); }
        set { if (null != m_callBItemGoMono) m_callBItemGoMono.gameObject.SetActive(value); }
    }
    /// <summary>
    /// m_callBItemGoMono_enabled
    /// </summary>
    public bool m_callBItemGoMono_enabled
    {
        get { return (null != m_callBItemGoMono && m_callBItemGoMono.enabled); }
        set { if (null != m_callBItemGoMono) m_callBItemGoMono.enabled = value; }
    }

    /// <summary>
    /// m_CbPlayer_Active
    /// </summary>
    public bool m_CbPlayer_Active
    {
        get { return (null != m_CbPlayer && m_CbPlayer.gameObject.activeSelf); }
        set { if (null != m_CbPlayer) m_CbPlayer.gameObject.SetActive(value); }
    }
    /// <summary>
    /// m_CbPlayer_enabled
    /// </summary>
    public bool m_CbPlayer_enabled
    {
        get { return (null != m_CbPlayer && m_CbPlayer.enabled); }
        set { if (null != m_CbPlayer) m_CbPlayer.enabled = value; }
    }

    /// <summary>
    /// m_recallHeadIcon_Active
    /// </summary>
    public bool m_recallHeadIcon_Active
    {
        get { return (null != m_recallHeadIcon && m_recallHeadIcon.gameObject.activeSelf); }
        set { if (null != m_recallHeadIcon) m_recallHeadIcon.gameObject.SetActive(value); }
    }
    /// <summary>
    /// m_recallHeadIcon_enabled
    /// </summary>
    public bool m_recallHeadIcon_enabled
    {
        get { return (null != m_recallHeadIcon && m_recallHeadIcon.enabled); }
        set { if (null != m_recallHeadIcon) m_recallHeadIcon.enabled = value; }
    }
    /// <summary>
    /// m_recallHeadIcon_mainTexture
    /// </summary>
    public Texture m_recallHeadIcon_mainTexture
    {
        get { return (null != m_recallHeadIcon ? m_recallHeadIcon.mainTexture : null); }
        set { if (null != m_recallHeadIcon) m_recallHeadIcon.mainTexture = value; }
    }
    /// <summary>
    /// m_recallHeadIcon_mainTextureAlpha
    /// </summary>
    public Texture m_recallHeadIcon_mainTextureAlpha
    {
        get { return (null != m_recallHeadIcon ? m_recallHeadIcon.mainTextureAlpha : null); }
        set { if (null != m_recallHeadIcon) m_recallHeadIcon.mainTextureAlpha = value; }
    }
    #endregion Property

    public override void OnDelete()
    {
        mFBIcon.ReleaseResources();
        Delete();
    }

    public override void OnHideList()
    {
        m_callBItemGo_Active = false;
    }

    private FBHeadIconPanel mFBIcon = new FBHeadIconPanel();
    private BaseIconDisplay mIcon;
    private IxbeLix.FBFriendBaseInfo friendInfo;
    public override void OnSetCellData(Thrift.Protocol.TBase pData)
    {
        m_callBItemGo_Active = true;
        IxbeLix.FBFriendBaseInfo friendBaseInfo = pData as IxbeLix.FBFriendBaseInfo;
        friendInfo = friendBaseInfo;
        if (friendBaseInfo == null)
            return;

        if (null != m_callBItemGoMono)
            m_callBItemGoMono.SetProgramParam1(friendBaseInfo);
        if (null != CallBackHandIconMono)
            CallBackHandIconMono.SetProgramParam1(friendBaseInfo);


        if (FBMgr.GetInstance().IsShowFBHeadIcon)
        {
            m_CbPlayer_Active = false;
            m_CallBackFBName_Active = true;
            RalvilorFacebookFriendInfo tInfo = FBMgr.GetInstance().getFBPlayerInfo(friendBaseInfo.FriendBaseInfo.FbId);
            if (null == tInfo)
                return;
            m_CallBackFBName_Text = tInfo.ralvilor_fb_name;

            mFBIcon.SetHeadIcon(m_recallHeadIcon, tInfo.ralvilor_fb_icon_uri, tInfo.ralvilor_fbid);
        }
        else
        {
            m_CbPlayer_Active = true;
            m_CallBackFBName_Active = false;
            m_CbPlayer.ResetInfo(friendBaseInfo.FriendBaseInfo);
            if (null == mIcon)
            {
                mIcon = new BaseIconDisplay();
                mIcon.Init(m_recallHeadIcon);
            }
            mIcon.SetIcon(null);
            mIcon.SetIcon(friendBaseInfo.FriendBaseInfo.HeadIcon);
        }

    }


    public override void OnSetInitShow(bool bClearIcon)
    {
        if (bClearIcon)
        {
            mFBIcon.ReleaseResources();
            if (null != mIcon)
                mIcon.Delete();
        }

        m_CbPlayer_Active = false;
        m_CallBackFBName_Active = true;
        m_CallBackFBName_Text = string.Empty;
    }

    public void UnSelectWedding()
    {

    }


    #region Init && Free

    public void Init(GameObject InRoot)
    {
        if (null == InRoot)
            return;

        InRoot.SetActive(true);
        UIProgramData[] upduis = InRoot.GetComponentsInChildren<UIProgramData>(true);
        if (null == upduis || upduis.Length < 1)
            return;

        UIProgramData pgUiData;
        for (int i = 0; i < upduis.Length; ++i)
        {
            pgUiData = upduis[i];
            if (null == pgUiData.ExportData || pgUiData.ExportData.Length <= 0)
                continue;

            UIExportData expUiData;
            for (int p = 0; p < pgUiData.ExportData.Length; ++p)
            {
                expUiData = pgUiData.ExportData[p];
                if (null == expUiData)
                    continue;

                if (CallBackHandIconMono_Name == expUiData.VariableName)
                {
                    _CallBackHandIconMono = expUiData.UIComponent as MonoToScriptNoParamEvent;
                }
                else if (m_CallBackFBName_Name == expUiData.VariableName)
                {
                    _m_CallBackFBName = expUiData.UIComponent as UILabel;
                }
                else if (m_callBItemGo_Name == expUiData.VariableName)
                {
                    _m_callBItemGo = pgUiData.gameObject;
                }
                else if (m_callBItemGoMono_Name == expUiData.VariableName)
                {
                    _m_callBItemGoMono = expUiData.UIComponent as MonoToScriptNoParamEvent;
                }
                else if (m_CbPlayer_Name == expUiData.VariableName)
                {
                    _m_CbPlayer = expUiData.UIComponent as UIPlayerTitle;
                }
                else if (m_recallHeadIcon_Name == expUiData.VariableName)
                {
                    _m_recallHeadIcon = expUiData.UIComponent as UITexture;
                }
            }
        }
    }


    public void Delete()
    {
        if (null != m_callBItemGo)
        {
            if (DefaultUIData.GetDefaultObject() != m_callBItemGo)
                GameObject.DestroyImmediate(m_callBItemGo);
        }

    }


    #endregion Init && Free
}
