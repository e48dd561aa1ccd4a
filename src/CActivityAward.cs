/*
 * Binds an award slot's widgets, found by exported variable name under a root object, and fills
 * the item widget from an item prize or a number prize. Init binds the real widgets. A property
 * read before Init, or one whose name the root never exports, falls back to a DefaultUIData
 * default object and keeps it until Init finds the real one. Delete destroys only the bound award
 * object, and the _Active and _enabled properties toggle the bound widgets.
 */
using UnityEngine;
//这个是礼物一下~
public class CActivityAward 
{
    // Prize kind sent in ProgramParam3, read by GUIActivity: 1 an item prize, 2 a number prize.
    public enum CPrizeType
    {
        CPT_ITEM = 1,
        CPT_NUMBER = 2,
    }

    /// <summary>
    /// Each *_Name string is compared with UIExportData.VariableName in Init; if it no longer
    /// matches the prefab, that widget stays at its default object.
    /// </summary>
    private string awardItemContent_Name = "awardItemContent";
    private UIItemContent _awardItemContent;
    private string mActivityAwardEvent_Name = "mActivityAwardEvent";
    private MonoToScriptNoParamEvent _mActivityAwardEvent;
    private string mChildAward_Name = "mChildAward";
    private GameObject _mChildAward;


    /// <summary>
    /// The count reaches Init as text, so a Count of 5 is shown as "5", together with the prize's
    /// own m_prizeType.
    /// </summary>
    public void UpdateItemPrize(IxbeLix.ItemPrize pPrizeInfo)
    {
        if( null == pPrizeInfo )
        {
            return;
        }
        do
        {
            if( null == awardItemContent )
            {
                break;
            }
            awardItemContent.Init( pPrizeInfo.ItemId, pPrizeInfo.Count.ToString(), pPrizeInfo.m_prizeType );
        }
        while( false );
    }

    public void UpdateNumberPrize(IxbeLix.NumberPrize pPrizeInfo)
    {
        do
        {
            if( pPrizeInfo == null )
            {
                return;
            }
            if( null == awardItemContent )
            {
                break;
            }
            // A number prize has no item id of its own, so its Numbertype is mapped to a money
            // item id and the prize is then shown through the same Init call as an ordinary item
            // prize.
            int itemID = GlobalFunction.GetMoneyItemId( pPrizeInfo.Numbertype );
            awardItemContent.Init( itemID, pPrizeInfo.Count.ToString(), IxbeLix.PrizeTypeBase.ITEMPRIZE );
        }
        while( false );
    }
    
    /// <summary>
    /// Lazy getter: when nothing is bound, the default UIItemContent from DefaultUIData is stored
    /// on first read and kept until Init binds the real one.
    /// </summary>
    public UIItemContent awardItemContent
    {
        get {
            if( null == _awardItemContent )
            {
                _awardItemContent = DefaultUIData.GetDefaultObject<UIItemContent>();
            }
            return _awardItemContent;
        }
    }
    
    public MonoToScriptNoParamEvent mActivityAwardEvent
    {
        get {
            if( null == _mActivityAwardEvent )
            {
                _mActivityAwardEvent = DefaultUIData.GetDefaultObject<MonoToScriptNoParamEvent>();
            }
            return _mActivityAwardEvent;
        }
    }
    
    /// <summary>
    /// Unlike the other two slots, this holds the GameObject that carries the matching
    /// UIProgramData, not an exported component.
    /// </summary>
    public GameObject mChildAward
    {
        get {
            if( null == _mChildAward )
            {
                _mChildAward = DefaultUIData.GetDefaultObject();
            }
            return _mChildAward;
        }
    }
    
    public void Init(GameObject InRoot)
    {
        while(true)
        {
            if(null == InRoot)
            {
                break;
            }
            // The root is activated before the search, and passing true to GetComponentsInChildren
            // also returns components on inactive children, so hidden parts are bound as well.
            InRoot.SetActive(true);
            UIProgramData[] uiDatas = InRoot.GetComponentsInChildren<UIProgramData>(true);
            if( uiDatas == null || uiDatas.Length < 1 )
            {
                break;
            }
            for(int uIndex = 0; uIndex < uiDatas.Length; ++uIndex )
            {
                UIProgramData uiData = uiDatas[uIndex];
                if( uiData.ExportData == null || uiData.ExportData.Length <= 0 )
                {
                    continue;
                }
                for(int tIndex = 0; tIndex < uiData.ExportData.Length; ++tIndex )
                {
                    UIExportData exportData = uiData.ExportData[tIndex];
                    if( null == exportData )
                    {
                        continue;
                    }
                    // If several exports share a name, the last one found wins, since each match
                    // overwrites the field.
                    if( awardItemContent_Name == exportData.VariableName )
                    {
                        // The as cast leaves the field null when the exported component has
                        // another type, and the getter then falls back to the default.
                        _awardItemContent            = exportData.UIComponent as UIItemContent;
                        continue;
                    }
                    if( mActivityAwardEvent_Name == exportData.VariableName )
                    {
                        _mActivityAwardEvent = exportData.UIComponent as MonoToScriptNoParamEvent;
                        continue;
                    }
                    if( mChildAward_Name == exportData.VariableName )
                    {
                        _mChildAward = uiData.gameObject;
                        continue;
                    }
                }
            }
            break;
        }
    }

    public void Delete()
    {
        do
        {
            // Reading mChildAward stores the default object if nothing was bound, so the
            // comparison below skips destroying that shared default.
            if( null != mChildAward )
            {
                if( DefaultUIData.GetDefaultObject() != mChildAward )
                {
                    // DestroyImmediate removes the object in the same frame; the field is not
                    // reset here.
                    GameObject.DestroyImmediate( mChildAward );
                }
                break;
            }
        }
        while( false );
    }

    public bool awardItemContent_Active
    {
        get {
            // Uses activeSelf, the object's own flag, so this can read true while a parent is
            // inactive.
            return ( null != awardItemContent ) && ( awardItemContent.gameObject.activeSelf );
        }
        set {
            if( null != awardItemContent )
            {
                // Toggles the whole GameObject, whereas awardItemContent_enabled only toggles the
                // component.
                awardItemContent.gameObject.SetActive( value );
            }
        }
    }

    public bool awardItemContent_enabled
    {
        get {
            return ( null != awardItemContent ) && ( awardItemContent.enabled );
        }
        set {
            if( null != awardItemContent )
            {
                awardItemContent.enabled = value;
            }
        }
    }

    public bool mActivityAwardEvent_Active
    {
        get {
            return ( null != mActivityAwardEvent ) && ( mActivityAwardEvent.gameObject.activeSelf );
        }
        set {
            if( null != mActivityAwardEvent )
            {
                mActivityAwardEvent.gameObject.SetActive( value );
            }
        }
    }

    public bool mActivityAwardEvent_enabled
    {
        get {
            return ( null != mActivityAwardEvent ) && ( mActivityAwardEvent.enabled );
        }
        set {
            if( null != mActivityAwardEvent )
            {
                mActivityAwardEvent.enabled = value;
            }
        }
    }

    public bool mChildAward_Active
    {
        get {
            return ( null != mChildAward ) && ( mChildAward.activeSelf );
        }
        set {
            if( null != mChildAward )
            {
                mChildAward.SetActive( value );
            }
        }
    }
}
