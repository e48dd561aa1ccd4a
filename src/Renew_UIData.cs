/*
 * Binds named widgets under a UI root to typed fields and wraps them in null-guarded properties.
 * Init walks every UIProgramData under the root and matches each export entry's VariableName
 * against fixed name strings. For each match it stores either the exported component or the
 * GameObject carrying the UIProgramData. Each widget getter returns that stored reference, or else
 * caches a substitute from DefaultUIData.GetDefaultObject, so it can be read before Init or when a
 * name is absent. The _Active, _enabled, _Text, _MsgId and _spriteName wrappers go through those
 * getters.
 */
using UnityEngine;
/// <summary>
/// ObjectRoot is simply the last root passed to Init, and it is kept even when that root is null.
/// </summary>
public class Renew_UIData 
{
	public UnityEngine.GameObject ObjectRoot;
	/// <summary>
	/// Each *_Name string is the VariableName that Init looks for; if an exported variable is
	/// renamed and the matching string here is not, that field stays unbound.
	/// </summary>
	private string btnIcon_Name = "btnIcon"; 
	/// <summary>
	/// Backing field filled by Init or, failing that, by the btnIcon getter; nothing clears it
	/// between Init calls.
	/// </summary>
	UISlicedSprite _btnIcon;
	private string itemInfoLabel_Name = "itemInfoLabel"; 
	UILabel _itemInfoLabel;
	private string itemTips_Name = "itemTips"; 
	UnityEngine.GameObject _itemTips;
	private string mark_30day_Name = "mark_30day"; 
	UnityEngine.GameObject _mark_30day;
	private string mark_7day_Name = "mark_7day"; 
	UnityEngine.GameObject _mark_7day;
	private string mark_forever_Name = "mark_forever"; 
	UnityEngine.GameObject _mark_forever;
	private string moneyCount_Name = "moneyCount"; 
	UILabel _moneyCount;
	private string moneyIcon_Name = "moneyIcon"; 
	UISprite _moneyIcon;
	private string renewBtn_Name = "renewBtn"; 
	UnityEngine.GameObject _renewBtn;
	private string renewItemContent_Name = "renewItemContent"; 
	UIItemContent _renewItemContent;
	private string time_30dayGO_Name = "time_30dayGO"; 
	UnityEngine.GameObject _time_30dayGO;
	private string time_7dayGO_Name = "time_7dayGO"; 
	UnityEngine.GameObject _time_7dayGO;
	private string time_foreverGO_Name = "time_foreverGO"; 
	UnityEngine.GameObject _time_foreverGO;
	
	/// <summary>
	/// Lazy getter: while _btnIcon is null (never bound, or bound by an 'as' cast that failed), it
	/// asks DefaultUIData for a UISlicedSprite and caches the result; if that also gives null, the
	/// request repeats on the next read.
	/// </summary>
	public UISlicedSprite btnIcon {
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _btnIcon)
			{
				_btnIcon = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			}
			return _btnIcon; 
		}
	}
	
	public UILabel itemInfoLabel {
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _itemInfoLabel)
			{
				_itemInfoLabel = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _itemInfoLabel; 
		}
	}
	
	/// <summary>
	/// GameObject-typed members use the non-generic GetDefaultObject overload, so their substitute
	/// is a plain GameObject rather than a component.
	/// </summary>
	public UnityEngine.GameObject itemTips {
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _itemTips)
			{
				_itemTips = DefaultUIData.GetDefaultObject();
			}
			return _itemTips; 
		}
	}
	
	public UnityEngine.GameObject mark_30day {
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _mark_30day)
			{
				_mark_30day = DefaultUIData.GetDefaultObject();
			}
			return _mark_30day; 
		}
	}
	
	public UnityEngine.GameObject mark_7day {
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _mark_7day)
			{
				_mark_7day = DefaultUIData.GetDefaultObject();
			}
			return _mark_7day; 
		}
	}
	
	public UnityEngine.GameObject mark_forever {
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _mark_forever)
			{
				_mark_forever = DefaultUIData.GetDefaultObject();
			}
			return _mark_forever; 
		}
	}
	
	/// <summary>
	/// Bound from the entry named moneyCount; falls back to a default UILabel in the same way as
	/// itemInfoLabel.
	/// </summary>
	public UILabel moneyCount {
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _moneyCount)
			{
				_moneyCount = DefaultUIData.GetDefaultObject<UILabel>();
			}
			return _moneyCount; 
		}
	}
	
	public UISprite moneyIcon {
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _moneyIcon)
			{
				_moneyIcon = DefaultUIData.GetDefaultObject<UISprite>();
			}
			return _moneyIcon; 
		}
	}
	
	public UnityEngine.GameObject renewBtn {
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _renewBtn)
			{
				_renewBtn = DefaultUIData.GetDefaultObject();
			}
			return _renewBtn; 
		}
	}
	
	/// <summary>
	/// Same lazy pattern, with UIItemContent as the substitute type.
	/// </summary>
	public UIItemContent renewItemContent {
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _renewItemContent)
			{
				_renewItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
			}
			return _renewItemContent; 
		}
	}
	
	public UnityEngine.GameObject time_30dayGO {
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _time_30dayGO)
			{
				_time_30dayGO = DefaultUIData.GetDefaultObject();
			}
			return _time_30dayGO; 
		}
	}
	
	public UnityEngine.GameObject time_7dayGO {
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _time_7dayGO)
			{
				_time_7dayGO = DefaultUIData.GetDefaultObject();
			}
			return _time_7dayGO; 
		}
	}
	
	public UnityEngine.GameObject time_foreverGO {
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if(null == _time_foreverGO)
			{
				_time_foreverGO = DefaultUIData.GetDefaultObject();
			}
			return _time_foreverGO; 
		}
	}
	

    /// <summary>
    /// Call this before relying on the widget getters. A getter read earlier has already cached a
    /// substitute, and Init overwrites that cache for every name it finds. Names not found keep
    /// whatever was cached before, including references from an earlier root.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Init(UnityEngine.GameObject InRoot)
	{
		// ObjectRoot is assigned before the null check, so Init(null) clears it while leaving
		// every widget field as it was.
		ObjectRoot = InRoot;
		if( null == InRoot) { return; }
		// The root is switched active and stays that way after Init returns; the includeInactive
		// argument below still picks up inactive descendants.
		InRoot.SetActive(true);
		// Includes components on InRoot itself as well as on all descendants, active or not.
		UIProgramData[] allData = InRoot.GetComponentsInChildren<UIProgramData>(true);
		// An empty result leaves every field untouched.
		if(null == allData || allData.Length < 1){ return; } 
		for(int i = 0 ; i < allData.Length; ++i)
		{
			UIProgramData	curProData = allData[i];
			// A UIProgramData with no ExportData array contributes nothing; a null entry inside
			// the array is skipped the same way just below.
			if(null == curProData.ExportData) { continue; } 
			for(int j = 0 ; j < curProData.ExportData.Length; ++j)
			{
				UIExportData	curExportData = curProData.ExportData[j];
				if(null == curExportData){ continue; } 
				// Each entry is compared with the names in turn, and continue stops at the first
				// match. String == is an ordinal comparison, so case must match exactly. If two
				// entries share a name, the one scanned later wins.
				if(btnIcon_Name == curExportData.VariableName)
				{
					// The 'as' cast gives null when UIComponent is not a UISlicedSprite, and the
					// getter then substitutes a default object.
					_btnIcon = curExportData.UIComponent as UISlicedSprite;
					continue;
				}
				if(itemInfoLabel_Name == curExportData.VariableName)
				{
					_itemInfoLabel = curExportData.UIComponent as UILabel;
					continue;
				}
				if(itemTips_Name == curExportData.VariableName)
				{
					// For GameObject fields the exported UIComponent is ignored and the field
					// takes the GameObject carrying this UIProgramData, so the export entry must
					// sit on the object meant to be shown or hidden.
					_itemTips = curProData.gameObject;
					continue;
				}
				if(mark_30day_Name == curExportData.VariableName)
				{
					_mark_30day = curProData.gameObject;
					continue;
				}
				if(mark_7day_Name == curExportData.VariableName)
				{
					_mark_7day = curProData.gameObject;
					continue;
				}
				if(mark_forever_Name == curExportData.VariableName)
				{
					_mark_forever = curProData.gameObject;
					continue;
				}
				if(moneyCount_Name == curExportData.VariableName)
				{
					// Typed like itemInfoLabel: a UIComponent that is not a UILabel leaves
					// _moneyCount null.
					_moneyCount = curExportData.UIComponent as UILabel;
					continue;
				}
				if(moneyIcon_Name == curExportData.VariableName)
				{
					_moneyIcon = curExportData.UIComponent as UISprite;
					continue;
				}
				if(renewBtn_Name == curExportData.VariableName)
				{
					_renewBtn = curProData.gameObject;
					continue;
				}
				if(renewItemContent_Name == curExportData.VariableName)
				{
					// A failed cast here leaves the field null until renewItemContent is read and
					// a default is substituted.
					_renewItemContent = curExportData.UIComponent as UIItemContent;
					continue;
				}
				if(time_30dayGO_Name == curExportData.VariableName)
				{
					// The three time_*GO objects and the three mark_* objects are each bound on
					// their own; nothing here keeps only one of them active.
					_time_30dayGO = curProData.gameObject;
					continue;
				}
				if(time_7dayGO_Name == curExportData.VariableName)
				{
					_time_7dayGO = curProData.gameObject;
					continue;
				}
				if(time_foreverGO_Name == curExportData.VariableName)
				{
					_time_foreverGO = curProData.gameObject;
					continue;
				}
			}
		}
	}

    /// <summary>
    /// Calls the btnIcon getter, so reading or writing this before Init can create and cache a
    /// substitute; the false fallback is reached only when DefaultUIData also returns null.
    /// </summary>
    public bool btnIcon_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null != btnIcon ? btnIcon.gameObject.activeSelf : false; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != btnIcon) btnIcon.gameObject.SetActive(value); }
    }
    public bool btnIcon_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null != btnIcon ? btnIcon.enabled : false; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != btnIcon) btnIcon.enabled = value; }
    }
    /// <summary>
    /// Returns string.Empty when no sprite is available; the setter hands the name straight to the
    /// sprite without checking it.
    /// </summary>
    public string btnIcon_spriteName
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null != btnIcon ? btnIcon.spriteName : string.Empty; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != btnIcon) btnIcon.spriteName = value; }
    }
    public bool itemInfoLabel_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null != itemInfoLabel ? itemInfoLabel.gameObject.activeSelf : false; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != itemInfoLabel) itemInfoLabel.gameObject.SetActive(value); }
    }
    public bool itemInfoLabel_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null != itemInfoLabel ? itemInfoLabel.enabled : false; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != itemInfoLabel) itemInfoLabel.enabled = value; }
    }
    /// <summary>
    /// When itemInfoLabel was never bound, a write lands on the cached default label rather than
    /// being dropped, so the text does not reach the real widget.
    /// </summary>
    public string itemInfoLabel_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null != itemInfoLabel ? itemInfoLabel.text : string.Empty; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != itemInfoLabel) itemInfoLabel.text = value; }
    }

    /// <summary>
    /// Returns 0 both for a missing label and for a label whose MsgId is 0.
    /// </summary>
    public int itemInfoLabel_MsgId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null != itemInfoLabel ? itemInfoLabel.MsgId : 0; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != itemInfoLabel) itemInfoLabel.MsgId = value; }
    }

    /// <summary>
    /// itemTips is itself a GameObject, so activeSelf and SetActive apply to it directly rather
    /// than through .gameObject.
    /// </summary>
    public bool itemTips_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null != itemTips ? itemTips.activeSelf : false; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != itemTips) itemTips.SetActive(value); }
    }
    /// <summary>
    /// Reports only mark_30day's own flag; it can read true while an inactive parent still hides
    /// the object.
    /// </summary>
    public bool mark_30day_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null != mark_30day ? mark_30day.activeSelf : false; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != mark_30day) mark_30day.SetActive(value); }
    }
    public bool mark_7day_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null != mark_7day ? mark_7day.activeSelf : false; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != mark_7day) mark_7day.SetActive(value); }
    }
    public bool mark_forever_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null != mark_forever ? mark_forever.activeSelf : false; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != mark_forever) mark_forever.SetActive(value); }
    }
    public bool moneyCount_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null != moneyCount ? moneyCount.gameObject.activeSelf : false; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != moneyCount) moneyCount.gameObject.SetActive(value); }
    }
    public bool moneyCount_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null != moneyCount ? moneyCount.enabled : false; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != moneyCount) moneyCount.enabled = value; }
    }
    public string moneyCount_Text
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null != moneyCount ? moneyCount.text : string.Empty; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != moneyCount) moneyCount.text = value; }
    }

    /// <summary>
    /// Same fallback as itemInfoLabel_MsgId: 0 only when neither a bound label nor a default label
    /// exists.
    /// </summary>
    public int moneyCount_MsgId
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null != moneyCount ? moneyCount.MsgId : 0; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != moneyCount) moneyCount.MsgId = value; }
    }

    public bool moneyIcon_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null != moneyIcon ? moneyIcon.gameObject.activeSelf : false; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != moneyIcon) moneyIcon.gameObject.SetActive(value); }
    }
    public bool moneyIcon_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null != moneyIcon ? moneyIcon.enabled : false; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != moneyIcon) moneyIcon.enabled = value; }
    }
    /// <summary>
    /// Same as btnIcon_spriteName, applied to the UISprite moneyIcon.
    /// </summary>
    public string moneyIcon_spriteName
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null != moneyIcon ? moneyIcon.spriteName : string.Empty; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != moneyIcon) moneyIcon.spriteName = value; }
    }
    /// <summary>
    /// renewBtn is the GameObject holding the UIProgramData that exported it, so this shows or
    /// hides that whole object and its children.
    /// </summary>
    public bool renewBtn_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null != renewBtn ? renewBtn.activeSelf : false; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != renewBtn) renewBtn.SetActive(value); }
    }

    /// <summary>
    /// Setting false deactivates the renewItemContent GameObject, whereas renewItemContent_enabled
    /// below only disables the component.
    /// </summary>
    public bool renewItemContent_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null != renewItemContent ? renewItemContent.gameObject.activeSelf : false; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != renewItemContent) renewItemContent.gameObject.SetActive(value); }
    }
    public bool renewItemContent_enabled
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null != renewItemContent ? renewItemContent.enabled : false; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != renewItemContent) renewItemContent.enabled = value; }
    }


    /// <summary>
    /// Acts only on its own object, like the other time_* properties; activating one does not
    /// deactivate the others.
    /// </summary>
    public bool time_30dayGO_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null != time_30dayGO ? time_30dayGO.activeSelf : false; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != time_30dayGO) time_30dayGO.SetActive(value); }
    }
    public bool time_7dayGO_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null != time_7dayGO ? time_7dayGO.activeSelf : false; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != time_7dayGO) time_7dayGO.SetActive(value); }
    }
    public bool time_foreverGO_Active
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return null != time_foreverGO ? time_foreverGO.activeSelf : false; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { if (null != time_foreverGO) time_foreverGO.SetActive(value); }
    }


}
