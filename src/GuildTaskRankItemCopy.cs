/*
 * Binds the named UI pieces of one guild task contribution ranking row and fills them from a
 * GuildTaskContribRankInfo. Init walks the row's UIProgramData exports once and stores each match
 * in a private field. The public properties read those fields and fill any field Init left unbound
 * from DefaultUIData.GetDefaultObject. The list base class drives the row through the overrides:
 * OnSetCellData shows the row and writes the title, percentage, head icon and frame; OnHideList
 * and OnSetInitShow hide it; OnDelete releases the icon helper and destroys the row object.
 */
using UnityEngine;
using Thrift.Protocol;
using IxbeLix;
public class GuildTaskRankItemCopy : CommonListItemCopy
{
	#region Fields
 	/// <summary>
 	/// Each *_Name string must equal the VariableName of an export in the row prefab, and Init
 	/// pairs it with the field declared right after it.
 	/// </summary>
 	private string HeadIcon_Name = "HeadIcon";
	private UITexture _HeadIcon;
 	private string mGuildTaskPlayerTitle_Name = "mGuildTaskPlayerTitle";
	private UIPlayerTitle _mGuildTaskPlayerTitle;
 	private string mTaskFlowBtn_Name = "mTaskFlowBtn";
	private GameObject _mTaskFlowBtn;
 	private string RankItemCopy_Name = "RankItemCopy";
	private GameObject _RankItemCopy;
 	private string Value_Name = "Value";
	private UILabel _Value;
 	private string VipHeadIcon_Name = "VipHeadIcon";
	private VipHeadIcon _VipHeadIcon;

	#endregion
	#region Properties
	    /// <summary>
	    /// On the first read after an Init that bound nothing, this caches whatever
	    /// DefaultUIData.GetDefaultObject&lt;UITexture&gt;() returns, so later reads reuse that
	    /// object. The other properties follow the same pattern.
	    /// </summary>
	    public UITexture HeadIcon
    {
        get
        {
            if(null == _HeadIcon)
            {
                _HeadIcon = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _HeadIcon;
        }
    }

    public UIPlayerTitle mGuildTaskPlayerTitle
    {
        get
        {
            if(null == _mGuildTaskPlayerTitle)
            {
                _mGuildTaskPlayerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
            }
            return _mGuildTaskPlayerTitle;
        }
    }

    public GameObject mTaskFlowBtn
    {
        get
        {
            if(null == _mTaskFlowBtn)
            {
                _mTaskFlowBtn = DefaultUIData.GetDefaultObject();
            }
            return _mTaskFlowBtn;
        }
    }

    public GameObject RankItemCopy
    {
        get
        {
            if(null == _RankItemCopy)
            {
                _RankItemCopy = DefaultUIData.GetDefaultObject();
            }
            return _RankItemCopy;
        }
    }

    public UILabel Value
    {
        get
        {
            if(null == _Value)
            {
                _Value = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _Value;
        }
    }

    public VipHeadIcon VipHeadIcon
    {
        get
        {
            if(null == _VipHeadIcon)
            {
                _VipHeadIcon = DefaultUIData.GetDefaultObject<VipHeadIcon>();
            }
            return _VipHeadIcon;
        }
    }

	#endregion
	#region Methods
 	    /// <summary>
 	    /// Run this before the row is filled, because each property falls back to the default
 	    /// object only while its field is still null. InRoot is activated first, and
 	    /// GetComponentsInChildren gets true so that exports on inactive children are still found.
 	    /// </summary>
 	    public void Init(GameObject InRoot)
    {
        if(null == InRoot)
        {
            return;
        }
        InRoot.SetActive(true);

        UIProgramData[] datalist = InRoot.GetComponentsInChildren<UIProgramData>(true);
        if(null == datalist || datalist.Length < 1)
        {
            return;
        }

        // Every export of every UIProgramData is checked, and if two exports share a name the
        // later one wins.
        for(int i = 0; i < datalist.Length; ++i)
        {
            UIProgramData data = datalist[i];
            if(null == data.ExportData || data.ExportData.Length <= 0)
            {
                continue;
            }

            for(int j = 0; j < data.ExportData.Length; ++j)
            {
                UIExportData export = data.ExportData[j];
                if(null == export)
                {
                    continue;
                }

		 			if(HeadIcon_Name == export.VariableName)
                		_HeadIcon = export.UIComponent as UITexture;
		 			else if(mGuildTaskPlayerTitle_Name == export.VariableName)
                		_mGuildTaskPlayerTitle = export.UIComponent as UIPlayerTitle;
		 			else if(mTaskFlowBtn_Name == export.VariableName)
                		_mTaskFlowBtn = data.gameObject;
		 			else if(RankItemCopy_Name == export.VariableName)
                		_RankItemCopy = data.gameObject;
		 			else if(Value_Name == export.VariableName)
                		_Value = export.UIComponent as UILabel;
		 			else if(VipHeadIcon_Name == export.VariableName)
                		_VipHeadIcon = export.UIComponent as VipHeadIcon;

			}
        }
    }
	#endregion

 	    /// <summary>
 	    /// Destroys the row root at once, but skips it when RankItemCopy resolved to the object
 	    /// from DefaultUIData.GetDefaultObject(), so that object is never destroyed here. If Init
 	    /// bound nothing, reading RankItemCopy here can itself cache that default object.
 	    /// </summary>
 	    public void Delete()
    {
        if(null != RankItemCopy && DefaultUIData.GetDefaultObject() != RankItemCopy)
        {
			UnityEngine.GameObject.DestroyImmediate(RankItemCopy);
        }
	}

 	    /// <summary>
 	    /// Toggles the whole GameObject, while HeadIcon_enabled toggles only the component. Unity's
 	    /// overloaded null test also treats a destroyed component as null, which turns both into
 	    /// no-ops.
 	    /// </summary>
 	    public bool HeadIcon_Active
    {
        get
        {
            return null != HeadIcon && HeadIcon.gameObject.activeSelf;
        }
        set
        {
            if(null != HeadIcon)
            {
                HeadIcon.gameObject.SetActive(value);
            }
        }
    }

    public bool HeadIcon_enabled
    {
        get
        {
            return null != HeadIcon && HeadIcon.enabled;
        }
        set
        {
            if(null != HeadIcon)
            {
                HeadIcon.enabled = value;
            }
        }
    }

    public Texture HeadIcon_mainTexture
    {
        get
        {
            if(null != HeadIcon)
            {
                return HeadIcon.mainTexture;
            }
            return null;
        }
        set
        {
            if(null != HeadIcon)
            {
                HeadIcon.mainTexture = value;
            }
        }
    }

    public Texture HeadIcon_mainTextureAlpha
    {
        get
        {
            if(null != HeadIcon)
            {
                return HeadIcon.mainTextureAlpha;
            }
            return null;
        }
        set
        {
            if(null != HeadIcon)
            {
                HeadIcon.mainTextureAlpha = value;
            }
        }
    }

 	    public bool mGuildTaskPlayerTitle_Active
    {
        get
        {
            return null != mGuildTaskPlayerTitle && mGuildTaskPlayerTitle.gameObject.activeSelf;
        }
        set
        {
            if(null != mGuildTaskPlayerTitle)
            {
                mGuildTaskPlayerTitle.gameObject.SetActive(value);
            }
        }
    }

    public bool mGuildTaskPlayerTitle_enabled
    {
        get
        {
            return null != mGuildTaskPlayerTitle && mGuildTaskPlayerTitle.enabled;
        }
        set
        {
            if(null != mGuildTaskPlayerTitle)
            {
                mGuildTaskPlayerTitle.enabled = value;
            }
        }
    }

 	    public bool mTaskFlowBtn_Active
    {
        get
        {
            return null != mTaskFlowBtn && mTaskFlowBtn.activeSelf;
        }
        set
        {
            if(null != mTaskFlowBtn)
            {
                mTaskFlowBtn.SetActive(value);
            }
        }
    }

 	    public bool RankItemCopy_Active
    {
        get
        {
            return null != RankItemCopy && RankItemCopy.activeSelf;
        }
        set
        {
            if(null != RankItemCopy)
            {
                RankItemCopy.SetActive(value);
            }
        }
    }

 	    public bool Value_Active
    {
        get
        {
            return null != Value && Value.gameObject.activeSelf;
        }
        set
        {
            if(null != Value)
            {
                Value.gameObject.SetActive(value);
            }
        }
    }

    public bool Value_enabled
    {
        get
        {
            return null != Value && Value.enabled;
        }
        set
        {
            if(null != Value)
            {
                Value.enabled = value;
            }
        }
    }

    public string Value_Text
    {
        get
        {
            if(null != Value)
            {
                return Value.text;
            }
            return string.Empty;
        }
        set
        {
            if(null != Value)
            {
                Value.text = value;
            }
        }
    }

    public int Value_MsgId
    {
        get
        {
            if(null != Value)
            {
                return Value.MsgId;
            }
            // Yields 0 when no label resolves, just as Value_Text yields string.Empty.
            return 0;
        }
        set
        {
            if(null != Value)
            {
                Value.MsgId = value;
            }
        }
    }

 	    public bool VipHeadIcon_Active
    {
        get
        {
            return null != VipHeadIcon && VipHeadIcon.gameObject.activeSelf;
        }
        set
        {
            if(null != VipHeadIcon)
            {
                VipHeadIcon.gameObject.SetActive(value);
            }
        }
    }

    public bool VipHeadIcon_enabled
    {
        get
        {
            return null != VipHeadIcon && VipHeadIcon.enabled;
        }
        set
        {
            if(null != VipHeadIcon)
            {
                VipHeadIcon.enabled = value;
            }
        }
    }

 	    /// <summary>
 	    /// Hands HeadIcon to the icon helper that OnSetCellData later feeds through SetIcon. Call
 	    /// it after Init, or HeadIcon resolves to the default texture and caches it.
 	    /// </summary>
 	    public void InitHeadIcon()
    {
        icon.Init(HeadIcon);
    }
	/// <summary>
	/// Releases the icon helper before Delete destroys the row root.
	/// </summary>
	public override void OnDelete()
	{
        icon.Delete();
		Delete ();
	}
	public override void OnHideList()
	{
		RankItemCopy_Active = false;
	}
    /// <summary>
    /// Created with the row, so each row instance has its own helper, which OnDelete releases.
    /// </summary>
    BaseIconDisplay icon = new BaseIconDisplay();
	/// <summary>
	/// The row is shown before the data checks, so a null payload, or one that is not a
	/// GuildTaskContribRankInfo, leaves it visible with whatever it showed before.
	/// </summary>
	public override void OnSetCellData(TBase pData)
	{
		RankItemCopy_Active = true;

		if (pData == null)
			return;

		GuildTaskContribRankInfo info = (pData as GuildTaskContribRankInfo);
		if (info == null)
			return;
		mGuildTaskPlayerTitle.ResetInfo (info.Player);
	
        // Integer division by 100 truncates: a ContribRate of 4567 gives 45 and shows "45%", and
        // 99 gives 0 and shows "0%".
        int rate = info.ContribRate/100;
		Value_Text = rate.ToString()+"%";
        icon.SetIcon(info.Player.HeadIcon);

        // Looks up the player's decal id for the HEAD_ICON_FRAME subtype and passes it straight to
        // VipHeadIcon.Reset.
        int headFrameId = DiamondMemberMgr.Instance.GetVipDecalId(info.Player, FashionSubType.HEAD_ICON_FRAME);
        VipHeadIcon.Reset(headFrameId);
	}

	/// <summary>
	/// Hides the row whatever bClearIcon says, and it shows again on the next OnSetCellData.
	/// </summary>
	public override void OnSetInitShow (bool bClearIcon)
	{
        RankItemCopy_Active = false;
	}
}
