/*
 * Binds a guide-overlay prefab to named fields: a hand, the two message positions next to it, a
 * mask background and mask root, a message group, and a top tip with its sprite background and
 * label. Init walks every UIProgramData under the root and matches each export entry's
 * VariableName to one field. Each property getter lazily swaps a missing or destroyed reference
 * for DefaultUIData's fallback object, so callers get that object instead of null. The accessors
 * in the second region show, hide or edit these objects through those getters, so they also work
 * before Init or without it.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class FunctionDirectUIData
{
    #region DirectDisplayUI  参考继承的数据结构
    /// <summary>
    /// Init sets this before its null check, so Init(null) clears it. Nothing else in this class
    /// reads it.
    /// </summary>
    public GameObject ObjectRoot;                                   // 根
    /// <summary>
    /// Init compares these names to UIExportData.VariableName with case-sensitive string equality.
    /// Renaming one without renaming the prefab's export leaves that field on the fallback object.
    /// </summary>
    private string mHand_Name = "mHand"; 
    private GameObject _mHand = null; 	// 新手引导的手
	public GameObject mHand
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
            // Unity's overloaded == also treats destroyed objects as null. So a field that was
            // never bound or was destroyed is replaced by DefaultUIData's object and cached; a
            // later Init call can still overwrite it.
            if (null == _mHand)
            {
                _mHand = DefaultUIData.GetDefaultObject();
            }
			return _mHand; 
		}
	}
    private string mHandLeftMsgPos_Name = "mHandLeftMsgPos"; 
    private GameObject _mHandLeftMsgPos = null; 	// 手在左边时提示的位置
	public GameObject mHandLeftMsgPos
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
            if (null == _mHandLeftMsgPos)
            {
                _mHandLeftMsgPos = DefaultUIData.GetDefaultObject();
            }
			return _mHandLeftMsgPos; 
		}
	}
    private string mHandRightMsgPos_Name = "mHandRightMsgPos"; 
    private GameObject _mHandRightMsgPos = null; 	// 手在右边时提示的位置
	public GameObject mHandRightMsgPos
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
            if (null == _mHandRightMsgPos)
            {
                _mHandRightMsgPos = DefaultUIData.GetDefaultObject();
            }
			return _mHandRightMsgPos; 
		}
	}
    private string mMaskBg_Name = "mMaskBg"; 
    private GameObject _mMaskBg = null; 	// 遮罩的背景
	public GameObject mMaskBg
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
            if (null == _mMaskBg)
            {
                _mMaskBg = DefaultUIData.GetDefaultObject();
            }
			return _mMaskBg; 
		}
	}
    private string mMaskGroup_Name = "mMaskGroup"; 
    private GameObject _mMaskGroup = null; 	// 遮罩根
	public GameObject mMaskGroup
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
            if (null == _mMaskGroup)
            {
                _mMaskGroup = DefaultUIData.GetDefaultObject();
            }
			return _mMaskGroup; 
		}
	}
    private string mMsgGroup_Name = "mMsgGroup"; 
    private GameObject _mMsgGroup = null; 	// 提示群组
	public GameObject mMsgGroup
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
            if (null == _mMsgGroup)
            {
                _mMsgGroup = DefaultUIData.GetDefaultObject();
            }
			return _mMsgGroup; 
		}
	}
    private string mTopTip_Name = "mTopTip"; 
    private GameObject _mTopTip = null; 	// 顶部提示根
	public GameObject mTopTip
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
            if (null == _mTopTip)
            {
                _mTopTip = DefaultUIData.GetDefaultObject();
            }
			return _mTopTip; 
		}
	}
    private string mTopTipBg_Name = "mTopTipBg"; 
    /// <summary>
    /// This component field is bound from the export entry's UIComponent, unlike the GameObject
    /// fields, which take the holder's GameObject.
    /// </summary>
    private UISlicedSprite _mTopTipBg = null; 	// 顶部提示的提示面板背景(自动扩展)
	public UISlicedSprite mTopTipBg
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
            if (null == _mTopTipBg)
            {
                _mTopTipBg = DefaultUIData.GetDefaultObject<UISlicedSprite>();
            }
			return _mTopTipBg; 
		}
	}
    private string mTopTipLabel_Name = "mTopTipLabel"; 
    private UILabel _mTopTipLabel = null; 	// 顶部提示的提示文本(自动扩展)
	public UILabel mTopTipLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
            if (null == _mTopTipLabel)
            {
                _mTopTipLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
			return _mTopTipLabel; 
		}
	}
	
	[MethodImpl(MethodImplOptions.NoInlining)]
    public void Init(GameObject InRoot)
    {
	    // Assigned before the null check, so passing null clears the root rather than keeping the
	    // old one.
	    ObjectRoot = InRoot;
		if (null == InRoot)
		{
	        return;
		}
		
	    // Side effect: the root is always activated, so a caller that wants it hidden must hide it
	    // after Init.
	    InRoot.SetActive(true);
		
	    // With includeInactive true, disabled children are found too, and components on InRoot
	    // itself are included.
	    UIProgramData[] UIProgramDataArray = InRoot.GetComponentsInChildren<UIProgramData>(true);
	    if (null == UIProgramDataArray || UIProgramDataArray.Length < 1)
	    {
	        return;
	    }

	    foreach (UIProgramData ChildData in UIProgramDataArray)
	    {
			// Holders with a null or empty export list bind nothing and are skipped.
			if (null == ChildData.ExportData || ChildData.ExportData.Length <= 0)
			{
				continue;
			}
			
	        foreach (UIExportData ExportData in ChildData.ExportData)
	        {
	            if (null == ExportData)
	            {
	                continue;
	            }
	            
	            // The continue statements send each entry to at most one field. If two entries
	            // share a name, the later one in the array wins. Fields whose name is missing here
	            // keep their earlier value, so a second Init on another root can leave references
	            // to the first root.
	            if (mHand_Name == ExportData.VariableName)
	            {
	                // GameObject fields take the GameObject that holds the UIProgramData, whatever
	                // that entry's UIComponent is.
	                _mHand = ChildData.gameObject;
	                continue;
	            }
	            if (mHandLeftMsgPos_Name == ExportData.VariableName)
	            {
	                _mHandLeftMsgPos = ChildData.gameObject;
	                continue;
	            }
	            if (mHandRightMsgPos_Name == ExportData.VariableName)
	            {
	                _mHandRightMsgPos = ChildData.gameObject;
	                continue;
	            }
	            if (mMaskBg_Name == ExportData.VariableName)
	            {
	                _mMaskBg = ChildData.gameObject;
	                continue;
	            }
	            if (mMaskGroup_Name == ExportData.VariableName)
	            {
	                _mMaskGroup = ChildData.gameObject;
	                continue;
	            }
	            if (mMsgGroup_Name == ExportData.VariableName)
	            {
	                _mMsgGroup = ChildData.gameObject;
	                continue;
	            }
	            if (mTopTip_Name == ExportData.VariableName)
	            {
	                _mTopTip = ChildData.gameObject;
	                continue;
	            }
	            if (mTopTipBg_Name == ExportData.VariableName)
	            {
	                // If the exported component is missing or of another type, 'as' yields null,
	                // and the getter then falls back to the default object.
	                _mTopTipBg = ExportData.UIComponent as UISlicedSprite;
	                continue;
	            }
	            if (mTopTipLabel_Name == ExportData.VariableName)
	            {
	                _mTopTipLabel = ExportData.UIComponent as UILabel;
	                continue;
	            }
				
	        }
	    }
	}
    #endregion
    #region Accessor  显示、隐藏访问器
    /// <summary>
    /// These getters read through the lazy properties. Reading an _Active flag can therefore cache
    /// the fallback object, and the null check fails only if that fallback is itself null.
    /// </summary>
    public bool mHand_Active
    {
		[MethodImpl(MethodImplOptions.NoInlining)]
        get { return (null != mHand && mHand.activeSelf); }
		[MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != mHand)
            {
                mHand.SetActive(value);
            }
        }
    }
    public bool mHandLeftMsgPos_Active
    {
		[MethodImpl(MethodImplOptions.NoInlining)]
        get { return (null != mHandLeftMsgPos && mHandLeftMsgPos.activeSelf); }
		[MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != mHandLeftMsgPos)
            {
                mHandLeftMsgPos.SetActive(value);
            }
        }
    }
    public bool mHandRightMsgPos_Active
    {
		[MethodImpl(MethodImplOptions.NoInlining)]
        get { return (null != mHandRightMsgPos && mHandRightMsgPos.activeSelf); }
		[MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != mHandRightMsgPos)
            {
                mHandRightMsgPos.SetActive(value);
            }
        }
    }
    public bool mMaskBg_Active
    {
		[MethodImpl(MethodImplOptions.NoInlining)]
        get { return (null != mMaskBg && mMaskBg.activeSelf); }
		[MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != mMaskBg)
            {
                mMaskBg.SetActive(value);
            }
        }
    }
    public bool mMaskGroup_Active
    {
		[MethodImpl(MethodImplOptions.NoInlining)]
        get { return (null != mMaskGroup && mMaskGroup.activeSelf); }
		[MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != mMaskGroup)
            {
                mMaskGroup.SetActive(value);
            }
        }
    }
    public bool mMsgGroup_Active
    {
		[MethodImpl(MethodImplOptions.NoInlining)]
        get { return (null != mMsgGroup && mMsgGroup.activeSelf); }
		[MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != mMsgGroup)
            {
                mMsgGroup.SetActive(value);
            }
        }
    }
    public bool mTopTip_Active
    {
		[MethodImpl(MethodImplOptions.NoInlining)]
        get { return (null != mTopTip && mTopTip.activeSelf); }
		[MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != mTopTip)
            {
                mTopTip.SetActive(value);
            }
        }
    }
    public bool mTopTipBg_Active
    {
		// _Active switches the sprite's whole GameObject, children included. The _enabled pair
		// below switches only the sprite component.
		[MethodImpl(MethodImplOptions.NoInlining)]
        get { return (null != mTopTipBg && mTopTipBg.gameObject.activeSelf); }
		[MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != mTopTipBg)
            {
                mTopTipBg.gameObject.SetActive(value);
            }
        }
    }
    public bool mTopTipBg_enabled
    {
		[MethodImpl(MethodImplOptions.NoInlining)]
        get { return (null != mTopTipBg && mTopTipBg.enabled); }
		[MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != mTopTipBg)
            {
                mTopTipBg.enabled = value;
            }
        }
    }
	public string mTopTipBg_spriteName
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
            // With no sprite available, the getter reads as an empty name and the setter does
            // nothing.
            if (null != mTopTipBg)
            {
                return mTopTipBg.spriteName;
            }
            return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != mTopTipBg)
            {
                mTopTipBg.spriteName = value;
            }
		}
	}
    /// <summary>
    /// _Active switches the label's whole GameObject. The _enabled pair below switches only the
    /// label component.
    /// </summary>
    public bool mTopTipLabel_Active
    {
		[MethodImpl(MethodImplOptions.NoInlining)]
        get { return (null != mTopTipLabel && mTopTipLabel.gameObject.activeSelf); }
		[MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != mTopTipLabel)
            {
                mTopTipLabel.gameObject.SetActive(value);
            }
        }
    }
    public bool mTopTipLabel_enabled
    {
		[MethodImpl(MethodImplOptions.NoInlining)]
        get { return (null != mTopTipLabel && mTopTipLabel.enabled); }
		[MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != mTopTipLabel)
            {
                mTopTipLabel.enabled = value;
            }
        }
    }
	public string mTopTipLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
            if (null != mTopTipLabel)
            {
                return mTopTipLabel.text;
            }
            return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != mTopTipLabel)
            {
                mTopTipLabel.text = value;
            }
		}
	}
	/// <summary>
	/// With no label this reads 0 and setting it does nothing, so 0 cannot be told apart from a
	/// real MsgId of 0.
	/// </summary>
	public int mTopTipLabel_MsgId
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
        get 
        {
            if (null != mTopTipLabel)
            {
                return mTopTipLabel.MsgId;
            }
            return 0;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (null != mTopTipLabel)
            {
                mTopTipLabel.MsgId = value;
            }
		}
	}
    #endregion
}
