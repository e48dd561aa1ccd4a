/*
 * Binds a wedding-list cell's widgets by name and fills them from a WeddingNotice. Init walks the
 * UIProgramData components under a root and stores either the host GameObject or the exported
 * component in the field whose _Name string equals the export's VariableName. Each lazy getter
 * falls back to a DefaultUIData object when nothing was bound, and the wrapper properties add a
 * null check on top of that. The list then drives the cell through the overrides: OnSetInitShow
 * blanks it, OnSetCellData fills it, OnHideList hides it, and OnDelete destroys its template. Init
 * has to run before any getter is read, or the cell keeps working on placeholders.
 */
using UnityEngine;
using Thrift.Protocol;
using IxbeLix;

/// <summary>
/// A list cell whose base class calls the overrides at the bottom. The public _Active, _enabled,
/// _Text and similar properties are how callers reach the bound widgets.
/// </summary>
public class ChurchItem : CommonListItemCopy
{
	/// <summary>
	/// Each _Name string is the key that Init compares, by value, against
	/// UIExportData.VariableName. Renaming one without renaming the exported variable leaves that
	/// field unbound.
	/// </summary>
	string BeginState_Name = "BeginState";
	/// <summary>
	/// Holds the bound object, or null until either Init binds it or the getter caches the default.
	/// </summary>
	private UnityEngine.GameObject _BeginState = null;
	public UnityEngine.GameObject BeginState
	{
		get
		{
			// Once the default object is cached here, every later read returns it until Init
			// writes a real object into the field. Unity's == treats a destroyed object as null,
			// so a destroyed binding is also replaced by the default on the next read.
			if (null == _BeginState)
				_BeginState = DefaultUIData.GetDefaultObject();
			return _BeginState;
		}
	}

	string ChurchFeMalePlayerTitle_Name = "ChurchFeMalePlayerTitle";
	/// <summary>
	/// Bound from export.UIComponent through an as-cast, so a component of the wrong type leaves
	/// this null and the getter supplies the default instead.
	/// </summary>
	private UIPlayerTitle _ChurchFeMalePlayerTitle = null;
	public UIPlayerTitle ChurchFeMalePlayerTitle
	{
		get
		{
			if (null == _ChurchFeMalePlayerTitle)
				_ChurchFeMalePlayerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
			return _ChurchFeMalePlayerTitle;
		}
	}

	string ChurchItemBG_Name = "ChurchItemBG";
	private UISlicedSprite _ChurchItemBG = null;
	public UISlicedSprite ChurchItemBG
	{
		get
		{
			if (null == _ChurchItemBG)
				_ChurchItemBG = DefaultUIData.GetDefaultObject<UISlicedSprite>();
			return _ChurchItemBG;
		}
	}

	string ChurchItemBtn_Name = "ChurchItemBtn";
	/// <summary>
	/// Bound to the GameObject that hosts the matching UIProgramData, not to a component.
	/// </summary>
	private UnityEngine.GameObject _ChurchItemBtn = null;
	public UnityEngine.GameObject ChurchItemBtn
	{
		get
		{
			if (null == _ChurchItemBtn)
				_ChurchItemBtn = DefaultUIData.GetDefaultObject();
			return _ChurchItemBtn;
		}
	}

	string ChurchItemBtnEvt_Name = "ChurchItemBtnEvt";
	/// <summary>
	/// Carries the click payload that OnSetCellData sets, the notice as param 1 and this cell as
	/// param 2.
	/// </summary>
	private MonoToScriptParam2Event _ChurchItemBtnEvt = null;
	public MonoToScriptParam2Event ChurchItemBtnEvt
	{
		get
		{
			if (null == _ChurchItemBtnEvt)
				_ChurchItemBtnEvt = DefaultUIData.GetDefaultObject<MonoToScriptParam2Event>();
			return _ChurchItemBtnEvt;
		}
	}

	string ChurchItemBtnSelected_Name = "ChurchItemBtnSelected";
	private UIStateContents _ChurchItemBtnSelected = null;
	public UIStateContents ChurchItemBtnSelected
	{
		get
		{
			if (null == _ChurchItemBtnSelected)
				_ChurchItemBtnSelected = DefaultUIData.GetDefaultObject<UIStateContents>();
			return _ChurchItemBtnSelected;
		}
	}

	string ChurchItemTabCtrl_Name = "ChurchItemTabCtrl";
	private UITabcrtlContents _ChurchItemTabCtrl = null;
	public UITabcrtlContents ChurchItemTabCtrl
	{
		get
		{
			if (null == _ChurchItemTabCtrl)
				_ChurchItemTabCtrl = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
			return _ChurchItemTabCtrl;
		}
	}

	string ChurchItemTemplate_Name = "ChurchItemTemplate";
	/// <summary>
	/// The cell's root object, shown and hidden by the list callbacks and destroyed by Delete.
	/// </summary>
	private UnityEngine.GameObject _ChurchItemTemplate = null;
	public UnityEngine.GameObject ChurchItemTemplate
	{
		get
		{
			if (null == _ChurchItemTemplate)
				_ChurchItemTemplate = DefaultUIData.GetDefaultObject();
			return _ChurchItemTemplate;
		}
	}

	string ChurchItemTop_Name = "ChurchItemTop";
	private UnityEngine.GameObject _ChurchItemTop = null;
	public UnityEngine.GameObject ChurchItemTop
	{
		get
		{
			if (null == _ChurchItemTop)
				_ChurchItemTop = DefaultUIData.GetDefaultObject();
			return _ChurchItemTop;
		}
	}

	string ChurchMalePlayerTitle_Name = "ChurchMalePlayerTitle";
	private UIPlayerTitle _ChurchMalePlayerTitle = null;
	public UIPlayerTitle ChurchMalePlayerTitle
	{
		get
		{
			if (null == _ChurchMalePlayerTitle)
				_ChurchMalePlayerTitle = DefaultUIData.GetDefaultObject<UIPlayerTitle>();
			return _ChurchMalePlayerTitle;
		}
	}

	string femalePlayerNameLabel_Name = "femalePlayerNameLabel";
	private UILabel _femalePlayerNameLabel = null;
	public UILabel femalePlayerNameLabel
	{
		get
		{
			if (null == _femalePlayerNameLabel)
				_femalePlayerNameLabel = DefaultUIData.GetDefaultObject<UILabel>();
			return _femalePlayerNameLabel;
		}
	}

	string FinishState_Name = "FinishState";
	private UnityEngine.GameObject _FinishState = null;
	public UnityEngine.GameObject FinishState
	{
		get
		{
			if (null == _FinishState)
				_FinishState = DefaultUIData.GetDefaultObject();
			return _FinishState;
		}
	}

	string malePlayerNameLabel_Name = "malePlayerNameLabel";
	private UILabel _malePlayerNameLabel = null;
	public UILabel malePlayerNameLabel
	{
		get
		{
			if (null == _malePlayerNameLabel)
				_malePlayerNameLabel = DefaultUIData.GetDefaultObject<UILabel>();
			return _malePlayerNameLabel;
		}
	}

	string ReadyState_Name = "ReadyState";
	private UnityEngine.GameObject _ReadyState = null;
	public UnityEngine.GameObject ReadyState
	{
		get
		{
			if (null == _ReadyState)
				_ReadyState = DefaultUIData.GetDefaultObject();
			return _ReadyState;
		}
	}

    /// <summary>
    /// With a null root, or a root that has no UIProgramData, it returns without binding anything,
    /// and every getter then serves defaults. The root is left active after the call.
    /// </summary>
    public void Init(GameObject InRoot)
    {
        if (null == InRoot)
            return;

        InRoot.SetActive(true);
        // Passing true includes inactive children, so widgets that are hidden at bind time are
        // still found.
        UIProgramData[] arrDatas = InRoot.GetComponentsInChildren<UIProgramData>(true);

        if (null == arrDatas || arrDatas.Length < 1)
            return;

        for (int i = 0; i < arrDatas.Length; i++)
        {
            UIProgramData data = arrDatas[i];
            // Skips hosts whose export list is null or empty and keeps going with the rest.
            if (null == data.ExportData || data.ExportData.Length <= 0)
                continue;

            for (int j = 0; j < data.ExportData.Length; j++)
            {
                UIExportData export = data.ExportData[j];

                // Null entries inside an export list are skipped one by one rather than ending the
                // scan.
                if (null == export)
                    continue;

                // Only the first name in the chain that matches applies to each export. If two
                // exports share a name, the later one overwrites the field. GameObject fields take
                // data.gameObject and component fields take the as-cast. For example, an export
                // named "ChurchItemBG" whose UIComponent is a UILabel stores null, so ChurchItemBG
                // later returns the default sprite.
                if (BeginState_Name == export.VariableName)
                    _BeginState = data.gameObject;
                else if (ChurchFeMalePlayerTitle_Name == export.VariableName)
                    _ChurchFeMalePlayerTitle = export.UIComponent as UIPlayerTitle;
                else if (ChurchItemBG_Name == export.VariableName)
                    _ChurchItemBG = export.UIComponent as UISlicedSprite;
                else if (ChurchItemBtn_Name == export.VariableName)
                    _ChurchItemBtn = data.gameObject;
                else if (ChurchItemBtnEvt_Name == export.VariableName)
                    _ChurchItemBtnEvt = export.UIComponent as MonoToScriptParam2Event;
                else if (ChurchItemBtnSelected_Name == export.VariableName)
                    _ChurchItemBtnSelected = export.UIComponent as UIStateContents;
                else if (ChurchItemTabCtrl_Name == export.VariableName)
                    _ChurchItemTabCtrl = export.UIComponent as UITabcrtlContents;
                else if (ChurchItemTemplate_Name == export.VariableName)
                    _ChurchItemTemplate = data.gameObject;
                else if (ChurchItemTop_Name == export.VariableName)
                    _ChurchItemTop = data.gameObject;
                else if (ChurchMalePlayerTitle_Name == export.VariableName)
                    _ChurchMalePlayerTitle = export.UIComponent as UIPlayerTitle;
                else if (femalePlayerNameLabel_Name == export.VariableName)
                    _femalePlayerNameLabel = export.UIComponent as UILabel;
                else if (FinishState_Name == export.VariableName)
                    _FinishState = data.gameObject;
                else if (malePlayerNameLabel_Name == export.VariableName)
                    _malePlayerNameLabel = export.UIComponent as UILabel;
                else if (ReadyState_Name == export.VariableName)
                    _ReadyState = data.gameObject;
            }
        }
    }

    /// <summary>
    /// Destroys the template only when it differs from the shared default object, so the
    /// placeholder that the getter may have just cached is never destroyed. DestroyImmediate
    /// removes the object right away instead of at the end of the frame.
    /// </summary>
    public void Delete()
    {
        if (null != ChurchItemTemplate)
        {
            if (DefaultUIData.GetDefaultObject() != ChurchItemTemplate)
            {
                GameObject.DestroyImmediate(ChurchItemTemplate);
            }
        }
    }
    
    /// <summary>
    /// The wrapper getters return false, an empty string or 0 when the target is null. Their
    /// setters do nothing in that case. activeSelf reports the object's own flag even when a parent
    /// is inactive.
    /// </summary>
    public bool BeginState_Active
    {
        get { return null != BeginState && BeginState.activeSelf; }
        set { if (null != BeginState) BeginState.SetActive(value); }
    }

    public bool ChurchFeMalePlayerTitle_Active
    {
        get { return null != ChurchFeMalePlayerTitle && ChurchFeMalePlayerTitle.gameObject.activeSelf; }
        set { if (null != ChurchFeMalePlayerTitle) ChurchFeMalePlayerTitle.gameObject.SetActive(value); }
    }
    
    /// <summary>
    /// Switches only the component's enabled flag. The GameObject stays active and keeps its
    /// children visible.
    /// </summary>
    public bool ChurchFeMalePlayerTitle_enabled
    {
        get { return null != ChurchFeMalePlayerTitle && ChurchFeMalePlayerTitle.enabled; }
        set { if (null != ChurchFeMalePlayerTitle) ChurchFeMalePlayerTitle.enabled = value; }
    }

    public bool ChurchItemBG_Active
    {
        get { return null != ChurchItemBG && ChurchItemBG.gameObject.activeSelf; }
        set { if (null != ChurchItemBG) ChurchItemBG.gameObject.SetActive(value); }
    }
    
    public bool ChurchItemBG_enabled
    {
        get { return null != ChurchItemBG && ChurchItemBG.enabled; }
        set { if (null != ChurchItemBG) ChurchItemBG.enabled = value; }
    }
    
    /// <summary>
    /// An empty name is what OnSetCellData writes when no card config is found.
    /// </summary>
    public string ChurchItemBG_spriteName
    {
        get { return null != ChurchItemBG ? ChurchItemBG.spriteName : string.Empty; }
        set { if (null != ChurchItemBG) ChurchItemBG.spriteName = value; }
    }

    public bool ChurchItemBtn_Active
    {
        get { return null != ChurchItemBtn && ChurchItemBtn.activeSelf; }
        set { if (null != ChurchItemBtn) ChurchItemBtn.SetActive(value); }
    }

    public bool ChurchItemBtnEvt_Active
    {
        get { return null != ChurchItemBtnEvt && ChurchItemBtnEvt.gameObject.activeSelf; }
        set { if (null != ChurchItemBtnEvt) ChurchItemBtnEvt.gameObject.SetActive(value); }
    }
    
    public bool ChurchItemBtnEvt_enabled
    {
        get { return null != ChurchItemBtnEvt && ChurchItemBtnEvt.enabled; }
        set { if (null != ChurchItemBtnEvt) ChurchItemBtnEvt.enabled = value; }
    }

    public bool ChurchItemBtnSelected_Active
    {
        get { return null != ChurchItemBtnSelected && ChurchItemBtnSelected.gameObject.activeSelf; }
        set { if (null != ChurchItemBtnSelected) ChurchItemBtnSelected.gameObject.SetActive(value); }
    }
    
    public bool ChurchItemBtnSelected_enabled
    {
        get { return null != ChurchItemBtnSelected && ChurchItemBtnSelected.enabled; }
        set { if (null != ChurchItemBtnSelected) ChurchItemBtnSelected.enabled = value; }
    }

    public bool ChurchItemTabCtrl_Active
    {
        get { return null != ChurchItemTabCtrl && ChurchItemTabCtrl.gameObject.activeSelf; }
        set { if (null != ChurchItemTabCtrl) ChurchItemTabCtrl.gameObject.SetActive(value); }
    }
    
    public bool ChurchItemTabCtrl_enabled
    {
        get { return null != ChurchItemTabCtrl && ChurchItemTabCtrl.enabled; }
        set { if (null != ChurchItemTabCtrl) ChurchItemTabCtrl.enabled = value; }
    }

    public bool ChurchItemTemplate_Active
    {
        get { return null != ChurchItemTemplate && ChurchItemTemplate.activeSelf; }
        set { if (null != ChurchItemTemplate) ChurchItemTemplate.SetActive(value); }
    }

    public bool ChurchItemTop_Active
    {
        get { return null != ChurchItemTop && ChurchItemTop.activeSelf; }
        set { if (null != ChurchItemTop) ChurchItemTop.SetActive(value); }
    }

    public bool ChurchMalePlayerTitle_Active
    {
        get { return null != ChurchMalePlayerTitle && ChurchMalePlayerTitle.gameObject.activeSelf; }
        set { if (null != ChurchMalePlayerTitle) ChurchMalePlayerTitle.gameObject.SetActive(value); }
    }
    
    public bool ChurchMalePlayerTitle_enabled
    {
        get { return null != ChurchMalePlayerTitle && ChurchMalePlayerTitle.enabled; }
        set { if (null != ChurchMalePlayerTitle) ChurchMalePlayerTitle.enabled = value; }
    }

    public bool femalePlayerNameLabel_Active
    {
        get { return null != femalePlayerNameLabel && femalePlayerNameLabel.gameObject.activeSelf; }
        set { if (null != femalePlayerNameLabel) femalePlayerNameLabel.gameObject.SetActive(value); }
    }
    
    public bool femalePlayerNameLabel_enabled
    {
        get { return null != femalePlayerNameLabel && femalePlayerNameLabel.enabled; }
        set { if (null != femalePlayerNameLabel) femalePlayerNameLabel.enabled = value; }
    }
    
    /// <summary>
    /// Writes straight to UILabel.text. OnSetCellData applies the fashion name colour separately,
    /// after setting the text.
    /// </summary>
    public string femalePlayerNameLabel_Text
    {
        get { return null != femalePlayerNameLabel ? femalePlayerNameLabel.text : string.Empty; }
        set { if (null != femalePlayerNameLabel) femalePlayerNameLabel.text = value; }
    }
    
    /// <summary>
    /// Reads 0 when the label is missing. Nothing in this class assigns MsgId.
    /// </summary>
    public int femalePlayerNameLabel_MsgId
    {
        get { return null != femalePlayerNameLabel ? femalePlayerNameLabel.MsgId : 0; }
        set { if (null != femalePlayerNameLabel) femalePlayerNameLabel.MsgId = value; }
    }

    public bool FinishState_Active
    {
        get { return null != FinishState && FinishState.activeSelf; }
        set { if (null != FinishState) FinishState.SetActive(value); }
    }

    public bool malePlayerNameLabel_Active
    {
        get { return null != malePlayerNameLabel && malePlayerNameLabel.gameObject.activeSelf; }
        set { if (null != malePlayerNameLabel) malePlayerNameLabel.gameObject.SetActive(value); }
    }
    
    public bool malePlayerNameLabel_enabled
    {
        get { return null != malePlayerNameLabel && malePlayerNameLabel.enabled; }
        set { if (null != malePlayerNameLabel) malePlayerNameLabel.enabled = value; }
    }
    
    public string malePlayerNameLabel_Text
    {
        get { return null != malePlayerNameLabel ? malePlayerNameLabel.text : string.Empty; }
        set { if (null != malePlayerNameLabel) malePlayerNameLabel.text = value; }
    }
    
    public int malePlayerNameLabel_MsgId
    {
        get { return null != malePlayerNameLabel ? malePlayerNameLabel.MsgId : 0; }
        set { if (null != malePlayerNameLabel) malePlayerNameLabel.MsgId = value; }
    }

    public bool ReadyState_Active
    {
        get { return null != ReadyState && ReadyState.activeSelf; }
        set { if (null != ReadyState) ReadyState.SetActive(value); }
    }
    
    /// <summary>
    /// Called by the list when the cell is removed, and delegates to Delete.
    /// </summary>
    public override void OnDelete()
    {
        Delete();
    }
    
    /// <summary>
    /// Hides only the template. The bindings, texts and button parameters stay as they were until
    /// the next fill.
    /// </summary>
    public override void OnHideList()
    {
        ChurchItemTemplate_Active = false;
    }

    /// <summary>
    /// Callers must pass a WeddingNotice, since the result of the as-cast is used below without a
    /// check. Showing the template comes first, so the cell is visible whatever happens in the
    /// steps that follow.
    /// </summary>
    public override void OnSetCellData(TBase pData)
    {
        ChurchItemTemplate_Active = true;

        WeddingNotice ActivityData = pData as WeddingNotice;
        // Each state object compares against a different EActitivyState value, so at most one of
        // them is shown. For WeddingState equal to Begin, Ready and Finish are false and Begin is
        // true. A value outside the three hides all of them.
        ReadyState_Active = (EActitivyState)ActivityData.WeddingState == EActitivyState.Ready;
        BeginState_Active = ((EActitivyState)ActivityData.WeddingState == EActitivyState.Begin);
        FinishState_Active = ((EActitivyState)ActivityData.WeddingState == EActitivyState.Finish);
        // A TopTime of 0 or less hides the top marker, and any positive value shows it.
        ChurchItemTop_Active = ActivityData.TopTime > 0;
        malePlayerNameLabel_Text = ActivityData.BridegroomName;
        femalePlayerNameLabel_Text = ActivityData.BrideName;
        // Runs after the names are assigned, so the colouring applies to the current text. Male
        // and female labels get the same call with their own fashion field.
        FashionCenterMgr.GetInstance().ShowPlayerNameColor(malePlayerNameLabel, ActivityData.BridegroomNameFashion, "Name", false, null);
        FashionCenterMgr.GetInstance().ShowPlayerNameColor(femalePlayerNameLabel, ActivityData.BrideNameFashion, "Name", false, null);
        // The background comes from the wedding card's configuration, keyed by WeddingCardId. If
        // no card is found, the sprite is cleared, so a recycled cell does not keep the previous
        // wedding's background.
        MarryRoomCard tCardInfo = DataLoader.GetInstance().GetMarryRoomCardInfoByItemId(ActivityData.WeddingCardId);
        if (tCardInfo != null)
        {
            ChurchItemBG_spriteName = tCardInfo.ActivityUI;
        }
        else
        {
            ChurchItemBG_spriteName = string.Empty;
        }


        // Skipped when the event is null. Otherwise both parameters are replaced on every fill, so
        // a recycled cell never carries the previous notice into a click.
        if (ChurchItemBtnEvt != null)
        {
            WeddingNotice oldData = ChurchItemBtnEvt.GetProgramParam1() as WeddingNotice;
            ChurchItemBtnEvt.SetProgramParam1(ActivityData);
            ChurchItemBtnEvt.SetProgramParam2(this);
        }

        // Runs on every fill while SweetChurchUI exists, passing the fresh notice and this cell to
        // SelectFirstDynamicItem.
        if (DynamicUI.GetInstance().SweetChurchUI != null)
        {
            DynamicUI.GetInstance().SweetChurchUI.SelectFirstDynamicItem(ActivityData, this);
        }
    }
    
    /// <summary>
    /// Returns the cell to a blank, deselected state: template and markers hidden, names cleared,
    /// tab control reset. The background sprite and button parameters are left for OnSetCellData to
    /// overwrite.
    /// </summary>
    public override void OnSetInitShow(bool bClearIcon)
    {
        ChurchItemTemplate_Active = false;
        ReadyState_Active = false;        
        BeginState_Active = false;
        FinishState_Active = false;
        ChurchItemTop_Active = false;
        malePlayerNameLabel_Text = string.Empty;
        femalePlayerNameLabel_Text = string.Empty;
        UnSelectSweet();
    }

    /// <summary>
    /// Puts the tab control back in its normal state and does nothing when it is null. It is public
    /// so that code outside the cell can clear the selection too.
    /// </summary>
    public void UnSelectSweet()
    {
        if (ChurchItemTabCtrl != null)
        {
            ChurchItemTabCtrl.OnNormalState();
        }
    }
}
