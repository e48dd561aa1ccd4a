/*
 * Binds named widgets of one UI screen by scanning the UIProgramData components under a root
 * object and matching each export entry's VariableName against a fixed set of names, then exposes
 * those widgets through null-guarded wrapper properties. Init fills the private backing fields,
 * and each public getter lazily substitutes the result of DefaultUIData.GetDefaultObject when a
 * field is still null, so callers get a value even for names the root never exported. The _Active,
 * _enabled and _Text properties all go through those getters, so they share the same cached
 * widgets and fallback. Calling Init after a getter has already cached a fallback replaces it for
 * every name the root exports.
 */
using UnityEngine;
using System.Runtime.CompilerServices;
public class GUIRandomTaskData
{
	/// <summary>
	/// Assigned only as the last step of Init, so it stays null when Init gets a null root or finds
	/// no UIProgramData under it.
	/// </summary>
	public GameObject ObjectRoot;

	/// <summary>
	/// Compared with UIExportData.VariableName in Init, and the other _Name fields are used the
	/// same way; renaming the exported variable in the UI data without updating this string leaves
	/// the widget bound to the fallback object.
	/// </summary>
	private string mBeginBtn_Name = "BeginBtn";
	/// <summary>
	/// Written directly by Init, bypassing the getter, so a match there is never overwritten by the
	/// fallback.
	/// </summary>
	private GameObject _mBeginBtn = null;
	public GameObject mBeginBtn
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			// Unity's overloaded equality also treats a destroyed GameObject as null, so a widget
			// destroyed after Init is swapped for the default object on the next access.
			if (null == _mBeginBtn)
			{
				_mBeginBtn = DefaultUIData.GetDefaultObject();
			}
			return _mBeginBtn;
		}
		
	}

	private string mBuyTimesBtn_Name = "BuyTimesBtn";
	private GameObject _mBuyTimesBtn = null;
	public GameObject mBuyTimesBtn
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null == _mBuyTimesBtn)
			{
				_mBuyTimesBtn = DefaultUIData.GetDefaultObject();
			}
			return _mBuyTimesBtn;
		}
		
	}

	private string mDraggableLoopPanel_Name = "DraggableLoopPanel";
	/// <summary>
	/// Holds the component itself rather than its GameObject, so the panel properties below reach
	/// the GameObject through .gameObject.
	/// </summary>
	private DraggableLoopPanel _mDraggableLoopPanel = null;
	public DraggableLoopPanel mDraggableLoopPanel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null == _mDraggableLoopPanel)
			{
				// Uses the generic overload so the fallback has the component type the field
				// needs.
				_mDraggableLoopPanel = DefaultUIData.GetDefaultObject<DraggableLoopPanel>();
			}
			return _mDraggableLoopPanel;
		}
		
	}

	private string mFinishBtn_Name = "FinishBtn";
	private GameObject _mFinishBtn = null;
	public GameObject mFinishBtn
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null == _mFinishBtn)
			{
				_mFinishBtn = DefaultUIData.GetDefaultObject();
			}
			return _mFinishBtn;
		}
		
	}

	private string mGoShopBtn_Name = "GoShopBtn";
	private GameObject _mGoShopBtn = null;
	public GameObject mGoShopBtn
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null == _mGoShopBtn)
			{
				_mGoShopBtn = DefaultUIData.GetDefaultObject();
			}
			return _mGoShopBtn;
		}
		
	}

	private string mNumLabel_Name = "NumLabel";
	/// <summary>
	/// Label fields hold the UILabel component taken from the export entry's UIComponent, unlike
	/// button fields, which hold the GameObject carrying the UIProgramData.
	/// </summary>
	private UILabel _mNumLabel = null;
	public UILabel mNumLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null == _mNumLabel)
			{
				_mNumLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _mNumLabel;
		}
		
	}

	private string mPerfCouponLabel_Name = "PerfCouponLabel";
	private UILabel _mPerfCouponLabel = null;
	public UILabel mPerfCouponLabel
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null == _mPerfCouponLabel)
			{
				_mPerfCouponLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _mPerfCouponLabel;
		}
		
	}

	private string mQuickPassBtn_Name = "QuickPassBtn";
	private GameObject _mQuickPassBtn = null;
	public GameObject mQuickPassBtn
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null == _mQuickPassBtn)
			{
				_mQuickPassBtn = DefaultUIData.GetDefaultObject();
			}
			return _mQuickPassBtn;
		}
		
	}

	private string mReward1Label_Name = "Reward1Label";
	private UILabel _mReward1Label = null;
	public UILabel mReward1Label
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null == _mReward1Label)
			{
				_mReward1Label = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _mReward1Label;
		}
		
	}

	private string mReward2Label_Name = "Reward2Label";
	private UILabel _mReward2Label = null;
	public UILabel mReward2Label
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null == _mReward2Label)
			{
				_mReward2Label = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _mReward2Label;
		}
		
	}

	private string mShowCopy_Name = "ShowCopy";
	private GameObject _mShowCopy = null;
	public GameObject mShowCopy
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if (null == _mShowCopy)
			{
				_mShowCopy = DefaultUIData.GetDefaultObject();
			}
			return _mShowCopy;
		}
		
	}


	/// <summary>
	/// Walks every UIProgramData under the root and each of its ExportData entries, assigning a
	/// backing field whenever an entry's VariableName equals one of the _Name strings. If several
	/// entries share a name, the last one visited wins.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Init(GameObject InRoot)
	{
		// A null root leaves all fields and ObjectRoot untouched, so the getters fall back to
		// default objects.
		if (null == InRoot) return;

		// The root stays active after Init returns, whatever its state before.
		InRoot.SetActive(true);
		// Passing true includes inactive children, and Unity's GetComponentsInChildren also
		// returns a matching component on the root itself.
		UIProgramData [] UIPrograms = InRoot.GetComponentsInChildren<UIProgramData>(true);
		// Returning here also skips the ObjectRoot assignment at the end.
		if (UIPrograms == null || UIPrograms.Length < 1) return;
		for (int i = 0; i < UIPrograms.Length; ++i)
		{
			UIProgramData UIProgram = UIPrograms[i];
			// Components with no export list, or an empty one, contribute nothing and are skipped.
			if (UIProgram.ExportData == null) continue;
			if (UIProgram.ExportData.Length <= 0) continue;
			for (int j = 0; j < UIProgram.ExportData.Length; ++j)
			{
				UIExportData UIExport = UIProgram.ExportData[j];
				// Each entry matches at most one name, because every match ends with continue, and
				// an entry whose name matches nothing is ignored.
				if (UIExport == null) continue;
				if (mBeginBtn_Name == UIExport.VariableName) 
				{
					// Button-style widgets bind to the GameObject owning the UIProgramData, not to
					// UIExport.UIComponent, so the entry's component type does not matter for
					// them.
					_mBeginBtn = UIProgram.gameObject; 
					continue;
				}
				if (mBuyTimesBtn_Name == UIExport.VariableName) 
				{
					_mBuyTimesBtn = UIProgram.gameObject; 
					continue;
				}
				if (mDraggableLoopPanel_Name == UIExport.VariableName) 
				{
					// The as cast yields null when the exported component is not a
					// DraggableLoopPanel, and the getter then supplies the fallback instead.
					_mDraggableLoopPanel = UIExport.UIComponent as DraggableLoopPanel; 
					continue;
				}
				if (mFinishBtn_Name == UIExport.VariableName) 
				{
					_mFinishBtn = UIProgram.gameObject; 
					continue;
				}
				if (mGoShopBtn_Name == UIExport.VariableName) 
				{
					_mGoShopBtn = UIProgram.gameObject; 
					continue;
				}
				if (mNumLabel_Name == UIExport.VariableName) 
				{
					// Same cast rule as the panel: a mismatched component type leaves the field
					// null until the getter fills it.
					_mNumLabel = UIExport.UIComponent as UILabel; 
					continue;
				}
				if (mPerfCouponLabel_Name == UIExport.VariableName) 
				{
					_mPerfCouponLabel = UIExport.UIComponent as UILabel; 
					continue;
				}
				if (mQuickPassBtn_Name == UIExport.VariableName) 
				{
					_mQuickPassBtn = UIProgram.gameObject; 
					continue;
				}
				if (mReward1Label_Name == UIExport.VariableName) 
				{
					_mReward1Label = UIExport.UIComponent as UILabel; 
					continue;
				}
				if (mReward2Label_Name == UIExport.VariableName) 
				{
					_mReward2Label = UIExport.UIComponent as UILabel; 
					continue;
				}
				if (mShowCopy_Name == UIExport.VariableName) 
				{
					_mShowCopy = UIProgram.gameObject; 
					continue;
				}
			}
		}
		
		// Set only after the scan completes, so a non-null ObjectRoot shows Init got past the
		// early returns.
		ObjectRoot = InRoot;
	}


	/// <summary>
	/// Reads and writes go through the public getter, so they act on the fallback object when
	/// nothing was bound.
	/// </summary>
	public bool mBeginBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return ((null != mBeginBtn) && (mBeginBtn.activeSelf)); }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mBeginBtn)
			{
				mBeginBtn.SetActive(value);
			}
		}
	}
	

	public bool mBuyTimesBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return ((null != mBuyTimesBtn) && (mBuyTimesBtn.activeSelf)); }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mBuyTimesBtn)
			{
				mBuyTimesBtn.SetActive(value);
			}
		}
	}
	

	public bool mDraggableLoopPanel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return ((null != mDraggableLoopPanel) && (mDraggableLoopPanel.gameObject.activeSelf)); }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mDraggableLoopPanel)
			{
				mDraggableLoopPanel.gameObject.SetActive(value);
			}
		}
	}
	
	public bool mDraggableLoopPanel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return ((null != mDraggableLoopPanel) && (mDraggableLoopPanel.enabled)); }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mDraggableLoopPanel)
			{
				mDraggableLoopPanel.enabled = value;
			}
		}
	}
	

	public bool mFinishBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return ((null != mFinishBtn) && (mFinishBtn.activeSelf)); }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mFinishBtn)
			{
				mFinishBtn.SetActive(value);
			}
		}
	}
	

	public bool mGoShopBtn_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return ((null != mGoShopBtn) && (mGoShopBtn.activeSelf)); }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mGoShopBtn)
			{
				mGoShopBtn.SetActive(value);
			}
		}
	}
	

	public bool mNumLabel_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return ((null != mNumLabel) && (mNumLabel.gameObject.activeSelf)); }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mNumLabel)
			{
				mNumLabel.gameObject.SetActive(value);
			}
		}
	}
	
	/// <summary>
	/// Enabling or disabling the UILabel component leaves its GameObject active, unlike
	/// mNumLabel_Active.
	/// </summary>
	public bool mNumLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return ((null != mNumLabel) && (mNumLabel.enabled)); }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mNumLabel)
			{
				mNumLabel.enabled = value;
			}
		}
	}
	public string mNumLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if(null != mNumLabel)
			{
				 return mNumLabel.text;
			}
			// Returns an empty string rather than null, so callers can use the text without a null
			// check.
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			// Setting the text is silently ignored only if both the bound label and the fallback
			// are null.
			if(null != mNumLabel)
			{
				mNumLabel.text = value;
			}
		}
	}
	

	public bool mPerfCouponLabel_Active
	{
		// Reflects the label's GameObject flag, not the component's enabled state that
		// mPerfCouponLabel_enabled reports.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return ((null != mPerfCouponLabel) && (mPerfCouponLabel.gameObject.activeSelf)); }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mPerfCouponLabel)
			{
				mPerfCouponLabel.gameObject.SetActive(value);
			}
		}
	}
	
	public bool mPerfCouponLabel_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return ((null != mPerfCouponLabel) && (mPerfCouponLabel.enabled)); }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mPerfCouponLabel)
			{
				mPerfCouponLabel.enabled = value;
			}
		}
	}
	/// <summary>
	/// Same read and write rules as mNumLabel_Text, applied to the coupon label.
	/// </summary>
	public string mPerfCouponLabel_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if(null != mPerfCouponLabel)
			{
				 return mPerfCouponLabel.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if(null != mPerfCouponLabel)
			{
				mPerfCouponLabel.text = value;
			}
		}
	}
	

	public bool mQuickPassBtn_Active
	{
		// Like the other button properties, the getter is false when no object exists, and the
		// setter does nothing in that case.
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return ((null != mQuickPassBtn) && (mQuickPassBtn.activeSelf)); }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mQuickPassBtn)
			{
				mQuickPassBtn.SetActive(value);
			}
		}
	}
	

	/// <summary>
	/// Setting this to false hides the label's whole GameObject along with any children under it.
	/// </summary>
	public bool mReward1Label_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return ((null != mReward1Label) && (mReward1Label.gameObject.activeSelf)); }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mReward1Label)
			{
				mReward1Label.gameObject.SetActive(value);
			}
		}
	}
	
	public bool mReward1Label_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return ((null != mReward1Label) && (mReward1Label.enabled)); }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mReward1Label)
			{
				mReward1Label.enabled = value;
			}
		}
	}
	/// <summary>
	/// Reads give an empty string when there is no label; writes then do nothing.
	/// </summary>
	public string mReward1Label_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if(null != mReward1Label)
			{
				 return mReward1Label.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if(null != mReward1Label)
			{
				mReward1Label.text = value;
			}
		}
	}
	

	public bool mReward2Label_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return ((null != mReward2Label) && (mReward2Label.gameObject.activeSelf)); }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mReward2Label)
			{
				mReward2Label.gameObject.SetActive(value);
			}
		}
	}
	
	public bool mReward2Label_enabled
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return ((null != mReward2Label) && (mReward2Label.enabled)); }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mReward2Label)
			{
				mReward2Label.enabled = value;
			}
		}
	}
	/// <summary>
	/// Works the same way as the Reward1 text property, on the second reward label.
	/// </summary>
	public string mReward2Label_Text
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get 
		{
			if(null != mReward2Label)
			{
				 return mReward2Label.text;
			}
			return string.Empty;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set 
		{
			if(null != mReward2Label)
			{
				mReward2Label.text = value;
			}
		}
	}
	

	/// <summary>
	/// The last of the GameObject wrappers, with the same lazy fallback through mShowCopy and the
	/// same null guard on both accessors.
	/// </summary>
	public bool mShowCopy_Active
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get { return ((null != mShowCopy) && (mShowCopy.activeSelf)); }
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
			if (null != mShowCopy)
			{
				mShowCopy.SetActive(value);
			}
		}
	}
	

}
