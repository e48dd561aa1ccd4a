/*
 * Drives one child entry of an activity panel: it binds named UI widgets found under a root
 * object, fills them from an IxbeLix.ActivityTargetInfo, and tears them down again. Init must run
 * first. It scans UIProgramData export entries and stores each matching widget in a backing field,
 * and every accessor falls back to a DefaultUIData object while that field is still null.
 * UpdateInfo sets the content text, icon, progress and status visuals, and clones one award widget
 * per prize into the grid, keeping the CActivityAward wrappers in two lists. UpdateProcessInfo and
 * UpdateGetPrizeSucc later adjust progress and claim state, and CustomDelete releases the awards,
 * the loaded cover and the widgets.
 */
using UnityEngine;
using System.Collections.Generic;

public class CChildBody : CChildActivity
{
    /// <summary>
    /// Wrappers for item-prize widgets cloned into the grid by UpdateInfo. DeleteAward deletes each
    /// one, then sets the list to null.
    /// </summary>
    private List<CActivityAward> m_listItemPrize = new List<CActivityAward>();
    /// <summary>
    /// Wrappers for number-prize widgets, filled and released the same way as m_listItemPrize.
    /// </summary>
    private List<CActivityAward> m_listNumberPrize = new List<CActivityAward>();

    /// <summary>
    /// Remembers an icon loaded through MusicCoverLoader, so that DeleteAward can hand the same
    /// name back to DeleteCover. It is set only on the "_minfopkg" path.
    /// </summary>
    private string m_szIconName;
    /// <summary>
    /// Shows icons that do not go through MusicCoverLoader. Init binds it to mChildIcon, and Delete
    /// releases it.
    /// </summary>
    public BaseIconDisplay IconDisplay = new BaseIconDisplay();

    /// <summary>
    /// Each *_Name string is matched against UIExportData.VariableName in Init. The field after it
    /// receives the widget whose export entry carries that name.
    /// </summary>
    private string mChildAwardBtnEvent_Name = "mChildAwardBtnEvent";
    private MonoToScriptNoParamEvent _mChildAwardBtnEvent;
    private string mChildAwardBtnGroup_Name = "mChildAwardBtnGroup";
    private GameObject _mChildAwardBtnGroup;
    private string mChildAwardObject_Name = "mChildAwardObject";
    private GameObject _mChildAwardObject;
    private string mChildBodyTemplate_Name = "mChildBodyTemplate";
    private GameObject _mChildBodyTemplate;
    private string mChildContent_Name = "mChildContent";
    private UILabel _mChildContent;
    private string mChildContentGroup_Name = "mChildContentGroup";
    private GameObject _mChildContentGroup;
    private string mChildGoToBtn_Name = "mChildGoToBtn";
    private GameObject _mChildGoToBtn;
    private string mChildGrid_Name = "mChildGrid";
    private UIGrid _mChildGrid;
    private string mChildIcon_Name = "mChildIcon";
    private UITexture _mChildIcon;
    private string mChildIconGroup_Name = "mChildIconGroup";
    private GameObject _mChildIconGroup;
    private string mChildPrizeStateTabContents_Name = "mChildPrizeStateTabContents";
    private UITabcrtlContents _mChildPrizeStateTabContents;
    private string mChildProgressBar_Name = "mChildProgressBar";
    private GameObject _mChildProgressBar;
    private string mChildProgressFore_Name = "mChildProgressFore";
    private UIFilledSprite _mChildProgressFore;
    private string mChildProgressGroup_Name = "mChildProgressGroup";
    private GameObject _mChildProgressGroup;
    private string mChildProgressLabel_Name = "mChildProgressLabel";
    private UILabel _mChildProgressLabel;
    private string mChildStateGroup_Name = "mChildStateGroup";
    private GameObject _mChildStateGroup;
    private string mChildStateGroupTabContents_Name = "mChildStateGroupTabContents";
    private UITabcrtlContents _mChildStateGroupTabContents;
    private string mChildStateLabel_Name = "mChildStateLabel";
    private GameObject _mChildStateLabel;
    private string mChildStateSprite_Name = "mChildStateSprite";
    private UISprite _mChildStateSprite;

    /// <summary>
    /// Rebuilds the entry's display from pTargetInfo, one section per field. A section runs only
    /// when the matching __isset flag is set, and otherwise hides its widget. The status section
    /// runs after the progress section and can hide the progress group again, so the order of the
    /// blocks matters. A null pTargetInfo changes nothing.
    /// </summary>
    public override void UpdateInfo(IxbeLix.ActivityTargetInfo pTargetInfo)
    {
        if (pTargetInfo != null)
        {
            // The award template and the go-to button start hidden on every update. Only the
            // status branches below turn the award button group on.
            mChildAwardObject_Active = false;
            mChildGoToBtn_Active = false;
            if (pTargetInfo.__isset.targetInfo)
            {
                mChildContent_Active = true;
                mChildContent_Text = pTargetInfo.TargetInfo;
            }
            else
                mChildContent_Active = false;

            // If the icon flag is set but the string is null or empty, the icon's active state is
            // left as it was.
            if (pTargetInfo.__isset.icon)
            {
                if (!string.IsNullOrEmpty(pTargetInfo.Icon))
                {
                    mChildIcon_Active = true;
                    // Icons whose name contains "_minfopkg" are loaded as a cover straight into
                    // the texture, and the name is kept for later release. Any other name goes
                    // through IconDisplay.
                    if (pTargetInfo.Icon.Contains("_minfopkg"))
                    {
                        m_szIconName = pTargetInfo.Icon;
                        MusicCoverLoader.Instance.LoadCover(pTargetInfo.Icon, mChildIcon);
                    
                    }
                    else
                        IconDisplay.SetIcon(pTargetInfo.Icon);
                }
            }
            else
                mChildIcon_Active = false;
            // Both counts must be flagged before the group is shown. For example, CurNum 3 and
            // MaxNum 10 give the label "3/10" and a fill of 0.3.
            if( pTargetInfo.__isset.curNum && pTargetInfo.__isset.maxNum)
            {
                mChildProgressGroup_Active = true;

                mChildProgressLabel_Text = pTargetInfo.CurNum.ToString() + "/" + pTargetInfo.MaxNum.ToString();
                // When MaxNum is 0, the fill amount keeps its previous value instead of being
                // divided by zero. The float cast keeps the division from truncating when both
                // counts are integers.
                if (pTargetInfo.MaxNum != 0)
                    mChildProgressFore.fillAmount = pTargetInfo.CurNum / (float)pTargetInfo.MaxNum;
            }
            else
                mChildProgressGroup_Active = false;
            // Two widgets react to the status. The prize-state tab is selected only when the prize
            // can be claimed. The state-group tab shows one of doing, prized or over, and for a
            // claimable prize it is hidden while the award button group appears instead.
            if( pTargetInfo.__isset.targetStatus)
            {
                if(pTargetInfo.TargetStatus == IxbeLix.ActivityTargetStatus.STATUS_CAN_GET_PRIZE)
                    mChildPrizeStateTabContents.OnSelectedState();
                else
                    mChildPrizeStateTabContents.OnNormalState();
                // The DOING, PRIZED and OVER branches all show the state group and hide both the
                // progress group and the award button, which overrides the progress group shown
                // above.
                if (IxbeLix.ActivityTargetStatus.STATUS_DOING == pTargetInfo.TargetStatus)
                {                                 
                    mChildStateGroupTabContents.OnNormalState();
                    if(null != mChildStateSprite)
                    {
                        // This is called after the tab state has changed, so the sprite is resized
                        // to the native pixel size of whichever sprite that state selected.
                        mChildStateSprite.MakePixelPerfect();
                    }                    
                    mChildStateGroupTabContents_Active = true;               
                    mChildProgressGroup_Active = false;
                    mChildAwardBtnGroup_Active = false; 
                }
                else if(IxbeLix.ActivityTargetStatus.STATUS_PRIZED == pTargetInfo.TargetStatus)
                {
                    mChildStateGroupTabContents.OnSelectedState();
                    if(null != mChildStateSprite)
                    {
                        mChildStateSprite.MakePixelPerfect();
                    }                    
                    mChildStateGroupTabContents_Active = true;
                    mChildProgressGroup_Active = false;
                    mChildAwardBtnGroup_Active = false;
                }
                else if(IxbeLix.ActivityTargetStatus.STATUS_OVER == pTargetInfo.TargetStatus)
                {
                    // The over state uses the tab's disabled state rather than its normal or
                    // selected state.
                    mChildStateGroupTabContents.OnDisableState(true);
                    mChildStateSprite.MakePixelPerfect();
                    mChildStateGroupTabContents_Active = true;

                    mChildProgressGroup_Active = false;
                    mChildAwardBtnGroup_Active = false;
                }
                else if(pTargetInfo.TargetStatus == IxbeLix.ActivityTargetStatus.STATUS_CAN_GET_PRIZE)
                {
                    mChildStateGroupTabContents_Active = false;
                    mChildProgressGroup_Active = false;
                    mChildAwardBtnGroup_Active = true;
                }
                else if(IxbeLix.ActivityTargetStatus.STATUS_DOING == pTargetInfo.TargetStatus)
                {
                    mChildStateGroupTabContents_Active = false;
                    mChildAwardBtnGroup_Active = false;
                    mChildProgressGroup_Active = true;
                }
            }
            else
                mChildStateGroupTabContents_Active = false;

            // Number prizes are created before item prizes. Both loops share the grid and the
            // template, and each block sets the grid's visibility from the same prizeInfos flag.
            if(pTargetInfo.__isset.prizeInfos)
            {
                mChildGrid_Active = true;
                // Both the grid and the template are needed to clone award widgets; if either is
                // null, no award is built.
                if (null != mChildGrid && null != mChildAwardObject)
                {
                    if(pTargetInfo.PrizeInfos != null && pTargetInfo.PrizeInfos.NumberPrizes != null)
                    {
                        int nMax = pTargetInfo.PrizeInfos.NumberPrizes.Count;
                        for (int i = 0; i < nMax; i++)
                        {
                            IxbeLix.NumberPrize NumberPrizeTemp = pTargetInfo.PrizeInfos.NumberPrizes[i];
                            if (null == NumberPrizeTemp)
                                continue;

                            CActivityAward ActivityAward = new CActivityAward();
                            // Each prize gets its own clone of mChildAwardObject parented under
                            // the grid. The CActivityAward wrapper is initialised on that clone
                            // before it is filled.
                            GameObject goNumberPrizeTemp = NGUITools.AddChild(mChildGrid.gameObject, mChildAwardObject);
                            ActivityAward.Init(goNumberPrizeTemp);
                            ActivityAward.UpdateNumberPrize(NumberPrizeTemp);
                            if (null != ActivityAward.mActivityAwardEvent)
                            {
                                // The click event carries the target id, the prize's index in the
                                // source list, and the prize type. The index counts null entries
                                // that were skipped, so it still matches the position in
                                // NumberPrizes.
                                ActivityAward.mActivityAwardEvent.SetProgramParam1(pTargetInfo.TargetId);
                                ActivityAward.mActivityAwardEvent.SetProgramParam2(i);
                                ActivityAward.mActivityAwardEvent.SetProgramParam3((int)CActivityAward.CPrizeType.CPT_NUMBER);
                            }

                            // Awards are only appended here. Earlier ones are removed only by
                            // DeleteAward, so each further call adds more widgets to the grid.
                            m_listNumberPrize.Add(ActivityAward);
                        }
                        // Lays out the grid's children once all clones have been added.
                        mChildGrid.Reposition();
                    }
                }
            }
            else
                mChildGrid_Active = false;

            // Same flow as the number prizes, but over mergeItemPrize, with UpdateItemPrize and
            // the CPT_ITEM type.
            if(pTargetInfo.__isset.prizeInfos)
            {
                mChildGrid_Active = true;
                if (null != mChildGrid && null != mChildAwardObject)
                {
                    if (pTargetInfo.PrizeInfos != null && pTargetInfo.PrizeInfos.mergeItemPrize != null)
                    {
                        int nMax = pTargetInfo.PrizeInfos.mergeItemPrize.Count;
                        for (int i = 0; i < nMax; i++)
                        {
                            IxbeLix.ItemPrize itemPrize = pTargetInfo.PrizeInfos.mergeItemPrize[i];
                            if (null != itemPrize)
                            {                                
                                CActivityAward ActivityAward = new CActivityAward();
                                GameObject goItemPrizeTemp = NGUITools.AddChild(mChildGrid.gameObject, mChildAwardObject);
                                ActivityAward.Init(goItemPrizeTemp);
                                ActivityAward.UpdateItemPrize(itemPrize);

                                if (null != ActivityAward.mActivityAwardEvent)
                                {
                                    ActivityAward.mActivityAwardEvent.SetProgramParam1(pTargetInfo.TargetId);
                                    // As with number prizes, i is the index in mergeItemPrize,
                                    // including any skipped null entries.
                                    ActivityAward.mActivityAwardEvent.SetProgramParam2(i);
                                    ActivityAward.mActivityAwardEvent.SetProgramParam3((int)CActivityAward.CPrizeType.CPT_ITEM);
                                }

                                if (null != m_listItemPrize)
                                    m_listItemPrize.Add(ActivityAward);
                            }
                        }
                        // Repositions again so the item prizes are laid out together with the
                        // number prizes added before them.
                        mChildGrid.Reposition();
                    }
                }
            }
            else
                mChildGrid_Active = false;
        }
    }
   
    /// <summary>
    /// Light refresh for a target whose widgets are already built. It does not check any __isset
    /// flag. A claimable target switches to the award button and hides state and progress. Any
    /// other status only rewrites the progress label, leaving the fill amount and visibility
    /// unchanged.
    /// </summary>
    public void UpdateProcessInfo(IxbeLix.ActivityTargetInfo pTargetInfo)
    {
        if (pTargetInfo != null)
        {
            if(pTargetInfo.TargetStatus == IxbeLix.ActivityTargetStatus.STATUS_CAN_GET_PRIZE)
            {
                mChildAwardBtnGroup_Active = true;
                mChildStateGroupTabContents_Active = false;
                mChildProgressGroup_Active = false;
            }
            else
            {
                // For example, CurNum 7 and MaxNum 10 produce "7/10".
                mChildProgressLabel_Text = pTargetInfo.CurNum.ToString() + "/" + pTargetInfo.MaxNum.ToString();                
            }
        }
    }

    /// <summary>
    /// Switches the entry to its claimed look once a prize has been collected. The state tab goes
    /// to selected, its sprite is resized, the award button and progress are hidden, and the
    /// prize-state tab goes back to normal.
    /// </summary>
    public void UpdateGetPrizeSucc()
    {
        mChildStateGroupTabContents_Active = true;
        mChildStateGroupTabContents.OnSelectedState();
        // Called after OnSelectedState so the sprite takes the native size of the newly selected
        // sprite.
        mChildStateSprite.MakePixelPerfect();
        mChildAwardBtnGroup_Active = false;
        mChildProgressGroup_Active = false;
        mChildPrizeStateTabContents.OnNormalState();
    }

    /// <summary>
    /// Releases everything UpdateInfo created. Each award's Delete is called before its list is
    /// cleared and set to null, and the cover loaded into mChildIcon is handed back to
    /// MusicCoverLoader.
    /// </summary>
    private void DeleteAward()
    {
        if (null != m_listItemPrize)
        {
            int nItemPrizeMax = m_listItemPrize.Count;
            for (int i = 0; i < nItemPrizeMax; i++)
            {
                CActivityAward ActivityAwardTemp = m_listItemPrize[i];
                // Null entries are skipped rather than deleted.
                if (null != ActivityAwardTemp)
                    ActivityAwardTemp.Delete();
            }

            m_listItemPrize.Clear();
            m_listItemPrize = null;
        }
        if(null != m_listNumberPrize)
        {
            int nNumberMax = m_listNumberPrize.Count;
            for(int i = 0;i < nNumberMax;i++)
            {
                CActivityAward ActivityAwardTemp = m_listNumberPrize[i];
                if (null != ActivityAwardTemp)
                    ActivityAwardTemp.Delete();
            }

            m_listNumberPrize.Clear();
            m_listNumberPrize = null;
        }
        // Clearing the name after release means a second call will not pass the same name to
        // DeleteCover again.
        if (string.Empty != m_szIconName)
        {
            MusicCoverLoader.Instance.DeleteCover(m_szIconName,mChildIcon);
            m_szIconName = string.Empty;
        }
    }
    /// <summary>
    /// Full teardown: the awards and cover are released first, then Delete removes the icon display
    /// and the body template.
    /// </summary>
    public override void CustomDelete()
    {
        DeleteAward();        
        Delete();
    }

    #region Cached all transformed child gameobjects.
    /// <summary>
    /// Each accessor returns the widget bound by Init. While the backing field is null, it fetches
    /// a fallback from DefaultUIData and caches that fallback in the field.
    /// </summary>
    public MonoToScriptNoParamEvent mChildAwardBtnEvent
    {
        get
        {
            if (null == _mChildAwardBtnEvent)
            {
                // The fallback is cached, so later calls reuse the same default object.
                _mChildAwardBtnEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _mChildAwardBtnEvent;
        }
    }
    public GameObject mChildAwardBtnGroup
    {
        get
        {
            if (null == _mChildAwardBtnGroup)
            {
                _mChildAwardBtnGroup = DefaultUIData.GetDefaultObject();
            }
            return _mChildAwardBtnGroup;
        }
    }
    public GameObject mChildAwardObject
    {
        get
        {
            if (null == _mChildAwardObject)
            {
                _mChildAwardObject = DefaultUIData.GetDefaultObject();
            }
            return _mChildAwardObject;
        }
    }
    /// <summary>
    /// Delete compares this value with DefaultUIData.GetDefaultObject(), so a fallback object is
    /// never destroyed.
    /// </summary>
    public GameObject mChildBodyTemplate
    {
        get
        {
            if (null == _mChildBodyTemplate)
            {
                _mChildBodyTemplate = DefaultUIData.GetDefaultObject();
            }
            return _mChildBodyTemplate;
        }
    }
    public UILabel mChildContent
    {
        get
        {
            if (null == _mChildContent)
            {
                _mChildContent = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _mChildContent;
        }
    }
    public GameObject mChildContentGroup
    {
        get
        {
            if (null == _mChildContentGroup)
            {
                _mChildContentGroup = DefaultUIData.GetDefaultObject();
            }
            return _mChildContentGroup;
        }
    }
    public GameObject mChildGoToBtn
    {
        get
        {
            if (null == _mChildGoToBtn)
            {
                _mChildGoToBtn = DefaultUIData.GetDefaultObject();
            }
            return _mChildGoToBtn;
        }
    }
    /// <summary>
    /// UpdateInfo requires this to be non-null before it clones award widgets under its gameObject.
    /// </summary>
    public UIGrid mChildGrid
    {
        get
        {
            if (null == _mChildGrid)
            {
                _mChildGrid = DefaultUIData.GetDefaultObject<UIGrid>();
            }
            return _mChildGrid;
        }
    }
    public UITexture mChildIcon
    {
        get
        {
            if (null == _mChildIcon)
            {
                _mChildIcon = DefaultUIData.GetDefaultObject<UITexture>();
            }
            return _mChildIcon;
        }
    }
    public GameObject mChildIconGroup
    {
        get
        {
            if (null == _mChildIconGroup)
            {
                _mChildIconGroup = DefaultUIData.GetDefaultObject();
            }
            return _mChildIconGroup;
        }
    }
    public UITabcrtlContents mChildPrizeStateTabContents
    {
        get
        {
            if (null == _mChildPrizeStateTabContents)
            {
                _mChildPrizeStateTabContents = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
            }
            return _mChildPrizeStateTabContents;
        }
    }
    public GameObject mChildProgressBar
    {
        get
        {
            if (null == _mChildProgressBar)
            {
                _mChildProgressBar = DefaultUIData.GetDefaultObject();
            }
            return _mChildProgressBar;
        }
    }
    /// <summary>
    /// UpdateInfo writes fillAmount through this accessor directly instead of through
    /// mChildProgressFore_fillAmount.
    /// </summary>
    public UIFilledSprite mChildProgressFore
    {
        get
        {
            if (null == _mChildProgressFore)
            {
                _mChildProgressFore = DefaultUIData.GetDefaultObject<UIFilledSprite>();
            }
            return _mChildProgressFore;
        }
    }
    public GameObject mChildProgressGroup
    {
        get
        {
            if (null == _mChildProgressGroup)
            {
                _mChildProgressGroup = DefaultUIData.GetDefaultObject();
            }
            return _mChildProgressGroup;
        }
    }
    public UILabel mChildProgressLabel
    {
        get
        {
            if (null == _mChildProgressLabel)
            {
                _mChildProgressLabel = DefaultUIData.GetDefaultObject<UILabel>();
            }
            return _mChildProgressLabel;
        }
    }
    public GameObject mChildStateGroup
    {
        get
        {
            if (null == _mChildStateGroup)
            {
                _mChildStateGroup = DefaultUIData.GetDefaultObject();
            }
            return _mChildStateGroup;
        }
    }
    public UITabcrtlContents mChildStateGroupTabContents
    {
        get
        {
            if (null == _mChildStateGroupTabContents)
            {
                _mChildStateGroupTabContents = DefaultUIData.GetDefaultObject<UITabcrtlContents>();
            }
            return _mChildStateGroupTabContents;
        }
    }
    public GameObject mChildStateLabel
    {
        get
        {
            if (null == _mChildStateLabel)
            {
                _mChildStateLabel = DefaultUIData.GetDefaultObject();
            }
            return _mChildStateLabel;
        }
    }
    /// <summary>
    /// UpdateInfo and UpdateGetPrizeSucc call MakePixelPerfect on this after changing the state
    /// tab.
    /// </summary>
    public UISprite mChildStateSprite
    {
        get
        {
            if (null == _mChildStateSprite)
            {
                _mChildStateSprite = DefaultUIData.GetDefaultObject<UISprite>();
            }
            return _mChildStateSprite;
        }
    }
    #endregion    
    // Use this for initialization
    public override void Init(GameObject InRoot,GameObject ParentClassRoot)
    {
        // The parent root goes to the base class first, so base setup happens even when InRoot is
        // null and the method returns early.
        base.Init(ParentClassRoot,null);
        if (null == InRoot)
        {
            return;
        }
        // The root is activated before the scan. GetComponentsInChildren is called with
        // includeInactive true, so inactive children are still found.
        InRoot.SetActive( true );
        UIProgramData[] ProgramDataArray = InRoot.GetComponentsInChildren<UIProgramData>( true );
        // If there is no root or no UIProgramData, the early return skips IconDisplay.Init, and
        // every widget accessor falls back to DefaultUIData.
        if( ProgramDataArray == null || ProgramDataArray.Length < 1 )
        {
            return;
        }
        for( int i = 0; i < ProgramDataArray.Length; i++ )
        {
            UIProgramData ProgramData = ProgramDataArray[ i ];
            if (ProgramData.ExportData == null)
                continue;
            // One UIProgramData can carry several export entries. Each entry is tested against the
            // names in turn, and the first match binds its field and moves on to the next entry.
            for (int j = 0; j < ProgramData.ExportData.Length; j++)
            {
                UIExportData ExportData = ProgramData.ExportData[j];
                if (null == ExportData)
                    continue;
                if (mChildAwardBtnEvent_Name == ExportData.VariableName)
                {
                    // Component fields take ExportData.UIComponent through an "as" cast, so a
                    // component of the wrong type leaves the field null and the accessor then
                    // falls back to the default.
                    _mChildAwardBtnEvent = ExportData.UIComponent as MonoToScriptNoParamEvent;
                    continue;
                }
                if (mChildAwardBtnGroup_Name == ExportData.VariableName)
                {
                    // GameObject fields bind the object holding the UIProgramData, not the
                    // exported component.
                    _mChildAwardBtnGroup = ProgramData.gameObject;
                    continue;
                }
                if (mChildAwardObject_Name == ExportData.VariableName)
                {
                    _mChildAwardObject = ProgramData.gameObject;
                    continue;
                }
                if (mChildBodyTemplate_Name == ExportData.VariableName)
                {
                    _mChildBodyTemplate = ProgramData.gameObject;
                    continue;
                }
                if (mChildContent_Name == ExportData.VariableName)
                {
                    _mChildContent = ExportData.UIComponent as UILabel;
                    continue;
                }
                if (mChildContentGroup_Name == ExportData.VariableName)
                {
                    _mChildContentGroup = ProgramData.gameObject;
                    continue;
                }
                if (mChildGoToBtn_Name == ExportData.VariableName)
                {
                    _mChildGoToBtn = ProgramData.gameObject;
                    continue;
                }
                if (mChildGrid_Name == ExportData.VariableName)
                {
                    _mChildGrid = ExportData.UIComponent as UIGrid;
                    continue;
                }
                if (mChildIcon_Name == ExportData.VariableName)
                {
                    _mChildIcon = ExportData.UIComponent as UITexture;
                    continue;
                }
                if (mChildIconGroup_Name == ExportData.VariableName)
                {
                    _mChildIconGroup = ProgramData.gameObject;
                    continue;
                }
                if (mChildPrizeStateTabContents_Name == ExportData.VariableName)
                {
                    _mChildPrizeStateTabContents = ExportData.UIComponent as UITabcrtlContents;
                    continue;
                }
                if (mChildProgressBar_Name == ExportData.VariableName)
                {
                    _mChildProgressBar = ProgramData.gameObject;
                    continue;
                }
                if (mChildProgressFore_Name == ExportData.VariableName)
                {
                    _mChildProgressFore = ExportData.UIComponent as UIFilledSprite;
                    continue;
                }
                if (mChildProgressGroup_Name == ExportData.VariableName)
                {
                    _mChildProgressGroup = ProgramData.gameObject;
                    continue;
                }
                if (mChildProgressLabel_Name == ExportData.VariableName)
                {
                    _mChildProgressLabel = ExportData.UIComponent as UILabel;
                    continue;
                }
                if (mChildStateGroup_Name == ExportData.VariableName)
                {
                    _mChildStateGroup = ProgramData.gameObject;
                    continue;
                }
                if (mChildStateGroupTabContents_Name == ExportData.VariableName)
                {
                    _mChildStateGroupTabContents = ExportData.UIComponent as UITabcrtlContents;
                    continue;
                }
                if (mChildStateLabel_Name == ExportData.VariableName)
                {
                    _mChildStateLabel = ProgramData.gameObject;
                    continue;
                }
                if (mChildStateSprite_Name == ExportData.VariableName)
                {
                    _mChildStateSprite = ExportData.UIComponent as UISprite;
                    continue;
                }
            }
        }
        // Runs after the scan, so the icon display is bound to the texture found under InRoot, or
        // to the DefaultUIData fallback if none was exported.
        IconDisplay.Init(mChildIcon);
    }

    /// <summary>
    /// Calls the base teardown, releases the icon display, then destroys the body template at once
    /// with DestroyImmediate, unless the template is the shared default object.
    /// </summary>
    public override void Delete()
    {
        base.Delete();
        IconDisplay.Delete();
        if (null != mChildBodyTemplate && DefaultUIData.GetDefaultObject() != mChildBodyTemplate)
        {
            Object.DestroyImmediate(mChildBodyTemplate);
        }
    }

    #region Cached all accessed bool properties.
    /// <summary>
    /// Every *_Active property reports activeSelf, the object's own flag, so it can read true while
    /// a parent is inactive. Setters do nothing when the widget is null.
    /// </summary>
    public bool mChildAwardBtnEvent_Active
    {
        get
        {
            return null != mChildAwardBtnEvent && mChildAwardBtnEvent.gameObject.activeSelf;
        }
        set
        {
            if (null != mChildAwardBtnEvent)
            {
                mChildAwardBtnEvent.gameObject.SetActive(value);
            }
        }
    }
    /// <summary>
    /// The *_enabled properties toggle the component alone, leaving its GameObject active.
    /// </summary>
    public bool mChildAwardBtnEvent_enabled
    {
        get
        {
            return null != mChildAwardBtnEvent && mChildAwardBtnEvent.enabled;
        }
        set
        {
            if (null != mChildAwardBtnEvent)
            {
                mChildAwardBtnEvent.enabled = value;
            }
        }
    }
    public bool mChildAwardBtnGroup_Active
    {
        get
        {
            return null != mChildAwardBtnGroup && mChildAwardBtnGroup.activeSelf;
        }
        set
        {
            if (null != mChildAwardBtnGroup)
            {
                mChildAwardBtnGroup.SetActive(value);
            }
        }
    }
    public bool mChildAwardObject_Active
    {
        get
        {
            return null != mChildAwardObject && mChildAwardObject.activeSelf;
        }
        set
        {
            if (null != mChildAwardObject)
            {
                mChildAwardObject.SetActive(value);
            }
        }
    }
    public bool mChildBodyTemplate_Active
    {
        get
        {
            return null != mChildBodyTemplate && mChildBodyTemplate.activeSelf;
        }
        set
        {
            if (null != mChildBodyTemplate)
            {
                mChildBodyTemplate.SetActive(value);
            }
        }
    }
    public bool mChildContent_Active
    {
        get
        {
            return null != mChildContent && mChildContent.gameObject.activeSelf;
        }
        set
        {
            if (null != mChildContent)
            {
                mChildContent.gameObject.SetActive(value);
            }
        }
    }
    public bool mChildContent_enabled
    {
        get
        {
            return null != mChildContent && mChildContent.enabled;
        }
        set
        {
            if (null != mChildContent)
            {
                mChildContent.enabled = value;
            }
        }
    }
    /// <summary>
    /// Reading gives an empty string when there is no label, and writing is then ignored.
    /// </summary>
    public string mChildContent_Text
    {
        get
        {
            if (null != mChildContent)
            {
                return mChildContent.text;
            }
            return string.Empty;
        }
        set
        {
            if (null != mChildContent)
            {
                mChildContent.text = value;
            }
        }
    }
    /// <summary>
    /// Returns 0 when the label is null; otherwise it reads and writes the label's MsgId.
    /// </summary>
    public int mChildContent_MsgId
    {
        get
        {
            if (null != mChildContent)
            {
                return mChildContent.MsgId;
            }
            return 0;
        }
        set
        {
            if (null != mChildContent)
            {
                mChildContent.MsgId = value;
            }
        }
    }
    public bool mChildContentGroup_Active
    {
        get
        {
            return null != mChildContentGroup && mChildContentGroup.activeSelf;
        }
        set
        {
            if (null != mChildContentGroup)
            {
                mChildContentGroup.SetActive(value);
            }
        }
    }
    public bool mChildGoToBtn_Active
    {
        get
        {
            return null != mChildGoToBtn && mChildGoToBtn.activeSelf;
        }
        set
        {
            if (null != mChildGoToBtn)
            {
                mChildGoToBtn.SetActive(value);
            }
        }
    }
    public bool mChildGrid_Active
    {
        get
        {
            return null != mChildGrid && mChildGrid.gameObject.activeSelf;
        }
        set
        {
            if (null != mChildGrid)
            {
                mChildGrid.gameObject.SetActive(value);
            }
        }
    }
    public bool mChildGrid_enabled
    {
        get
        {
            return null != mChildGrid && mChildGrid.enabled;
        }
        set
        {
            if (null != mChildGrid)
            {
                mChildGrid.enabled = value;
            }
        }
    }
    /// <summary>
    /// Null-checked wrapper around UIGrid.Reposition; UpdateInfo calls the grid's Reposition
    /// directly.
    /// </summary>
    public void mChildGrid_Reposition()
    {
        if (null != mChildGrid)
        {
            mChildGrid.Reposition();
        }
    }
    public bool mChildIcon_Active
    {
        get
        {
            return null != mChildIcon && mChildIcon.gameObject.activeSelf;
        }
        set
        {
            if (null != mChildIcon)
            {
                mChildIcon.gameObject.SetActive(value);
            }
        }
    }
    public bool mChildIcon_enabled
    {
        get
        {
            return null != mChildIcon && mChildIcon.enabled;
        }
        set
        {
            if (null != mChildIcon)
            {
                mChildIcon.enabled = value;
            }
        }
    }
    /// <summary>
    /// Gives null when there is no texture widget, and a set is then dropped.
    /// </summary>
    public Texture mChildIcon_mainTexture
    {
        get
        {
            if (null != mChildIcon)
            {
                return mChildIcon.mainTexture;
            }
            return null;
        }
        set
        {
            if (null != mChildIcon)
            {
                mChildIcon.mainTexture = value;
            }
        }
    }
    /// <summary>
    /// Same pattern as mChildIcon_mainTexture, applied to the texture's alpha channel.
    /// </summary>
    public Texture mChildIcon_mainTextureAlpha
    {
        get
        {
            if (null != mChildIcon)
            {
                return mChildIcon.mainTextureAlpha;
            }
            return null;
        }
        set
        {
            if (null != mChildIcon)
            {
                mChildIcon.mainTextureAlpha = value;
            }
        }
    }
    public bool mChildIconGroup_Active
    {
        get
        {
            return null != mChildIconGroup && mChildIconGroup.activeSelf;
        }
        set
        {
            if (null != mChildIconGroup)
            {
                mChildIconGroup.SetActive(value);
            }
        }
    }
    public bool mChildPrizeStateTabContents_Active
    {
        get
        {
            return null != mChildPrizeStateTabContents && mChildPrizeStateTabContents.gameObject.activeSelf;
        }
        set
        {
            if (null != mChildPrizeStateTabContents)
            {
                mChildPrizeStateTabContents.gameObject.SetActive(value);
            }
        }
    }
    public bool mChildPrizeStateTabContents_enabled
    {
        get
        {
            return null != mChildPrizeStateTabContents && mChildPrizeStateTabContents.enabled;
        }
        set
        {
            if (null != mChildPrizeStateTabContents)
            {
                mChildPrizeStateTabContents.enabled = value;
            }
        }
    }
    public bool mChildProgressBar_Active
    {
        get
        {
            return null != mChildProgressBar && mChildProgressBar.activeSelf;
        }
        set
        {
            if (null != mChildProgressBar)
            {
                mChildProgressBar.SetActive(value);
            }
        }
    }
    public bool mChildProgressFore_Active
    {
        get
        {
            return null != mChildProgressFore && mChildProgressFore.gameObject.activeSelf;
        }
        set
        {
            if (null != mChildProgressFore)
            {
                mChildProgressFore.gameObject.SetActive(value);
            }
        }
    }
    public bool mChildProgressFore_enabled
    {
        get
        {
            return null != mChildProgressFore && mChildProgressFore.enabled;
        }
        set
        {
            if (null != mChildProgressFore)
            {
                mChildProgressFore.enabled = value;
            }
        }
    }
    /// <summary>
    /// Returns an empty string when the fill sprite is null.
    /// </summary>
    public string mChildProgressFore_spriteName
    {
        get
        {
            if (null != mChildProgressFore)
            {
                return mChildProgressFore.spriteName;
            }
            return string.Empty;
        }
        set
        {
            if (null != mChildProgressFore)
            {
                mChildProgressFore.spriteName = value;
            }
        }
    }
    /// <summary>
    /// Reads 0 when the fill sprite is null. Values written here reach the same fillAmount that
    /// UpdateInfo sets.
    /// </summary>
    public float mChildProgressFore_fillAmount
    {
        get
        {
            if (null != mChildProgressFore)
            {
                return mChildProgressFore.fillAmount;
            }
            return 0;
        }
        set
        {
            if (null != mChildProgressFore)
            {
                mChildProgressFore.fillAmount = value;
            }
        }
    }
    public bool mChildProgressGroup_Active
    {
        get
        {
            return null != mChildProgressGroup && mChildProgressGroup.activeSelf;
        }
        set
        {
            if (null != mChildProgressGroup)
            {
                mChildProgressGroup.SetActive(value);
            }
        }
    }
    public bool mChildProgressLabel_Active
    {
        get
        {
            return null != mChildProgressLabel && mChildProgressLabel.gameObject.activeSelf;
        }
        set
        {
            if (null != mChildProgressLabel)
            {
                mChildProgressLabel.gameObject.SetActive(value);
            }
        }
    }
    public bool mChildProgressLabel_enabled
    {
        get
        {
            return null != mChildProgressLabel && mChildProgressLabel.enabled;
        }
        set
        {
            if (null != mChildProgressLabel)
            {
                mChildProgressLabel.enabled = value;
            }
        }
    }
    /// <summary>
    /// UpdateInfo and UpdateProcessInfo write the "current/max" text through this setter.
    /// </summary>
    public string mChildProgressLabel_Text
    {
        get
        {
            if (null != mChildProgressLabel)
            {
                return mChildProgressLabel.text;
            }
            return string.Empty;
        }
        set
        {
            if (null != mChildProgressLabel)
            {
                mChildProgressLabel.text = value;
            }
        }
    }
    /// <summary>
    /// Like mChildContent_MsgId, this gives 0 for a missing label.
    /// </summary>
    public int mChildProgressLabel_MsgId
    {
        get
        {
            if (null != mChildProgressLabel)
            {
                return mChildProgressLabel.MsgId;
            }
            return 0;
        }
        set
        {
            if (null != mChildProgressLabel)
            {
                mChildProgressLabel.MsgId = value;
            }
        }
    }
    public bool mChildStateGroup_Active
    {
        get
        {
            return null != mChildStateGroup && mChildStateGroup.activeSelf;
        }
        set
        {
            if (null != mChildStateGroup)
            {
                mChildStateGroup.SetActive(value);
            }
        }
    }
    /// <summary>
    /// The status code toggles this group; UpdateInfo hides it when no status is flagged.
    /// </summary>
    public bool mChildStateGroupTabContents_Active
    {
        get
        {
            return null != mChildStateGroupTabContents && mChildStateGroupTabContents.gameObject.activeSelf;
        }
        set
        {
            if (null != mChildStateGroupTabContents)
            {
                mChildStateGroupTabContents.gameObject.SetActive(value);
            }
        }
    }
    public bool mChildStateGroupTabContents_enabled
    {
        get
        {
            return null != mChildStateGroupTabContents && mChildStateGroupTabContents.enabled;
        }
        set
        {
            if (null != mChildStateGroupTabContents)
            {
                mChildStateGroupTabContents.enabled = value;
            }
        }
    }
    public bool mChildStateLabel_Active
    {
        get
        {
            return null != mChildStateLabel && mChildStateLabel.activeSelf;
        }
        set
        {
            if (null != mChildStateLabel)
            {
                mChildStateLabel.SetActive(value);
            }
        }
    }
    /// <summary>
    /// Shows or hides the sprite's GameObject; mChildStateSprite_enabled toggles only the
    /// component.
    /// </summary>
    public bool mChildStateSprite_Active
    {
        get
        {
            return null != mChildStateSprite && mChildStateSprite.gameObject.activeSelf;
        }
        set
        {
            if (null != mChildStateSprite)
            {
                mChildStateSprite.gameObject.SetActive(value);
            }
        }
    }
    public bool mChildStateSprite_enabled
    {
        get
        {
            return null != mChildStateSprite && mChildStateSprite.enabled;
        }
        set
        {
            if (null != mChildStateSprite)
            {
                mChildStateSprite.enabled = value;
            }
        }
    }
    /// <summary>
    /// Changing the sprite name does not resize it; the status code calls MakePixelPerfect
    /// separately.
    /// </summary>
    public string mChildStateSprite_spriteName
    {
        get
        {
            if (null != mChildStateSprite)
            {
                return mChildStateSprite.spriteName;
            }
            return string.Empty;
        }
        set
        {
            if (null != mChildStateSprite)
            {
                mChildStateSprite.spriteName = value;
            }
        }
    }
    #endregion

}
