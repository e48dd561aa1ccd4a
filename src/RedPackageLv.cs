/*
 * Binds the parts of a level-row UI prefab to typed fields by name, then exposes null-guarded
 * wrappers for them. Init activates the root and walks every UIProgramData beneath it. For each
 * export entry whose VariableName equals one of the stored name strings, it caches the matching
 * component, or the owning GameObject for the template entry. The lazy getters hand back the
 * cached reference, or fall back to a DefaultUIData default object when nothing was bound. Call
 * Init before reading any wrapper. Delete tears down IconDisplay and destroys the template unless
 * it is the shared default.
 */
using UnityEngine;
/// <summary>
/// 文 件 名:  RedPackageLv.cs
/// 版    本:  1.0
/// 日    期:  2018-8-7
/// 打包时间:  2018.08.08 17:19:19
/// 接口列表:
/// Init
/// Delete
/// 
/// 
/// 类列表：
/// RedPackageLv
///
/// </summary>

public class RedPackageLv
{
    #region  数据
    /// <summary>
    /// Init binds this to the star icon only when at least one UIProgramData is found under the
    /// root. Delete calls IconDisplay.Delete unconditionally, even if Init never bound it.
    /// </summary>
    public BaseIconDisplay IconDisplay = new BaseIconDisplay();

	/// <summary>
	/// Each *_Name string must equal an export entry's VariableName exactly. C# string == is
	/// ordinal and case-sensitive, so "m_lvStarIcon" would not match.
	/// </summary>
	private string m_LvStarIcon_Name = "m_LvStarIcon";
    private UITexture _m_LvStarIcon;

	private string m_LvStarLabel_Name = "m_LvStarLabel";
    private UILabel _m_LvStarLabel;

	private string mLvDiamondLabel_Name = "mLvDiamondLabel";
    private UILabel _mLvDiamondLabel;

	private string mLvRMBLabel_Name = "mLvRMBLabel";
    private UILabel _mLvRMBLabel;

	private string RedPackageLvTemplate_Name = "RedPackageLvTemplate";
    private GameObject _RedPackageLvTemplate;

    public UITexture m_LvStarIcon
    {
        get
        {
            // Falls back to the default UITexture when Init left the field null: never called, no
            // matching entry, or an `as` cast that failed because the component was another type.
            // Init assigns the field directly, so a later Init replaces a cached default.
            if (null == _m_LvStarIcon)
            {
                _m_LvStarIcon = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _m_LvStarIcon;
        }
    }


    public UILabel m_LvStarLabel
    {
        get
        {
            if (null == _m_LvStarLabel)
            {
                _m_LvStarLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _m_LvStarLabel;
        }
    }


    public UILabel mLvDiamondLabel
    {
        get
        {
            if (null == _mLvDiamondLabel)
            {
                _mLvDiamondLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _mLvDiamondLabel;
        }
    }


    public UILabel mLvRMBLabel
    {
        get
        {
            if (null == _mLvRMBLabel)
            {
                _mLvRMBLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _mLvRMBLabel;
        }
    }


    public GameObject RedPackageLvTemplate
    {
        get
        {
            if (null == _RedPackageLvTemplate)
            {
                _RedPackageLvTemplate = DefaultUIData.GetDefaultObject();
            }
            return _RedPackageLvTemplate;
        }
    }


	#endregion

	#region  接口封装

	public void Init( GameObject InRoot )
	{
        // With a null root nothing is bound, and every getter returns its DefaultUIData fallback.
        if (null == InRoot)
        {
            return;
        }
        // The root is left active after Init returns, whatever its state was before.
        InRoot.SetActive( true );
        // Passing true includes inactive descendants as well as the root's own UIProgramData, so
        // hidden parts are still bound.
        UIProgramData[] UIProgramDatas =  InRoot.GetComponentsInChildren<UIProgramData>( true );
        if (null != UIProgramDatas && UIProgramDatas.Length >= 1)
        {
            for (int n = 0; n < UIProgramDatas.Length; ++n)
            {
                UIProgramData tmpUIProgramData = UIProgramDatas[n];
                if (null != tmpUIProgramData.ExportData && tmpUIProgramData.ExportData.Length > 0)
                {
                    for (int tmpidx = 0; tmpidx < tmpUIProgramData.ExportData.Length; ++tmpidx)
                    {
                        UIExportData tmpExportData = tmpUIProgramData.ExportData[tmpidx];
                        // Null slots in ExportData are skipped rather than dereferenced.
                        if (null == tmpExportData)
                        {
                            continue;
                        }
                        else if ( m_LvStarIcon_Name == tmpExportData.VariableName)
                        {
                            _m_LvStarIcon = tmpExportData.UIComponent as UITexture;
                        }
                        else if ( m_LvStarLabel_Name == tmpExportData.VariableName)
                        {
                            _m_LvStarLabel = tmpExportData.UIComponent as UILabel;
                        }
                        else if ( mLvDiamondLabel_Name == tmpExportData.VariableName)
                        {
                            _mLvDiamondLabel = tmpExportData.UIComponent as UILabel;
                        }
                        else if ( mLvRMBLabel_Name == tmpExportData.VariableName)
                        {
                            _mLvRMBLabel = tmpExportData.UIComponent as UILabel;
                        }
                        else if ( RedPackageLvTemplate_Name == tmpExportData.VariableName)
                        {
                            // The template binds to the GameObject holding the UIProgramData, not
                            // to the entry's UIComponent.
                            _RedPackageLvTemplate = tmpUIProgramData.gameObject;
                        }
                    }
                }
            }

            // Goes through the getter, so if no star icon was matched IconDisplay receives the
            // default UITexture instead of null.
            IconDisplay.Init(m_LvStarIcon);
        }
    }

	public void Delete()
	{
        IconDisplay.Delete();
        // The getter never leaves the template unbound: it substitutes the default object, and the
        // inequality check below keeps that shared default from being destroyed. The field is not
        // cleared afterwards. Unity's overloaded null test treats a destroyed object as null, so
        // the next getter access swaps in the default again.
        if ( null != RedPackageLvTemplate )
        {
	        // DestroyImmediate removes the object at once rather than at the end of the frame.
	        // Code holding references to the template or its children sees them as destroyed
	        // straight away.
	        if ( DefaultUIData.GetDefaultObject() != RedPackageLvTemplate )
                GameObject.DestroyImmediate( RedPackageLvTemplate ); 
        }
    }


    public bool m_LvStarIcon_Active
    {
        get
        {
            // Uses activeSelf, so this reports true even when an ancestor is inactive and the icon
            // is not visible on screen.
            return null != m_LvStarIcon && m_LvStarIcon.gameObject.activeSelf;
        }
        set
        {
            if( null != m_LvStarIcon )
                m_LvStarIcon.gameObject.SetActive( value );
        }
    }
    public bool m_LvStarIcon_enabled
    {
        get
        {
            return null != m_LvStarIcon && m_LvStarIcon.enabled;
        }
        set
        {
            if( null != m_LvStarIcon )
                m_LvStarIcon.enabled = value;
        }
    }
    public Texture m_LvStarIcon_mainTexture
    {
        get
        {
            // The getter only yields null here if the DefaultUIData fallback is itself null;
            // otherwise reads hit the real or default texture.
            if( null != m_LvStarIcon )
                return m_LvStarIcon.mainTexture;
            return null;
        }
        set
        {
            if( null != m_LvStarIcon )
                m_LvStarIcon.mainTexture = value;
        }
    }
    public Texture m_LvStarIcon_mainTextureAlpha
    {
        get
        {
            if( null != m_LvStarIcon )
                return m_LvStarIcon.mainTextureAlpha;
            return null;
        }
        set
        {
            if( null != m_LvStarIcon )
                m_LvStarIcon.mainTextureAlpha = value;
        }
    }
    public bool m_LvStarLabel_Active
    {
        get
        {
            return null != m_LvStarLabel && m_LvStarLabel.gameObject.activeSelf;
        }
        set
        {
            if( null != m_LvStarLabel )
                m_LvStarLabel.gameObject.SetActive( value );
        }
    }
    public bool m_LvStarLabel_enabled
    {
        get
        {
            return null != m_LvStarLabel && m_LvStarLabel.enabled;
        }
        set
        {
            if( null != m_LvStarLabel )
                m_LvStarLabel.enabled = value;
        }
    }
    public string m_LvStarLabel_Text
    {
        get
        {
            if( null != m_LvStarLabel )
                return m_LvStarLabel.text;
            // When the label is missing the getter returns an empty string, so callers can
            // concatenate without a null check.
            return string.Empty;
        }
        set
        {
            if( null != m_LvStarLabel )
                m_LvStarLabel.text = value;
        }
    }
    public int m_LvStarLabel_MsgId
    {
        get
        {
            if( null != m_LvStarLabel )
                return m_LvStarLabel.MsgId;
            // Returns 0 when no label is available, so callers cannot tell a missing label from
            // one whose MsgId is 0.
            return 0;
        }
        set
        {
            if( null != m_LvStarLabel )
                m_LvStarLabel.MsgId = value;
        }
    }
    public bool mLvDiamondLabel_Active
    {
        get
        {
            return null != mLvDiamondLabel && mLvDiamondLabel.gameObject.activeSelf;
        }
        set
        {
            if( null != mLvDiamondLabel )
                mLvDiamondLabel.gameObject.SetActive( value );
        }
    }
    public bool mLvDiamondLabel_enabled
    {
        get
        {
            return null != mLvDiamondLabel && mLvDiamondLabel.enabled;
        }
        set
        {
            if( null != mLvDiamondLabel )
                mLvDiamondLabel.enabled = value;
        }
    }
    public string mLvDiamondLabel_Text
    {
        get
        {
            if( null != mLvDiamondLabel )
                return mLvDiamondLabel.text;
            return string.Empty;
        }
        set
        {
            if( null != mLvDiamondLabel )
                mLvDiamondLabel.text = value;
        }
    }
    public int mLvDiamondLabel_MsgId
    {
        // Same 0 fallback as the star label's MsgId: a missing diamond label reads as MsgId 0.
        get
        {
            if( null != mLvDiamondLabel )
                return mLvDiamondLabel.MsgId;
            return 0;
        }
        set
        {
            if( null != mLvDiamondLabel )
                mLvDiamondLabel.MsgId = value;
        }
    }
    public bool mLvRMBLabel_Active
    {
        get
        {
            return null != mLvRMBLabel && mLvRMBLabel.gameObject.activeSelf;
        }
        set
        {
            if( null != mLvRMBLabel )
                mLvRMBLabel.gameObject.SetActive( value );
        }
    }
    public bool mLvRMBLabel_enabled
    {
        get
        {
            return null != mLvRMBLabel && mLvRMBLabel.enabled;
        }
        set
        {
            if( null != mLvRMBLabel )
                mLvRMBLabel.enabled = value;
        }
    }
    public string mLvRMBLabel_Text
    {
        get
        {
            if( null != mLvRMBLabel )
                return mLvRMBLabel.text;
            return string.Empty;
        }
        set
        {
            // Writes go to the default label when mLvRMBLabel was never bound, so the text never
            // shows on the real row.
            if( null != mLvRMBLabel )
                mLvRMBLabel.text = value;
        }
    }
    public int mLvRMBLabel_MsgId
    {
        get
        {
            if( null != mLvRMBLabel )
                return mLvRMBLabel.MsgId;
            return 0;
        }
        set
        {
            if( null != mLvRMBLabel )
                mLvRMBLabel.MsgId = value;
        }
    }
    public bool RedPackageLvTemplate_Active
    {
        get
        {
            // Toggles the GameObject that Init took from the UIProgramData. Before Init, it
            // toggles the shared default object instead.
            return null != RedPackageLvTemplate && RedPackageLvTemplate.activeSelf;
        }
        set
        {
            if( null != RedPackageLvTemplate )
                RedPackageLvTemplate.SetActive( value );
        }
    }

    #endregion
}
